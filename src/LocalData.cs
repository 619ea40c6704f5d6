/*
 * Holds every config table as a public list field and fills them all in one pass from an asset
 * bundle. Load walks the public instance fields declared on this class, finds the TextAsset named
 * after each field, and turns its text into a list through JsonHelper.JsonToClasses, called by
 * reflection for the field's row type. A field whose asset is missing keeps its current value,
 * which is the empty list from its initializer unless an earlier Load replaced it. Anything
 * reading these lists sees only empty tables until Load has run on the instance.
 */
using System.Collections.Generic;
using System.Reflection;
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

/// <summary>
/// 全部配置表。数据包 "localdata" 里每张表是一个与字段同名的 TextAsset（行对象的 JSON 数组），
/// Load 按字段名读入；各管理器在 InitLocalData 里读取这些列表。
/// </summary>
public class LocalData : MonoSingleton<LocalData>
{
    /// <summary>
    /// The field name is the lookup key for its asset in the bundle, so renaming a field means
    /// renaming its TextAsset too, or the table loads empty with a warning.
    /// </summary>
    public List<UIWindowData> UIWindowDataList = new List<UIWindowData>();

    /// <summary>
    /// MonsterDataList and MonsterAttriList have different naming patterns; what ties each to its
    /// asset is only the exact field name, never the row type.
    /// </summary>
    public List<MonsterData> MonsterDataList = new List<MonsterData>();
    public List<MonsterAttriData> MonsterAttriList = new List<MonsterAttriData>();
    public List<MonsterSkillData> MonsterSkillDataList = new List<MonsterSkillData>();
    /// <summary>
    /// The asset name follows this field name as written, not the row type's name.
    /// </summary>
    public List<OfflineRewarData> OffLineRewardData = new List<OfflineRewarData>();

    /// <summary>
    /// Each stage table has its own row type; Load takes the row type from the list's generic
    /// argument, so no other registration is needed.
    /// </summary>
    public List<StageData> StageDataList = new List<StageData>();
    public List<StageChestData> StageChestDataList = new List<StageChestData>();
    public List<StageChestEquipData> StageChestEquipDataList = new List<StageChestEquipData>();
    public List<SecretDropData> SecretDropDataList = new List<SecretDropData>();
    public List<SecretStageDropData> SecretStageDropDataList = new List<SecretStageDropData>();
    public List<DungeonData> DungeonDataList = new List<DungeonData>();
    public List<SecretStageData> SecretStageDataList = new List<SecretStageData>();
    public List<TeamStageData> TeamStageDataList = new List<TeamStageData>();

    public List<ItemData> ItemDataList = new List<ItemData>();
    public List<ChooseRewardItemData> ChooseItemRewrdList = new List<ChooseRewardItemData>();
    public List<EquipDisplayLevel> EquipDisplayData = new List<EquipDisplayLevel>();
    /// <summary>
    /// The four refine tables share the row type RefineAttriData and differ only by field name, so
    /// each needs its own TextAsset named after its field.
    /// </summary>
    public List<RefineAttriData> WarriorRefineData = new List<RefineAttriData>();
    public List<RefineAttriData> KnightRefineData = new List<RefineAttriData>();
    public List<RefineAttriData> MageRefineData = new List<RefineAttriData>();
    public List<RefineAttriData> ArcherRefineData = new List<RefineAttriData>();
    public List<RefineGoldCostData> RefineGoldCostDataList = new List<RefineGoldCostData>();
    public List<RefineRankUpCostData> RefineRankUpCostDataList = new List<RefineRankUpCostData>();

    public List<JewelData> AllJewelData = new List<JewelData>();
    public List<JewelSkillData> AllJewelSkill = new List<JewelSkillData>();
    public List<JewelBoxData> JewelBoxDataList = new List<JewelBoxData>();
    public List<JewelDropData> JewelBoxDropData = new List<JewelDropData>();

    public List<GeniusData> GeniusDataList = new List<GeniusData>();
    public List<GeniusUpgradeData> GeniusUpgradeDataList = new List<GeniusUpgradeData>();
    public List<GeniusPowerData> GeniusPowerList = new List<GeniusPowerData>();
    /// <summary>
    /// These four RandomObject tables hold Id and Weight rows. They are separate assets because the
    /// row type cannot tell them apart.
    /// </summary>
    public List<RandomObject> PhysicalFirstList = new List<RandomObject>();
    public List<RandomObject> MagicFirstList = new List<RandomObject>();
    public List<RandomObject> PhysicalSR = new List<RandomObject>();
    public List<RandomObject> MagicSR = new List<RandomObject>();
    public List<SkillData> SkillDataList = new List<SkillData>();
    public List<FashionData> FashionDataList = new List<FashionData>();

    public List<PetData> AllPetData = new List<PetData>();
    public List<PetAssistAttriData> PetAttriDataList = new List<PetAssistAttriData>();
    /// <summary>
    /// PetUpData serves four tables (this one, PetLevelUpList, PetSkillUpList and PetStarUpList);
    /// each is read from the asset with its own field name.
    /// </summary>
    public List<PetUpData> PetAttriRefineList = new List<PetUpData>();
    public List<PetUpData> PetLevelUpList = new List<PetUpData>();
    public List<PetAttriPowerData> PetPowerAttriList = new List<PetAttriPowerData>();
    public List<PetSkillData> PetSkillDataList = new List<PetSkillData>();
    public List<PetSkillPowerData> PetSkillPowerDataList = new List<PetSkillPowerData>();
    public List<PetUpData> PetSkillUpList = new List<PetUpData>();
    public List<PetUpData> PetStarUpList = new List<PetUpData>();
    public List<RefineNumData> RefineNumDataList = new List<RefineNumData>();
    public List<PetDrawingItemData> PetDrawingItemDataList = new List<PetDrawingItemData>();
    public List<PetDrawingRewardPoolData> PetDrawingDataList = new List<PetDrawingRewardPoolData>();
    public List<PetRandomEventData> PetRandomEventDataList = new List<PetRandomEventData>();
    public List<PetStoreData> PetStoreDataList = new List<PetStoreData>();

    /// <summary>
    /// Store tables; DisCountRandomClass and GuildStoreData rows come from their own assets,
    /// matched only by field name.
    /// </summary>
    public List<StoreItemData> AllStoreRandomDataList = new List<StoreItemData>();
    public List<DisCountRandomClass> StoreDiscountDataList = new List<DisCountRandomClass>();
    public List<GuildStoreData> GuildStoreDataList = new List<GuildStoreData>();
    public List<RandomData> AllRandomDataList = new List<RandomData>();
    public List<RandomNameData> RandomNameDataList = new List<RandomNameData>();

    public List<HeroLevelUpData> LevelUpDataList = new List<HeroLevelUpData>();
    public List<LevelUpHonourData> SkillLevelUpList = new List<LevelUpHonourData>();
    public List<AttriPointData> AttriPointDataList = new List<AttriPointData>();
    public List<AttriConvertData> AttriCovertDataList = new List<AttriConvertData>();
    public List<EnlargeBagData> EnlargeBagDataList = new List<EnlargeBagData>();
    public List<UpgradeMaxLevelData> UpgradeMaxLevelList = new List<UpgradeMaxLevelData>();
    public List<RefreshTimesPriceData> RefreshTimesPriceList = new List<RefreshTimesPriceData>();
    /// <summary>
    /// A field may share its name with its row type, as here; the asset is still looked up by the
    /// field name.
    /// </summary>
    public List<DailyCommonData> DailyCommonData = new List<DailyCommonData>();

    public List<AchievementTaskData> AchievementTaskDataList = new List<AchievementTaskData>();
    public List<DailyTaskData> DailyTaskDataList = new List<DailyTaskData>();
    public List<ChestTaskData> ChestTaskDataList = new List<ChestTaskData>();
    public List<SignUpPrizeData> SignUpPrizeDataList = new List<SignUpPrizeData>();
    public List<TotalSignUpPrizeData> TotalSignUpPrizeDataList = new List<TotalSignUpPrizeData>();
    /// <summary>
    /// EDActivityData is the row type of many activity tables below. Each one is a separate asset,
    /// and the fields cannot be merged without merging their assets.
    /// </summary>
    public List<EDActivityData> SevenDayLoginList = new List<EDActivityData>();
    public List<EDActivityData> FirstBuyDataList = new List<EDActivityData>();
    public List<HappySevenData> HappySevenData = new List<HappySevenData>();
    public List<EDActivityData> SumupDataList = new List<EDActivityData>();
    /// <summary>
    /// The lower-case start is part of the lookup key, so the asset name must be spelled the same
    /// way.
    /// </summary>
    public List<EDActivityData> dailyDiamondDataList = new List<EDActivityData>();
    public List<PrivilegeDiamondData> diamondPlateList = new List<PrivilegeDiamondData>();
    public List<SevenDayActivity> SevenDayDiamondActivityList = new List<SevenDayActivity>();
    public List<PrivilegeDataInfo> PrivilegeDataList = new List<PrivilegeDataInfo>();
    public List<TimeLimitedGiftData> PrivilegeGiftList = new List<TimeLimitedGiftData>();
    public List<EDActivityData> TimeLimitedLoginData = new List<EDActivityData>();
    public List<EDActivityData> TimeLimitedSumData = new List<EDActivityData>();
    public List<EDActivityData> TimeLimitedPurchaseData = new List<EDActivityData>();
    public List<EDActivityData> DevelopFundList = new List<EDActivityData>();
    /// <summary>
    /// VIP rewards and VIP labels are two separate assets with different row types.
    /// </summary>
    public List<VIPRewardData> VIPRewardList = new List<VIPRewardData>();
    public List<VIPDescribeLabel> VIPLabels = new List<VIPDescribeLabel>();
    public List<PurchaseData> PurchaseDiamondList = new List<PurchaseData>();
    public List<CompensateData> CompensateData = new List<CompensateData>();
    public List<EDActivityData> RankChestList = new List<EDActivityData>();
    /// <summary>
    /// PowerRankRewardList and PvpDamageRewardList share RankRewardData and load from two assets
    /// named after their fields.
    /// </summary>
    public List<RankRewardData> PowerRankRewardList = new List<RankRewardData>();
    public List<RankRewardData> PvpDamageRewardList = new List<RankRewardData>();

    public List<GuildCommonSetting> GuildCommonSettingList = new List<GuildCommonSetting>();
    public List<GuildTechSetting> GuildTechSettingList = new List<GuildTechSetting>();
    public List<GuildBossData> GuildBossDataList = new List<GuildBossData>();
    public List<EncourageCostData> GuildBossEncourageCostDataList = new List<EncourageCostData>();
    public List<GuildBossAttendRewardData> GuildBossAttendRewardDataList = new List<GuildBossAttendRewardData>();
    public List<GuildBossTotalDamageRewardData> GuildBossTotalDamageRewardDataList = new List<GuildBossTotalDamageRewardData>();
    public List<GuildTaskData> GuildTaskDataList = new List<GuildTaskData>();
    /// <summary>
    /// The namespace-qualified type affects only the row type passed to the parser; the asset is
    /// still found by the plain field name.
    /// </summary>
    public List<FensaVel.Guider.ModuleUnlockData> ModuleUnlockDataList = new List<FensaVel.Guider.ModuleUnlockData>();

    /// <summary>
    /// UpgradeReawrdLabelDataList is spelled as it stands here, and that spelling is its asset
    /// name.
    /// </summary>
    public List<UpgradeTaskData> UpgradeTaskDataList = new List<UpgradeTaskData>();
    public List<UpgradeHeroTypeRewardData> UpgradeHeroTypeDataList = new List<UpgradeHeroTypeRewardData>();
    public List<UpgradeRewardLabelData> UpgradeReawrdLabelDataList = new List<UpgradeRewardLabelData>();

    /// <summary>从数据包读入每张表（TextAsset 名 = 字段名）；包里没有的表保持为空并记警告</summary>
    public void Load(AssetBundle bundle)
    {
        // The parser is looked up once and then specialised per table inside the loop, so only one
        // reflection search is needed for all fields.
        MethodInfo toList = typeof(JsonHelper).GetMethod("JsonToClasses");
        // DeclaredOnly keeps inherited public fields of the singleton and MonoBehaviour bases out
        // of the loop. Every public instance field declared here is treated as a table, so any new
        // one must be a generic list of a row type.
        foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            // LoadAsset returns null when the bundle has no TextAsset with this name, and the next
            // step handles that case.
            TextAsset table = bundle.LoadAsset<TextAsset>(field.Name);
            if (table == null)
            {
                // Missing tables are only logged, so loading goes on and the remaining fields are
                // still filled.
                Debug.LogWarning("LocalData: no table " + field.Name);
                continue;
            }
            // For example, MonsterDataList is a List<MonsterData>, so rowType is MonsterData and
            // the call below becomes JsonToClasses<MonsterData>(text).
            System.Type rowType = field.FieldType.GetGenericArguments()[0];
            // The parser is static, so Invoke gets a null target. The field is replaced with
            // whatever the call returns for the table text.
            field.SetValue(this, toList.MakeGenericMethod(rowType).Invoke(null, new object[] { table.text }));
        }
    }
}
