/*
 * Packs the current hero's game state into LitJson JsonData payloads and passes each one to the
 * ServerManager singleton's Send under a fixed command name, with one Save method per kind of
 * data. Each Save method writes the current hero's HeroUUID, read from User.Me.CurHero at call
 * time, so User.Me and its CurHero must be set before any Save call. Most methods put each
 * argument under a named key, running lists and records through JsonHelper.Serialize. Three
 * methods instead build a JSON array with one object per entry. SendServerDataRequest asks for
 * recovery data, OnGetServerData hands a received JsonData to the hero and then to a fixed run of
 * manager singletons, and ValidateLocalData compares counts of local save keys.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using FensaVel;
using FensaVel.Helper;

namespace IxdeZo.Data
{
    using Generic;
    /// <summary>
    /// The class is used as Singleton&lt;ServerDataManager&gt;, like the managers OnGetServerData
    /// calls. The XLua attributes tag it for XLua's hotfix and Lua-binding generation.
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public class ServerDataManager : Singleton<ServerDataManager>
    {
        /// <summary>
        /// Expected count of local save keys. It is read live from the UniData MonoSingleton's
        /// LocalKeyNum on every access, with nothing cached here. ValidateLocalData compares its
        /// own count against this value.
        /// </summary>
        public int TotalKeyNum { get { return MonoSingleton<UniData>.Instance.LocalKeyNum; } }

        /// <summary>
        /// Sends the hero's scalar progress fields under "heroCommonData". Most values come from
        /// commonData, but CurrentPower and HeroUUID are read from User.Me.CurHero. The power sent
        /// is therefore whatever the current hero reports at call time, not a value carried in
        /// commonData.
        /// </summary>
        public void SaveHeroCommonData(HeroCommonSaveData commonData)
        {
            JsonData serverData = new JsonData();
            serverData["BagCapacity"] = commonData.BagCapacity;
            serverData["CurMaxStage"] = commonData.CurMaxStage;
            serverData["LeftAttribute"] = commonData.LeftAttribute;
            serverData["CurLevel"] = commonData.CurLevel;
            serverData["CurExp"] = commonData.CurExp;
            serverData["Gold"] = commonData.Gold;
            serverData["MeltValue"] = commonData.MeltValue;
            serverData["CurrentHonour"] = commonData.CurrentHonour;
            serverData["TotalHonour"] = commonData.TotalHonour;
            serverData["FriendCoin"] = commonData.FriendCoin;
            serverData["Diamond"] = commonData.Diamond;
            serverData["CurrentPower"] = User.Me.CurHero.TotalPower;
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            // StageChestGetData is an int list. It is converted by DBHelper.GetStringFromIntList
            // before being stored, rather than going through JsonHelper.Serialize like the list
            // fields in the other methods.
            serverData["StageChestData"] = DBHelper.GetStringFromIntList(commonData.StageChestGetData);
            // Each method pairs its payload with its own command name string. Keep the command
            // names and key names unchanged unless the receiving side changes with them.
            MonoSingleton<ServerManager>.Instance.Send("heroCommonData", serverData);
        }

        /// <summary>
        /// Sends the bag, worn and forged equipment lists, each serialized separately under its own
        /// key. forgeCostData is already prepared by the caller and is stored exactly as given.
        /// </summary>
        public void SaveHeroEquipData(List<EquipSaveData> epBagSaveDataList, List<EquipSaveData> epWearSaveDataList,
            List<EquipSaveData> forgeEquipDataList, string forgeCostData)
        {
            JsonData serverData = new JsonData();
            serverData["BagEquipData"] = JsonHelper.Serialize(epBagSaveDataList);
            serverData["WearEquipData"] = JsonHelper.Serialize(epWearSaveDataList);
            serverData["ForgeEquipData"] = JsonHelper.Serialize(forgeEquipDataList);
            serverData["ForgeCostData"] = forgeCostData;
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("heroEquipData", serverData);
        }

        /// <summary>
        /// Same shape as the equipment save: each list is serialized on its own under a key, and
        /// the hero UUID is added last.
        /// </summary>
        public void SaveHeroFashionData(List<FashionSaveData> bagFashionSaveDataList, List<FashionSaveData> faWearSaveDataList)
        {
            JsonData serverData = new JsonData();

            serverData["BagFashionData"] = JsonHelper.Serialize(bagFashionSaveDataList);
            serverData["WearFashionData"] = JsonHelper.Serialize(faWearSaveDataList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;

            MonoSingleton<ServerManager>.Instance.Send("heroFashionData", serverData);
        }

        /// <summary>
        /// Four lists go out together in one "heroGeniusData" payload on every call, including the
        /// chest data typed ChestGenuisInfo. To resend one of them, the caller must pass all four.
        /// </summary>
        public void SaveHeroGeniusData(List<GeniusSaveData> geSaveDataList,
            List<GeniusSlotSaveData> gsDataList, List<GeniusFragSaveData> gfDataList, List<ChestGenuisInfo> cgDataList)
        {
            JsonData serverData = new JsonData();

            serverData["GeniusData"] = JsonHelper.Serialize(geSaveDataList);
            serverData["GeniusSlotData"] = JsonHelper.Serialize(gsDataList);
            serverData["GeniusFragData"] = JsonHelper.Serialize(gfDataList);
            serverData["GeniusChestData"] = JsonHelper.Serialize(cgDataList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;

            MonoSingleton<ServerManager>.Instance.Send("heroGeniusData", serverData);
        }

        /// <summary>
        /// Skill entries and skill-slot entries travel together, each serialized under its own key.
        /// </summary>
        public void SaveHeroSkillData(List<SkillSaveData> skillSaveDataList, List<SkillSlotSaveData> ssDataList)
        {
            JsonData serverData = new JsonData();
            serverData["SkillData"] = JsonHelper.Serialize(skillSaveDataList);
            serverData["SkillSlotData"] = JsonHelper.Serialize(ssDataList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("heroSkillData", serverData);
        }

        /// <summary>
        /// Takes no argument. It reads the hero's PosRefineData dictionary directly, so it sends
        /// whatever refine state the current hero holds when called. Elements appear in the
        /// dictionary's enumeration order.
        /// </summary>
        public void SaveHeroRefineData()
        {
            JsonData serverData = new JsonData();
            // The type is set to array before the loop so the payload is a JSON array even when
            // PosRefineData is empty. Otherwise an empty dictionary would leave an untyped
            // JsonData.
            serverData.SetJsonType(JsonType.Array);
            foreach (RefineInfo value in User.Me.CurHero.PosRefineData.Values)
            {
                JsonData tmp = new JsonData();
                // EquipPosition is sent as its ToString text rather than as a number.
                tmp["Position"] = value.EquipPosition.ToString();
                tmp["CurrentLevel"] = value.CurLevel;
                tmp["CurrentRank"] = value.CurRank;
                // HeroUUID is repeated inside each element because the array has no top-level
                // object to hold it. For example, two refine entries give two objects that carry
                // the same UUID.
                tmp["HeroUUID"] = User.Me.CurHero.HeroUUID;
                serverData.Add(tmp);
            }
            MonoSingleton<ServerManager>.Instance.Send("heroRefineData", serverData);
        }

        /// <summary>
        /// itemSaveData arrives already prepared and is stored as given, with no serialization
        /// here.
        /// </summary>
        public void SaveHeroItemData(string itemSaveData)
        {
            JsonData serverData = new JsonData();
            serverData["ItemData"] = itemSaveData;
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("heroItemData", serverData);
        }

        /// <summary>
        /// Sends the attribute set passed in. SaveHeroTotalAttri, by contrast, reads the hero's
        /// FinalFLAttribute.
        /// </summary>
        public void SaveHeroAttriData(FLAttribute flAttri)
        {
            JsonData serverData = new JsonData();
            serverData["Strength"] = flAttri.Strength;
            serverData["Spirit"] = flAttri.Spirit;
            serverData["Intelligence"] = flAttri.Intelligence;
            serverData["Agility"] = flAttri.Agility;
            serverData["Stamina"] = flAttri.Stamina;
            serverData["Luck"] = flAttri.Luck;
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("heroAttriData", serverData);
        }

        /// <summary>
        /// Builds one array element per ArtifactSaveData. Each element copies Id (under the key
        /// ArtifactId), Level, the four activate flags and the four double flags, plus the hero
        /// UUID.
        /// </summary>
        public void SaveHeroArtifactData(List<ArtifactSaveData> atSaveData)
        {
            JsonData serverData = new JsonData();
            // Typed as an array up front, as in SaveHeroRefineData, so an empty atSaveData list
            // still sends an empty array.
            serverData.SetJsonType(JsonType.Array);
            foreach (ArtifactSaveData artifactSaveData in atSaveData)
            {
                JsonData tmp = new JsonData();
                tmp["ArtifactId"] = artifactSaveData.Id;
                tmp["ArtifactLevel"] = artifactSaveData.Level;
                tmp["IsActivateAttri1"] = artifactSaveData.IsActivateAttri1;
                tmp["IsActivateAttri2"] = artifactSaveData.IsActivateAttri2;
                tmp["IsActivateAttri3"] = artifactSaveData.IsActivateAttri3;
                tmp["IsActivateAttri4"] = artifactSaveData.IsActivateAttri4;
                tmp["IsDoubleAttri1"] = artifactSaveData.IsDoubleAttri1;
                tmp["IsDoubleAttri2"] = artifactSaveData.IsDoubleAttri2;
                tmp["IsDoubleAttri3"] = artifactSaveData.IsDoubleAttri3;
                tmp["IsDoubleAttri4"] = artifactSaveData.IsDoubleAttri4;
                tmp["HeroUUID"] = User.Me.CurHero.HeroUUID;
                serverData.Add(tmp);
            }
            MonoSingleton<ServerManager>.Instance.Send("heroArtifactData", serverData);
        }

        /// <summary>
        /// One array element per dungeon, holding its DungeonId, its PassStageId and the hero UUID.
        /// </summary>
        public void SaveHeroDungeonData(List<DungeonSaveData> saveDataList)
        {
            JsonData serverData = new JsonData();
            serverData.SetJsonType(JsonType.Array);
            // saveDataList must not be null: foreach over null throws, and nothing is sent.
            foreach (DungeonSaveData dungeonSaveData in saveDataList)
            {
                JsonData tmp = new JsonData();
                tmp["DungeonId"] = dungeonSaveData.DungeonId;
                tmp["PassStageId"] = dungeonSaveData.PassStageId;
                tmp["HeroUUID"] = User.Me.CurHero.HeroUUID;
                serverData.Add(tmp);
            }
            MonoSingleton<ServerManager>.Instance.Send("heroDungeonData", serverData);
        }

        /// <summary>
        /// Normal store items go out as a single serialized list under StoreItemData.
        /// </summary>
        public void SaveCommonStoreData(List<NormalStoreItemSaveData> nsList)
        {
            JsonData serverData = new JsonData();
            serverData["StoreItemData"] = JsonHelper.Serialize(nsList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("commonStoreData", serverData);
        }

        /// <summary>
        /// theTime is stored as given under LastRefreshTime. No parsing or formatting happens here,
        /// so the caller decides its format.
        /// </summary>
        public void SaveDressStoreData(List<NormalStoreItemSaveData> dList, string theTime)
        {
            JsonData serverData = new JsonData();
            serverData["DressStoreData"] = JsonHelper.Serialize(dList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["LastRefreshTime"] = theTime;
            MonoSingleton<ServerManager>.Instance.Send("dressStoreData", serverData);
        }

        /// <summary>
        /// Unlike the list-based store saves, this serializes a single GeniusStoreSaveData record.
        /// </summary>
        public void SaveGeniusStoreData(GeniusStoreSaveData sData)
        {
            JsonData serverData = new JsonData();
            serverData["GeniusStoreData"] = JsonHelper.Serialize(sData);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("geniusStoreData", serverData);
        }

        /// <summary>
        /// The guild store list is serialized whole under GuildStoreData.
        /// </summary>
        public void SaveGuildStoreData(List<GuildStoreSaveData> gList)
        {
            JsonData serverData = new JsonData();
            serverData["GuildStoreData"] = JsonHelper.Serialize(gList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("guildStoreData", serverData);
        }

        /// <summary>
        /// Achievement, daily and chest task lists are sent together in one "taskData" payload,
        /// each under its own key.
        /// </summary>
        public void SaveTaskData(List<AchievementTaskSaveData> aSaveList,
            List<DailyTaskSaveData> dSaveList, List<ChestTaskSaveData> cSaveList)
        {
            JsonData serverData = new JsonData();
            serverData["Achievement"] = JsonHelper.Serialize(aSaveList);
            serverData["Daily"] = JsonHelper.Serialize(dSaveList);
            serverData["Chest"] = JsonHelper.Serialize(cSaveList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("taskData", serverData);
        }

        /// <summary>
        /// Only the common guild-task record is sent here. The task lists go through
        /// SaveGuildTaskList.
        /// </summary>
        public void SaveGuildTaskData(GuildTaskCommonSaveData commonData)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["GuildCommonData"] = JsonHelper.Serialize(commonData);
            MonoSingleton<ServerManager>.Instance.Send("guildTaskCommonData", serverData);
        }

        /// <summary>
        /// The current and finished guild-task lists share one payload, so both are sent on every
        /// call.
        /// </summary>
        public void SaveGuildTaskList(List<GuildTaskSaveData> cList, List<GuildTaskSaveData> fList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["CurrentData"] = JsonHelper.Serialize(cList);
            serverData["FinishData"] = JsonHelper.Serialize(fList);
            MonoSingleton<ServerManager>.Instance.Send("guildTaskListData", serverData);
        }

        /// <summary>
        /// The statistics record is serialized whole under GameStatisticData.
        /// </summary>
        public void SaveServerGameStatistics(GameStatisticsSaveData ssData)
        {
            JsonData serverData = new JsonData();
            serverData["GameStatisticData"] = JsonHelper.Serialize(ssData);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("gameStatisticData", serverData);
        }

        /// <summary>
        /// The daily reset record is serialized whole under DailyResetData.
        /// </summary>
        public void SaveDailyResetData(DailyCommonSaveData dcData)
        {
            JsonData serverData = new JsonData();
            serverData["DailyResetData"] = JsonHelper.Serialize(dcData);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("dailyResetData", serverData);
        }
        /// <summary>
        /// The sign-up record is serialized whole under SignUpSaveData.
        /// </summary>
        public void SaveSignUpData(SignUpManagerSaveData ssData)
        {
            JsonData serverData = new JsonData();
            serverData["SignUpSaveData"] = JsonHelper.Serialize(ssData);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("signUpSaveData", serverData);
        }

        /// <summary>
        /// The upgrade record is serialized whole under UpgradeData.
        /// </summary>
        public void SaveUpgradeData(UpgradeSaveData upData)
        {
            JsonData serverData = new JsonData();
            serverData["UpgradeData"] = JsonHelper.Serialize(upData);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("upgradeData", serverData);
        }

        /// <summary>
        /// Stores the common activity record and its entry list under the keys SevenDayActivity and
        /// SevenDayActivityInfo, and sends them with the command "activityData".
        /// </summary>
        public void SaveEDActivityData(EDActivityCommonSaveData edaData, List<EDActivitySaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["SevenDayActivity"] = JsonHelper.Serialize(edaData);
            serverData["SevenDayActivityInfo"] = JsonHelper.Serialize(theList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("activityData", serverData);
        }

        /// <summary>
        /// The secret-stage record and the list of all secret entries are sent together.
        /// </summary>
        public void SaveTeamSecretData(SecretStageSaveData ssdata, List<SecretSaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["TeamSecretData"] = JsonHelper.Serialize(ssdata);
            serverData["AllTeamSecretData"] = JsonHelper.Serialize(theList);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("teamSecretData", serverData);
        }

        /// <summary>
        /// The privilege reward list is serialized under PrivilegeRewardData.
        /// </summary>
        public void SavePrivilegeData(List<PrivilegeRewardSaveData> pData)
        {
            JsonData serverData = new JsonData();
            serverData["PrivilegeRewardData"] = JsonHelper.Serialize(pData);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("privilegeRewardData", serverData);
        }

        /// <summary>
        /// The magic card list is serialized under MagicCardData.
        /// </summary>
        public void SaveMagicCardData(List<MagicCardSaveData> cData)
        {
            JsonData serverData = new JsonData();
            serverData["MagicCardData"] = JsonHelper.Serialize(cData);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("magicCardData", serverData);
        }

        /// <summary>
        /// The guider list type comes from the FensaVel.Guider namespace and is serialized under
        /// GuiderData.
        /// </summary>
        public void SaveGuiderData(List<FensaVel.Guider.GuiderSaveData> gSaveData)
        {
            JsonData serverData = new JsonData();
            serverData["GuiderData"] = JsonHelper.Serialize(gSaveData);
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("guiderData", serverData);
        }

        /// <summary>
        /// Takes no argument. It reads each of the six attributes from CurHero.FinalFLAttribute at
        /// call time, so it reflects the hero's state at that moment.
        /// </summary>
        public void SaveHeroTotalAttri()
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["Strength"] = User.Me.CurHero.FinalFLAttribute.Strength;
            serverData["Agility"] = User.Me.CurHero.FinalFLAttribute.Agility;
            serverData["Intelligence"] = User.Me.CurHero.FinalFLAttribute.Intelligence;
            serverData["Stamina"] = User.Me.CurHero.FinalFLAttribute.Stamina;
            serverData["Spirit"] = User.Me.CurHero.FinalFLAttribute.Spirit;
            serverData["Luck"] = User.Me.CurHero.FinalFLAttribute.Luck;
            MonoSingleton<ServerManager>.Instance.Send("heroTotalAttri", serverData);
        }

        /// <summary>
        /// The offline reward record is serialized under OfflineRewardData.
        /// </summary>
        public void SaveOfflineRewardData(OffLineRewardSaveData lineData)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["OfflineRewardData"] = JsonHelper.Serialize(lineData);
            MonoSingleton<ServerManager>.Instance.Send("offlineRewardData", serverData);
        }

        /// <summary>
        /// The turn-plate reward record is serialized under PlateData.
        /// </summary>
        public void SaveTurnPlateData(PlateRewardSaveData prData)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PlateData"] = JsonHelper.Serialize(prData);
            MonoSingleton<ServerManager>.Instance.Send("plateData", serverData);
        }

        /// <summary>
        /// These chest records go out under the command "edStageChestData". They are separate from
        /// the StageChestData string inside SaveHeroCommonData.
        /// </summary>
        public void SaveStageChestData(List<EDStageChestInfoSaveData> chestData)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["EDStageChestData"] = JsonHelper.Serialize(chestData);
            MonoSingleton<ServerManager>.Instance.Send("edStageChestData", serverData);
        }

        /// <summary>
        /// The common happy-seven-day record and its entry list are sent together.
        /// </summary>
        public void SaveHappySevenDayData(HappySevenDaySaveData hsData, List<HappySevenSaveData> listData)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["CommonHappyData"] = JsonHelper.Serialize(hsData);
            serverData["HappySevenData"] = JsonHelper.Serialize(listData);
            MonoSingleton<ServerManager>.Instance.Send("happySeven", serverData);
        }

        /// <summary>
        /// Slot data and pet data share the PetSaveData list type but use different commands and
        /// keys. The caller selects which one is saved by choosing this method or
        /// SaveServerPetData.
        /// </summary>
        public void SaveServerPetSlotData(List<PetSaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PetSlotData"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("petSlot", serverData);
        }

        /// <summary>
        /// Sends the pet list under PetData with the command "petData".
        /// </summary>
        public void SaveServerPetData(List<PetSaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PetData"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("petData", serverData);
        }

        /// <summary>
        /// Pet fragments are serialized under PetFragData.
        /// </summary>
        public void SaveServerPetFragData(List<PetFragSaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PetFragData"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("petFrag", serverData);
        }

        /// <summary>
        /// Pet drawing entries are serialized under PetDrawingData.
        /// </summary>
        public void SavePetDrawingData(List<PetDrawingSaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PetDrawingData"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("petDrawing", serverData);
        }

        /// <summary>
        /// Pet eggs are serialized under PetEggData.
        /// </summary>
        public void SavePetEggData(List<PetEggSaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PetEggData"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("petEgg", serverData);
        }

        /// <summary>
        /// Takes the same PetEggSaveData list type as SavePetEggData; only the key and the command
        /// differ.
        /// </summary>
        public void SavePetGiftData(List<PetEggSaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PetGiftData"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("petGift", serverData);
        }

        /// <summary>
        /// The cumulative and daily diamond activity lists are sent together, each under its own
        /// key.
        /// </summary>
        public void SavePurchaseActivityData(List<EDActivitySaveData> sumUpList, List<EDActivitySaveData> dailyList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["SumUpDiamond"] = JsonHelper.Serialize(sumUpList);
            serverData["DailyDiamond"] = JsonHelper.Serialize(dailyList);
            MonoSingleton<ServerManager>.Instance.Send("purchaseActivityData", serverData);
        }
        /// <summary>
        /// The seven-day purchase list is serialized under PurchaseSevenDaily.
        /// </summary>
        public void SaveSevenDayDiamondData(List<SevenDayActivitySaveData> diamondList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PurchaseSevenDaily"] = JsonHelper.Serialize(diamondList);
            MonoSingleton<ServerManager>.Instance.Send("purchaseSevenDaily", serverData);
        }

        /// <summary>
        /// The common fund record and its entry list are sent together.
        /// </summary>
        public void SaveDevelopFundData(FundSaveClass common, List<EDActivitySaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["CommonFundData"] = JsonHelper.Serialize(common);
            serverData["CommonFundDataList"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("developFund", serverData);
        }

        /// <summary>
        /// Five pieces go into one payload: the common record, the gift list, and the login,
        /// consume and purchase lists. All five must be supplied on every call.
        /// </summary>
        public void SaveTimeLimitedGiftData(CommonTimeLimitedSaveClass commonSaveData, List<TimeLimitedGiftSaveData> giftList,
            List<EDActivitySaveData> loginList, List<EDActivitySaveData> consumeList, List<EDActivitySaveData> purchaseList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["CommonTimeLimitedActivity"] = JsonHelper.Serialize(commonSaveData);
            serverData["PrivilegeGift"] = JsonHelper.Serialize(giftList);
            serverData["TotalLogin"] = JsonHelper.Serialize(loginList);
            serverData["TotalConsume"] = JsonHelper.Serialize(consumeList);
            serverData["TotalPurchase"] = JsonHelper.Serialize(purchaseList);
            MonoSingleton<ServerManager>.Instance.Send("timeLimitedGift", serverData);
        }
        /// <summary>
        /// The power-rank reward list is serialized under PowerRankReward.
        /// </summary>
        public void SavePowerRankReward(List<EDActivitySaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["PowerRankReward"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("powerRankReward", serverData);
        }

        /// <summary>
        /// Only MyGuildGold is sent, converted with ToString so it goes out as text. No other field
        /// of sd is read.
        /// </summary>
        public void SaveGuildData(GuildCommonSaveData sd)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["guildGold"] = sd.MyGuildGold.ToString();
            MonoSingleton<ServerManager>.Instance.Send("saveGuildCommonData", serverData);
        }

        /// <summary>
        /// The rank prize record is sent as ToString text, while the two prize-record lists are
        /// serialized.
        /// </summary>
        public void SaveGuildBossRewardData(GuildBossRewardSaveData sd)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["guildRankRewardRecord"] = sd.GuildRankPrizeRecord.ToString();
            serverData["totalDamageRewardRecord"] = JsonHelper.Serialize(sd.BossTotalDamagePrizeRecordList);
            serverData["killRewardRecord"] = JsonHelper.Serialize(sd.BossKillPrizeRecordList);
            MonoSingleton<ServerManager>.Instance.Send("saveGuildBossRewardData", serverData);
        }
        
        /// <summary>
        /// The equipped jewel list is serialized under EquipedJewelData.
        /// </summary>
        public void SaveJewelEquipedList(List<EquipJewelSaveData> theList)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["EquipedJewelData"] = JsonHelper.Serialize(theList);
            MonoSingleton<ServerManager>.Instance.Send("saveEquipedJewelData", serverData);
        }

        /// <summary>
        /// The int-to-int dictionary is passed through the same JsonHelper.Serialize used for
        /// lists.
        /// </summary>
        public void SaveJewelsBagList(Dictionary<int,int> theDic)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["BagJewelData"] = JsonHelper.Serialize(theDic);
            MonoSingleton<ServerManager>.Instance.Send("saveBagJewelData", serverData);
        }

        /// <summary>
        /// The common and super dictionaries are serialized separately and sent under the command
        /// "jewelTaskData".
        /// </summary>
        public void SaveJewelLevelData(Dictionary<int,bool> commonDic,Dictionary<int,bool> superDic)
        {
            JsonData serverData = new JsonData();
            serverData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            serverData["CommonJewelDic"] = JsonHelper.Serialize(commonDic);
            serverData["SuperJewelDic"] = JsonHelper.Serialize(superDic);
            MonoSingleton<ServerManager>.Instance.Send("jewelTaskData", serverData);
        }

        /// <summary>
        /// Counts the entries in LocalSaveDataManager's DataKeyList whose text begins with baseKey.
        /// It returns true when that count is within 10 of TotalKeyNum in either direction. For
        /// example, with TotalKeyNum 50, a count of 42 gives |50 − 42| = 8 and returns true, while
        /// a count of 38 gives 12 and returns false.
        /// </summary>
        public bool ValidateLocalData(string baseKey)
        {
            int totalKeyNum = 0;
            foreach (string key in LocalSaveDataManager.Instance.DataKeyList)
            {
                if(key.StartsWith(baseKey))
                    totalKeyNum++ ;
            }
            // Both counts are logged for diagnosis; the logging has no effect on the result.
            Debug.Log("totalkeynum = " + totalKeyNum);
            Debug.Log("localkeynum = "+ TotalKeyNum);
            // Mathf.Abs makes the tolerance symmetric, so having more matching keys than expected
            // is treated the same as having fewer. A difference of exactly 10 still passes.
            return Mathf.Abs(TotalKeyNum - totalKeyNum) <= 10;
        }

        /// <summary>
        /// Sends only the hero UUID, under the key myUUID rather than the HeroUUID used by the Save
        /// methods. It passes "recoveryData" both as the command and as Send's third argument.
        /// </summary>
        public void SendServerDataRequest()
        {
            JsonData serverData = new JsonData();
            serverData["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("recoveryData", serverData, "recoveryData");
        }

        /// <summary>
        /// Hands the same JsonData to the current hero first and then to each manager singleton in
        /// a fixed sequence, each loader reading from the same object. There is no try/catch, so if
        /// one loader throws, none of the loaders after it run.
        /// </summary>
        public void OnGetServerData(JsonData data)
        {
            User.Me.CurHero.LoadServerData(data);
            Singleton<DailyDataManager>.Instance.LoadServerData(data);
            Singleton<StoreManager>.Instance.LoadStoreServerData(data);
            Singleton<GeniusStoreManager>.Instance.LoadServerStoreData(data);
            Singleton<EDTaskManager>.Instance.LoadServerSaveData(data);
            Singleton<SignUpManager>.Instance.LoadServerSignUpManagerData(data);
            Singleton<GameStatisticsData>.Instance.LoadServerSaveData(data);
            Singleton<EDActivityManager>.Instance.LoadServerData(data);
            Singleton<FensaVel.Guider.GuiderManager>.Instance.LoadGuiderServerData(data);
            Singleton<UpgradeManager>.Instance.LoadFromServer(data);
            Singleton<SecretStageManager>.Instance.LoadFromServer(data);
            Singleton<PrivilegeManager>.Instance.LoadFromServer(data);
            Singleton<MagicCardManager>.Instance.LoadFromServer(data);
            Singleton<DressStoreManager>.Instance.LoadDressStoreDataFromServer(data);
            Singleton<OffLineRewardManager>.Instance.LoadFromServer(data);   
            Singleton<HappySevenDayManager>.Instance.LoadFromServer(data);
            Singleton<TurnPlateManager>.Instance.LoadFromServer(data);
            Singleton<EDStageChestManager>.Instance.LoadStageChestDataFromServer(data);
            // PetManager and PetDrawingManager each get three calls, one per kind of pet data.
            // These match the pet, fragment, slot, drawing, egg and gift Save methods above.
            Singleton<PetManager>.Instance.LoadPetDataFromServer(data);
            Singleton<PetManager>.Instance.LoadPetFragDataFromServer(data);
            Singleton<PetManager>.Instance.LoadPetSlotDataFromServer(data);
            Singleton<PetDrawingManager>.Instance.LoadPetDrawingDataFromServer(data);
            Singleton<PetDrawingManager>.Instance.LoadPetEggDataFromServer(data);
            Singleton<PetDrawingManager>.Instance.LoadPetGiftDataFromServer(data);
            Singleton<PurchaseActivityManager>.Instance.LoadServerData(data);
            Singleton<GuildDataManager>.Instance.LoadGuildCommonDataFromServer(data);
            Singleton<PurchaseActivityManager>.Instance.LoadSevenDayData(data);
            Singleton<DevelopFundManager>.Instance.LoadFromServer(data);
            Singleton<TimeLimitedGiftManager>.Instance.LoadFromServer(data);
            Singleton<EDTotalRankManager>.Instance.LoadFromServer(data);
            Singleton<GuildStoreManager>.Instance.LoadFromServer(data);
            // The two GuildTaskManager calls correspond to the separate guild-task common and list
            // saves.
            Singleton<GuildTaskManager>.Instance.LoadServer(data);
            Singleton<GuildTaskManager>.Instance.LoadListFromServer(data);
            Singleton<GuildDataManager>.Instance.LoadGuildCommonDataFromServer(data);
            Singleton<GuildDataManager>.Instance.LoadGuildBossRewardDataFromServer(data);
            Singleton<JewelManager>.Instance.LoadEquipFromServer(data);
        }
    }
}
