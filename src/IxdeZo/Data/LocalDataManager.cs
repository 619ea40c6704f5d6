/*
 * Coordinates per-hero data across the module singletons: a new hero is initialized, saved and
 * refreshed, an existing hero is loaded and refreshed, and logout clears a few managers.
 * SaveAllData, LoadAllData and Refresh dereference User.Me.CurHero without a check, so a current
 * hero must be set before any of them runs. A TotalPower listener, registered when the instance is
 * built, recalculates the current hero's attributes each time that event is cast.
 */
using System.Collections;
using FensaVel.Guider;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 当前英雄全部数据的初始化、保存、读取与重置。每个模块自己的 Save 写入本地存档
    /// （键为 HeroInfo.BaseKey + 后缀）并同步到服务器。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class LocalDataManager : Singleton<LocalDataManager>
    {
        /// <summary>技能、天赋、宝石、宠物、公会科技变化时发 "TotalPower" 事件：重新计算当前英雄的属性与战力</summary>
        public LocalDataManager()
        {
            // Registered in the constructor, so recalculation is active as soon as this manager
            // exists, and only once per instance.
            Singleton<MessageManager>.Instance.AddListener(OnTotalPowerEvent, "TotalPower");
        }

        private void OnTotalPowerEvent(string key, Hashtable hash)
        {
            // Unlike Refresh, this handler allows a missing hero: the event may be cast while
            // CurHero is null, and the check skips the recalculation then.
            if (User.Me.CurHero != null)
            {
                User.Me.CurHero.UpdateFinalAttribute();
            }
        }

        /// <summary>与职业有关的数据（精炼属性表、装备表）</summary>
        public void SetHeroBasedData(HeroType type)
        {
            // This takes the class as an argument instead of reading CurHero, so it does not
            // depend on a current hero being set.
            Singleton<EquipRefineManager>.Instance.GetTableBasedOnHeroType(type);
            Singleton<EquipManager>.Instance.SetTableToUseBasedOnCurHero(type);
        }

        /// <summary>新英雄创建后：初始化全部模块并保存一份（本地与服务器）</summary>
        public void OnNewDataCreated()
        {
            // Order matters: modules get their starting values before SaveAllData writes them, and
            // Refresh runs last so the attribute update and the RefreshAllData event see the
            // initialized state.
            InitAllDataForNewHero();
            SaveAllData();
            Refresh();
        }

        /// <summary>各模块的新英雄初始数据</summary>
        public void InitAllDataForNewHero()
        {
            // Only resets in-memory state and writes nothing, which is why OnNewDataCreated
            // follows it with SaveAllData; CurHero itself is not touched by this method.
            Singleton<DailyDataManager>.Instance.InitNewHeroData();
            Singleton<StoreManager>.Instance.InitNewHeroData();
            Singleton<DressStoreManager>.Instance.InitNewHeroData();
            Singleton<GeniusStoreManager>.Instance.InitNewHeroData();
            Singleton<EDTaskManager>.Instance.InitNewHeroData();
            Singleton<GuildTaskManager>.Instance.InitNewHeroData();
            Singleton<GameStatisticsData>.Instance.InitNewHeroData();
            Singleton<SignUpManager>.Instance.InitNewHeroData();
            Singleton<UpgradeManager>.Instance.InitNewHeroData();
            Singleton<EDActivityManager>.Instance.InitNewHeroData();
            Singleton<SecretStageManager>.Instance.InitNewHeroData();
            Singleton<PrivilegeManager>.Instance.InitNewHeroData();
            Singleton<MagicCardManager>.Instance.InitNewHeroData();
            Singleton<OffLineRewardManager>.Instance.InitNewHeroData();
            Singleton<OfflineBonusManager>.Instance.InitNewHeroData();
            Singleton<HappySevenDayManager>.Instance.InitNewHeroData();
            Singleton<TurnPlateManager>.Instance.InitNewHeroData();
            Singleton<EDStageChestManager>.Instance.InitNewHeroData();
            Singleton<PetManager>.Instance.InitNewHeroData();
            Singleton<PetDrawingManager>.Instance.InitNewHeroData();
            Singleton<PurchaseActivityManager>.Instance.InitNewHeroData();
            Singleton<TimeLimitedGiftManager>.Instance.InitNewHeroData();
            Singleton<DevelopFundManager>.Instance.InitNewHeroData();
            Singleton<EDTotalRankManager>.Instance.InitNewHeroData();
            Singleton<JewelManager>.Instance.InitNewHeroData();
            Singleton<MonthCardManager>.Instance.InitNewHeroData();
            Singleton<StageManager>.Instance.InitNewHeroData();
            Singleton<StageStateManager>.Instance.InitNewHeroData();
            Singleton<PvpManager>.Instance.InitNewHeroData();
            Singleton<GameSetting>.Instance.InitNewHeroData();
            Singleton<GuiderManager>.Instance.InitNewHeroData();
        }

        /// <summary>保存当前英雄的全部数据</summary>
        public void SaveAllData()
        {
            // CurHero is saved first and dereferenced directly, so this throws when no hero is
            // current. Modules with several stored parts, such as pets, pet drawing, guild data
            // and jewels, get one call per part.
            User.Me.CurHero.SaveAllData();
            Singleton<DailyDataManager>.Instance.Save();
            Singleton<StoreManager>.Instance.SaveCommonStoreData();
            Singleton<DressStoreManager>.Instance.Save();
            Singleton<GeniusStoreManager>.Instance.SaveGeniusStoreSaveData();
            Singleton<GuildStoreManager>.Instance.Save();
            Singleton<EDTaskManager>.Instance.Save();
            Singleton<GuildTaskManager>.Instance.Save();
            // Guild tasks are stored in two parts, the task state and the task list, and each part
            // has its own load call in LoadAllData.
            Singleton<GuildTaskManager>.Instance.SaveTaskList();
            Singleton<GameStatisticsData>.Instance.Save();
            Singleton<SignUpManager>.Instance.SaveSignUpManagerData();
            Singleton<UpgradeManager>.Instance.Save();
            Singleton<EDActivityManager>.Instance.Save();
            Singleton<SecretStageManager>.Instance.Save();
            Singleton<PrivilegeManager>.Instance.Save();
            Singleton<MagicCardManager>.Instance.Save();
            Singleton<OffLineRewardManager>.Instance.Save();
            Singleton<HappySevenDayManager>.Instance.Save();
            Singleton<TurnPlateManager>.Instance.Save();
            Singleton<EDStageChestManager>.Instance.SaveStageChestData();
            Singleton<PetManager>.Instance.SavePetData();
            Singleton<PetManager>.Instance.SavePetSlotData();
            Singleton<PetManager>.Instance.SavePetFragData();
            Singleton<PetDrawingManager>.Instance.SavePetDrawingData();
            Singleton<PetDrawingManager>.Instance.SavePetEggData();
            Singleton<PetDrawingManager>.Instance.SavePetGiftData();
            Singleton<PurchaseActivityManager>.Instance.Save();
            Singleton<PurchaseActivityManager>.Instance.SaveSevenDayData();
            Singleton<TimeLimitedGiftManager>.Instance.Save();
            Singleton<DevelopFundManager>.Instance.Save();
            Singleton<EDTotalRankManager>.Instance.Save();
            Singleton<GuildDataManager>.Instance.SaveGuildCommonData();
            Singleton<GuildDataManager>.Instance.SaveGuildBossRewardData();
            Singleton<JewelManager>.Instance.SaveEquipedList();
            Singleton<JewelManager>.Instance.SaveBagJewel();
            Singleton<JewelManager>.Instance.SaveJewelTaskData();
            Singleton<GameSetting>.Instance.Save();
            Singleton<GuiderManager>.Instance.Save();
        }

        /// <summary>从本地存档读取当前英雄的全部数据</summary>
        public void LoadAllData()
        {
            // The order mostly mirrors SaveAllData and starts with CurHero, so a current hero is
            // required here too.
            User.Me.CurHero.LoadAllData();
            Singleton<DailyDataManager>.Instance.Load();
            Singleton<StoreManager>.Instance.LoadCommonSotreData();
            Singleton<DressStoreManager>.Instance.LoadDressStoreData();
            Singleton<GeniusStoreManager>.Instance.LoadGeniusStoreSaveData();
            Singleton<GuildStoreManager>.Instance.Load();
            Singleton<EDTaskManager>.Instance.Load();
            Singleton<GuildTaskManager>.Instance.Load();
            Singleton<GuildTaskManager>.Instance.LoadTaskList();
            Singleton<GameStatisticsData>.Instance.Load();
            Singleton<SignUpManager>.Instance.LoadSignUpManagerData();
            Singleton<UpgradeManager>.Instance.Load();
            Singleton<EDActivityManager>.Instance.Load();
            Singleton<SecretStageManager>.Instance.Load();
            Singleton<PrivilegeManager>.Instance.Load();
            Singleton<MagicCardManager>.Instance.Load();
            Singleton<OffLineRewardManager>.Instance.Load();
            Singleton<HappySevenDayManager>.Instance.Load();
            Singleton<TurnPlateManager>.Instance.Load();
            Singleton<EDStageChestManager>.Instance.LoadStageChestData();
            Singleton<PetManager>.Instance.LoadPetSaveData();
            Singleton<PetManager>.Instance.LoadPetSlotSaveData();
            Singleton<PetManager>.Instance.LoadPetFragData();
            Singleton<PetDrawingManager>.Instance.LoadPetDrawingData();
            Singleton<PetDrawingManager>.Instance.LoadPetEggData();
            Singleton<PetDrawingManager>.Instance.LoadPetGiftData();
            Singleton<PurchaseActivityManager>.Instance.Load();
            Singleton<TimeLimitedGiftManager>.Instance.Load();
            Singleton<DevelopFundManager>.Instance.Load();
            Singleton<EDTotalRankManager>.Instance.Load();
            Singleton<GuildDataManager>.Instance.LoadGuildCommonData();
            Singleton<GuildDataManager>.Instance.LoadGuildBossRewardData();
            // Bag jewels load before the equipped list, the reverse of the order used when saving.
            Singleton<JewelManager>.Instance.LoadBagJewel();
            Singleton<JewelManager>.Instance.LoadEquipedList();
            Singleton<JewelManager>.Instance.LoadJewelTaskData();
            Singleton<GameSetting>.Instance.Load();
            Singleton<GuiderManager>.Instance.Load();
            // Every load ends with recalculated attributes and a RefreshAllData broadcast, so
            // callers need not call Refresh again; SaveAllData does not refresh.
            Refresh();
        }

        /// <summary>数据读入后重新计算英雄属性并通知界面</summary>
        public void Refresh()
        {
            // Attributes are recalculated before the event is cast, so listeners on the Data
            // channel read updated values when RefreshAllData arrives.
            User.Me.CurHero.UpdateFinalAttribute();
            Singleton<StageStateManager>.Instance.Refresh();
            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshAllData");
        }

        /// <summary>注销（重新登录）时清空与英雄有关的内存数据</summary>
        public void ResetData()
        {
            // Only these four managers are cleared here; this method leaves every other module's
            // in-memory state as it is.
            Singleton<MailBoxManager>.Instance.InitClassData();
            Singleton<PetManager>.Instance.InitClassData();
            Singleton<UpgradeManager>.Instance.InitClassData();
            Singleton<SignUpManager>.Instance.InitClassData();
        }
    }
}
