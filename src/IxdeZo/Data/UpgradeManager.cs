/*
 * Tracks a hero's advancement stage as one counter: odd steps are advances and even steps are
 * rebirths. Each step is allowed only when the task list loaded for the next stage is done, and
 * the manager then applies, saves and reports the result. InitLocalData groups task rows by level
 * and builds the title tables. GoUpgrade then either advances at once or, after a confirmation
 * window, runs the rebirth reset and sends a full hero snapshot to the server, whose revivalHero
 * reply logs the character out. Save, Load and LoadFromServer move the counter, the rebirth flag
 * and the rebirth talent reward between memory, local storage and the server.
 */
using System;
using System.Collections.Generic;
using BestHTTP.JSON;
using Org.BouncyCastle.Utilities.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.DataTable;
using IxdeZo.UI;
using LitJson;
using FensaVel;
using FensaVel.Helper;
using FensaVel.UI;
using XLua;
using Object = System.Object;

namespace IxdeZo.Data
{
    /// <summary>
    /// Every derived property below is computed from currentLevel on each read and none is cached,
    /// so all of them change as soon as the counter does.
    /// </summary>
    [LuaCallCSharp]
    [Hotfix]
    public class UpgradeManager:Singleton<UpgradeManager>
    {
        // 进阶  1、 3、 5、 7 
        // 转生  2、 4、 6、 8
        public ObscuredInt currentLevel = 0;
        /// <summary>
        /// Set to true when a rebirth grants a talent. Save stores RebornGenius only while this is
        /// true, and both load methods rebuild RebornGenius only in that case.
        /// </summary>
        public bool OnReborn = false;
        /// <summary>
        /// Talent reward from the latest rebirth. AddQueue shows it in the reward popup, and Save
        /// persists it while OnReborn is set.
        /// </summary>
        public CommonRewardData RebornGenius;
        // 抉择转生或者进阶后,获得的称号 <Level, label>
        public Dictionary<int, UpgradeRewardLabelData> UpgradeRewardLabelDic = new Dictionary<int, UpgradeRewardLabelData>();
        // 各个职业的称号数据
        public Dictionary<HeroType, List<HeroTypeRewadLabel>> HeroTypeRewardLabelDic = new Dictionary<HeroType, List<HeroTypeRewadLabel>>();

        // 玩家的昵称和对应的可用技能是根据人物转生程度改变的
        // 下一个目标等级数值
        public ObscuredInt TargetLevel
        {
            // The stage the next step leads to: from stage 0 the target is 1, the first advance.
            get { return currentLevel + 1; }
        }
        // 进阶等级，不包括转生次数
        public ObscuredInt UpgradeLevel
        {
            // Counts the odd steps already taken: stage 3 gives 3/2 + 3%2 = 1 + 1 = 2 advances,
            // and stage 4 gives 2 + 0 = 2.
            get { return currentLevel/2 + currentLevel%2; }
        }

        /// <summary>
        /// Counts the even steps, the completed rebirths: stage 3 gives 1 and stage 4 gives 2.
        /// </summary>
        public ObscuredInt ReBornLevel
        {
            get { return currentLevel/2;}
        }

        /// <summary>
        /// Highest level key in the task table, found by a full scan on every read; it is 0 while
        /// the table is empty.
        /// </summary>
        public int MaxLevel{
            get{
                int _level = 0;
                foreach (KeyValuePair<int, List<UpgradeTaskInfo>> pair in AllUpgradeTaskDic)
                {
                    if (pair.Key>_level)
                    {
                        _level = pair.Key;
                    }
                }
                return _level;
            }
        }

        public bool IsMax
        {
            get
            {
                // True once the next step would pass the last stage that has tasks: with levels up
                // to 8 loaded, stage 8 targets 9 and counts as maxed.
                return TargetLevel > MaxLevel;
            }
            
        }

        // 判断完成任务可不可以进阶
        public bool IsUpgradeAvailable
        {
            get
            {
                // Every task of the target stage must report IsReceived, which for these tasks
                // means completed; an empty list passes.
                foreach (var upgradeTaskInfo in CurrentUpgradeTaskList)
                {
                    if (!upgradeTaskInfo.IsReceived)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// An even stage (0, 2, 4…) makes the next step an advance and an odd stage makes it a
        /// rebirth, so advances land on odd stages and rebirths on even ones.
        /// </summary>
        public UpgradeType TargetType
        {
            get
            {
                if (currentLevel%2 == 0)
                {
                    return UpgradeType.Upgrade;
                }else
                    return UpgradeType.Reborn;
            }
        }

        /// <summary>
        /// Describes the step already taken: odd stages were reached by an advance and even ones by
        /// a rebirth, and stage 0, where no step has been taken yet, also reads as Reborn.
        /// </summary>
        public  UpgradeType CurrentType
        {
            get
            {
                if (currentLevel%2 == 1)
                {
                    return UpgradeType.Upgrade;
                }else
                    return UpgradeType.Reborn;

            }
        }


        // 当前称号
        public string CurrentHeroRewardLabel
        {
            get
            {
                // Finds the current hero type's entry whose Level equals the target stage, so the
                // title shown belongs to the next step rather than the one already reached.
                return HeroTypeRewardLabelDic[User.Me.CurHero.HeroType].Find(t => t.Level == TargetLevel).Label1;
            }
        }

        // 当前昵称
        public string CurrentHeroNickName
        {
            get
            {
                return HeroTypeRewardLabelDic[User.Me.CurHero.HeroType].Find(t => t.Level == TargetLevel).NickName;
            }
        }

        // 昵称对应技能
        public SkillInfo CurrentRewardSkill
        {
            get
            {
                return HeroTypeRewardLabelDic[User.Me.CurHero.HeroType].Find(t => t.Level == TargetLevel).RewardSkill;
            }
        }

        public String GetHeroNickName(HeroType type, int upgradeLevel)
        {
            
            // Stage 0 or below falls back to the plain class description; higher values are capped
            // at 6 before the lookup, so 9 reads the level-6 nickname.
            if (upgradeLevel <= 0)
            {
                return HeroUIUtil.GetHeroTypeDes(type);
            }
            else
            {
                int level = upgradeLevel;
                if (level>6)
                {
                    level = 6;
                }
                return HeroTypeRewardLabelDic[type].Find(t => t.Level == level).NickName;
            }
        }

        public List<string> RewardLabelList
        {
            get
            {
                // Collects the five labels of the target stage and drops null or empty ones; a
                // stage without a label row yields an empty list.
                List<string> list= new List<string>();
                if (UpgradeRewardLabelDic.ContainsKey(TargetLevel))
                {
                    list.Add(UpgradeRewardLabelDic[TargetLevel].Label1);
                    list.Add(UpgradeRewardLabelDic[TargetLevel].Label2);
                    list.Add(UpgradeRewardLabelDic[TargetLevel].Label3);
                    list.Add(UpgradeRewardLabelDic[TargetLevel].Label4);
                    list.Add(UpgradeRewardLabelDic[TargetLevel].Label5);
                }
                return list.FindAll(t => !string.IsNullOrEmpty(t));
            }
        }

        
        
        public void RefreshData()
        {
            // Re-reads progress for each task of the target stage; GetData ignores both arguments
            // and hands the task to TaskDataHelper.
            foreach (UpgradeTaskInfo upgradeTaskInfo in CurrentUpgradeTaskList)
            {
                 upgradeTaskInfo.GetData(null,string.Empty);
                
            }
        }

        // 整理upgradeLabelData和heroTypeData
        public void InitLabelDic()
        {
            // Label rows are keyed by level with Dictionary.Add, so a repeated level or a second
            // call throws. Hero-type rows are grouped into one list per hero type, in table order.
            foreach (UpgradeRewardLabelData rewardLabelData in MonoSingleton<LocalData>.Instance.UpgradeReawrdLabelDataList)
            {
                UpgradeRewardLabelDic.Add(rewardLabelData.level, rewardLabelData);
            }
            foreach (UpgradeHeroTypeRewardData typeRewardData in MonoSingleton<LocalData>.Instance.UpgradeHeroTypeDataList)
            {
                HeroTypeRewadLabel typeRewadLabel = new HeroTypeRewadLabel(typeRewardData);
                if (HeroTypeRewardLabelDic.ContainsKey(typeRewadLabel.TheHeroType))
                {
                    HeroTypeRewardLabelDic[typeRewadLabel.TheHeroType].Add(typeRewadLabel);
                }
                else
                {
                    List<HeroTypeRewadLabel> list1 = new List<HeroTypeRewadLabel>();
                    list1.Add(typeRewadLabel);
                    HeroTypeRewardLabelDic.Add(typeRewadLabel.TheHeroType,list1);
                }
            }
        }

        // *****升级任务****
        /// <summary>
        /// 升级：转生任务
        /// </summary>
        // 各阶段需要达成的任务
        public Dictionary<int, List<UpgradeTaskInfo>> AllUpgradeTaskDic = new Dictionary<int, List<UpgradeTaskInfo>>();


        public List<UpgradeTaskInfo> CurrentUpgradeTaskList
        {
            get
            {
                // Past the last stage, the list stays at the highest loaded level, so
                // IsUpgradeAvailable and RefreshData keep working on that stage's tasks.
                if (AllUpgradeTaskDic.ContainsKey(TargetLevel))
                {
                    return AllUpgradeTaskDic[TargetLevel];
                }
                else
                {
                    return AllUpgradeTaskDic[MaxLevel];
                }
            }
        }

         /// <summary>
         /// Every data key named by any task, gathered in InitLocalData; the set holds each key
         /// once.
         /// </summary>
         public HashSet UpgradeTaskKeys=new HashSet();
        
        

        
        // *****init****
        public override void InitLocalData()
        {
            
            foreach (UpgradeTaskData data in MonoSingleton<LocalData>.Instance.UpgradeTaskDataList)
            {
                UpgradeTaskInfo taskInfo = new UpgradeTaskInfo(data);
                // A new level key is made only while the key count is below the row's level, so
                // rows must come in ascending level order from 1 with no gaps. For levels 1,1,2
                // the checks run 0<1 create, 1<1 append, 1<2 create. A row whose level is neither
                // new by this test nor an existing key is dropped.
                if (AllUpgradeTaskDic.Keys.Count < taskInfo.Level)
                {
                    List<UpgradeTaskInfo> list = new List<UpgradeTaskInfo>();
                    list.Add(taskInfo);
                    AllUpgradeTaskDic.Add(taskInfo.Level,list);
                }else
                {
                    int i = taskInfo.Level;
                    
                    if (AllUpgradeTaskDic.ContainsKey(i))
                    {
                        AllUpgradeTaskDic[i].Add(taskInfo);
                    }
                }
            }
            
            // Runs after grouping, so only rows that made it into a level list contribute keys.
            foreach (List<UpgradeTaskInfo> infos in AllUpgradeTaskDic.Values)
            {
                foreach (UpgradeTaskInfo upgradeTaskInfo in infos)
                {
                    foreach (string s in upgradeTaskInfo.dataKeyArray)
                    {
                        UpgradeTaskKeys.Add(s);
                    }
                }
            }
            
            
            //重新分配labelData
            InitLabelDic();
        }

        public override void InitEventListener()
        {
            // Pairs with SendRevivalRequest: the server's reply to the revivalHero message arrives
            // through this handler.
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += HandlerServerEvent;
        }
        
        // 弹出转生奖励弹窗
        public void AddQueue()
        {
            //奖励弹窗
            Singleton<MMUIManager>.Instance.EnqueueNewPopup("RebornPopup", 
                MMUIHelper.Hash("Reward", RebornGenius));
        }
        
        public void HandlerServerEvent(string eventName, JsonData data)
        {
            // Every other server message is ignored; the revivalHero reply ends the current
            // character session.
            if (eventName!="revivalHero")
            {
                return;
            }
            MonoSingleton<MMSDKBrige>.Instance.LogoutCharacter(false);
        }


        public override void InitNewHeroData()
        {
            // Only the stage counter is reset for a new hero; OnReborn and RebornGenius keep their
            // values.
            currentLevel = 0;
        }

        public override void InitClassData()
        {
            base.InitClassData();
        }

       
        /// <summary>
        /// Checks run in order: maxed first, then task completion, then the kind of step. Each
        /// refusal only opens a short message window and changes nothing.
        /// </summary>
        public void GoUpgrade()
        {
            if (IsMax)
            {
                List<string> msgKeyList = new List<string>();
                msgKeyList.Add(Localization.Get("reachMaxLevel"));
                Singleton<MMUIManager>.Instance.OpenWindow("ShortPopUpWindow", 
                    MMUIHelper.Hash("MessageList", msgKeyList));
            }
            else if (IsUpgradeAvailable)
            {
                if (TargetType == UpgradeType.Upgrade)
                {
                    WhenUpgradeSuccess();
                }
                else
                {
                    ShowRevivalPopup();
                }
                // Runs right after an advance, or right after the rebirth confirmation window
                // opens and before the player answers; a confirmed rebirth saves again inside
                // WhenRebornSuccess.
                Save();
            }
            else
            {
                List<string> msgKeyList = new List<string>();
                msgKeyList.Add(Localization.Get("unfinishTask"));
                Singleton<MMUIManager>.Instance.OpenWindow("ShortPopUpWindow", 
                    MMUIHelper.Hash("MessageList", msgKeyList));
            }
           
        }
        // 转生前先过来这里, 英雄都保存，然后请求重生；
        
        // 直接进阶
         public void WhenUpgradeSuccess()
         {
            // The pre-increment result is assigned back, so the net change is +1, for example
            // stage 0 to 1.
            currentLevel = ++currentLevel;

            // Listeners receive the new stage because the increment comes first, and RefreshData
            // below then loads the tasks of the following target stage.
            Singleton<MessageManager>.Instance.CastEvent("Data", null, currentLevel, "Upgrade_hero");
            
            MonoSingleton<ServerManager>.Instance.UserBehavior("人物进阶", "进阶到" + User.Me.CurHero.UpgradeLevel);
            
            Singleton<GameStatisticsData>.Instance.ResetWhenUpgradeOrRevive();

            RefreshData();
            
            // The popup shows UpgradeLevel after the increment: going from stage 2 to 3 shows 2.
            Singleton<MMUIManager>.Instance.OpenWindow("UpgradePopup", MMUIHelper.Hash(
                        "UpgradeLevel", UpgradeLevel));
            
            
            Singleton<FashionManager>.Instance.RefreshMyselfRoleFashion();            
             
        }

        // 转生：随机获得天赋，重置英雄数据
        public void WhenRebornSuccess()
        {
            // Same +1 step; from an odd stage this lands on an even rebirth stage, for example 1
            // to 2, which makes ReBornLevel 1.
            currentLevel = ++currentLevel;

            GeniusInfo genius;
            // Warriors and archers draw from the physical talent pool, and every other hero type
            // draws from the magic pool.
            if (User.Me.CurHero.HeroType == HeroType.Warrior || User.Me.CurHero.HeroType == HeroType.Archer)
            {
                genius = Singleton<GeniusManager>.Instance.GetRandomGenius(3, GeniusOccupationType.Physical);
            }
            else
            {
                genius = Singleton<GeniusManager>.Instance.GetRandomGenius(3, GeniusOccupationType.Magic);
            }
            CommonRewardData rewardData = new CommonRewardData(CommonRewardType.Genius, genius, 1);
            // RebornGenius and OnReborn are set here, before the Save at the end, so the reward is
            // persisted and AddQueue can show it later.
            RebornGenius = rewardData;
            OnReborn = true;
            RewardHelper.GetReward(rewardData);

            // Resets the hero, statistics and pets and renews the store before RefreshData and
            // Save, so the saved and reported state is the post-rebirth one.
            User.Me.CurHero.RebornHero();
            Singleton<GameStatisticsData>.Instance.ResetWhenUpgradeOrRevive();
            Singleton<PetManager>.Instance.RebornPet();
            Singleton<StoreManager>.Instance.GetNewStoreItem();
            Singleton<StoreManager>.Instance.SaveCommonStoreData();

            RefreshData();

            MonoSingleton<ServerManager>.Instance.UserBehavior("人物转生", "转生到" + ReBornLevel + "阶段");

            Singleton<MessageManager>.Instance.CastEvent("Data", null, currentLevel, "Reborn_hero");

            Save();
        }
        
        // 点击转生弹出确认窗口
        public void ShowRevivalPopup()
        {
            // Confirming runs the local rebirth first, so the snapshot that SendRevivalRequest
            // builds already holds the reset hero, pets and store.
            Action action_yes = () =>
            {
                WhenRebornSuccess();
                SendRevivalRequest();
            };
           string content = "转生将：重置人物等级、闯关进度等，保留[00FF00FF]天赋数据[-](详见转生说明)并[FF0000FF]登出游戏[-]，是否转生？";
            Singleton<MMUIManager>.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash(
                "content", content,
                "action_yes", action_yes));
            
        }
        public void SendRevivalRequest()
        {

            #region 打包数据发送到服务端
            

            // Builds one JSON object for the whole hero: common values, attributes, equipment,
            // skills, items, statistics, pets, store and jewels. List-valued parts are serialized
            // to strings before they are stored.
            JsonData jd = new JsonData();

            jd["HeroUUID"] = User.Me.CurHero.HeroUUID;
            HeroCommonSaveData heroCommonSaveData = User.Me.CurHero.SaveCommonData();
            jd["BagCapacity"] = heroCommonSaveData.BagCapacity;
            jd["CurMaxStage"] = heroCommonSaveData.CurMaxStage;
            jd["LeftAttribute"] = heroCommonSaveData.LeftAttribute;
            jd["CurLevel"] = heroCommonSaveData.CurLevel;
            jd["CurExp"] = heroCommonSaveData.CurExp;
            jd["Gold"] = heroCommonSaveData.Gold;
            jd["MeltValue"] = heroCommonSaveData.MeltValue;
            jd["CurrentHonour"] = heroCommonSaveData.CurrentHonour;
            jd["TotalHonour"] = heroCommonSaveData.TotalHonour;
            jd["FriendCoin"] = heroCommonSaveData.FriendCoin;
            jd["Diamond"] = heroCommonSaveData.Diamond;
            jd["CurrentPower"] = User.Me.CurHero.TotalPower;
            jd["StageChestData"] = DBHelper.GetStringFromIntList(heroCommonSaveData.StageChestGetData);
            UserAttriSaveData attrSaveData = new UserAttriSaveData();
            User.Me.CurHero.SaveAttriData(out attrSaveData);
            jd["Strength"] = attrSaveData.Strength;
            jd["Spirit"] = attrSaveData.Spirit;
            jd["Intelligence"] = attrSaveData.Intelligence;
            jd["Agility"] = attrSaveData.Agility;
            jd["Stamina"] = attrSaveData.Stamina;
            jd["Luck"] = attrSaveData.Luck;


            List<EquipSaveData> bagEquipSaveData;
            List<EquipSaveData> wearEquipSaveData;
            List<EquipSaveData> forgeEquipSaveData;
            string forgCostData;
            User.Me.CurHero.SaveEquipData(out bagEquipSaveData, out wearEquipSaveData, out forgeEquipSaveData,
                out forgCostData);

            jd["BagEquipData"] = JsonHelper.Serialize(bagEquipSaveData);
            jd["WearEquipData"] = JsonHelper.Serialize(wearEquipSaveData);
            jd["ForgeEquipData"] = JsonHelper.Serialize(forgeEquipSaveData);
            jd["ForgeCostData"] = forgCostData;


            List<SkillSaveData> skillSaveDatas;
            List<SkillSlotSaveData> skillSlotSaveDatas;
            User.Me.CurHero.SaveSkillData(out skillSaveDatas, out skillSlotSaveDatas);
            jd["SkillData"] = JsonHelper.Serialize(skillSaveDatas);
            jd["SkillSlotData"] = JsonHelper.Serialize(skillSlotSaveDatas);

            string itemData = string.Empty;
            User.Me.CurHero.SaveItemData(out itemData);
            jd["ItemData"] = itemData;

            GameStatisticsSaveData gameStatisticsSaveData = Singleton<GameStatisticsData>.Instance.Save();
            jd["GameStatisticData"] = JsonHelper.Serialize(gameStatisticsSaveData);

            List<PetSaveData> datas;
            List<PetSaveData> petSlotDatas;
            Singleton<PetManager>.Instance.SavePetData(out datas);
            Singleton<PetManager>.Instance.SavePetSlotData(out petSlotDatas);
            jd["PetData"] = JsonHelper.Serialize(datas);
            jd["PetSlotData"] = JsonHelper.Serialize(petSlotDatas);

            List<NormalStoreItemSaveData> normalStoreItemSaveDatas;
            Singleton<StoreManager>.Instance.SaveCommonStoreData(out normalStoreItemSaveDatas);
            jd["StoreItemData"] = JsonHelper.Serialize(normalStoreItemSaveDatas);

            List<EquipJewelSaveData> equipedJewel;
            Singleton<JewelManager>.Instance.SaveEquipedList(out equipedJewel);
            jd["EquipedJewelData"] = JsonHelper.Serialize(equipedJewel);

            Dictionary<int, int> jewelDic = new Dictionary<int, int>();
            // Copies each obscured key and value into plain ints so the jewel bag can be
            // serialized as an ordinary dictionary.
            foreach (KeyValuePair<ObscuredInt, ObscuredInt> pair in Singleton<JewelManager>.Instance.JewelsBag)
            {
                jewelDic.Add(pair.Key, pair.Value);
            }
            jd["BagJewelData"] = JsonHelper.Serialize(jewelDic);
            #endregion
            // The server answers under revivalHero, and HandlerServerEvent turns that answer into
            // a logout.
            MonoSingleton<ServerManager>.Instance.Send("revivalHero", jd, "revivalHero");
        }
        
           
        // 保存并发送
        public void Save()
        { 
            // Writes the same record to local hero storage under _Upgrade and to the server data
            // manager; without a rebirth, an empty reward record fills cSData.
            UpgradeSaveData upgradeData = new UpgradeSaveData();
            upgradeData.currentLevel = currentLevel;
            upgradeData.OnReborn = OnReborn;

            if (OnReborn)
            {
                upgradeData.cSData = RebornGenius.GetSaveData();
            }
            else
            {
                upgradeData.cSData = new CommonRewardSaveData();
            }

            LocalSaveDataManager.Instance.SaveHeroData("_Upgrade", upgradeData);
            Singleton<ServerDataManager>.Instance.SaveUpgradeData(upgradeData);
        }

        public void Load()
        {
            // Restores from local storage. RebornGenius is rebuilt only when the saved flag is
            // set; otherwise it keeps whatever value it already had.
            var upgradeData = LocalSaveDataManager.Instance.LoadHeroData<UpgradeSaveData>("_Upgrade");
            currentLevel = upgradeData.currentLevel;
            OnReborn = upgradeData.OnReborn;
            if (OnReborn)
            {
                RebornGenius=new CommonRewardData(upgradeData.cSData);
            }

        }

        public void LoadFromServer(JsonData data)
        {
            // Expects the record as a JSON string under upgradeData.UpgradeData and deserializes
            // it into the same shape that Save writes.
            JsonData datas = data["upgradeData"];
            var upgradeDataSave = JsonHelper.Deserialize<UpgradeSaveData>((datas["UpgradeData"]).ToString());
            currentLevel = upgradeDataSave.currentLevel;
            OnReborn = upgradeDataSave.OnReborn;
            if (OnReborn)
            {
                RebornGenius = new CommonRewardData(upgradeDataSave.cSData);
            }
        }
    }
    
    
}
