/*
 * Tracks a player's team "secret" stages: which secret is in progress, its layer and boss, the
 * previous run, and the chosen teammate. It persists all of this locally and on the server.
 * InitLocalData builds one entry per configured team stage, and Load or LoadFromServer then write
 * saved progress into those entries, so that list must be filled first. During a fight,
 * OnSecretMonsterClear counts two waves before the boss, and OnSecretBossClear grants rewards and
 * advances the layer. Daily resets move the current run into LastTimeSecretInfo, which
 * GoSecretFight later uses to start the same secret partway up.
 */
using IxdeZo.Stage;
using IxdeZo.Utils;
using LitJson;
using FensaVel;
using FensaVel.UI;
using System;
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class SecretStageManager : Singleton<SecretStageManager>
    {
        /// <summary>
        /// One entry per row of LocalData.Instance.TeamStageDataList, rebuilt by InitLocalData;
        /// saved progress is applied to these entries by their ID.
        /// </summary>
        public List<TeamSecretInfo> AllSecretInfoList;
        /// <summary>
        /// Snapshot of the run as it stood at the last daily reset; a nonzero ID lets GoSecretFight
        /// skip the player partway up that same secret.
        /// </summary>
        public TeamSecretInfo LastTimeSecretInfo;
        /// <summary>
        /// An ID of 0 is treated as no secret chosen for today; after loading, this can be the same
        /// object as an entry in AllSecretInfoList.
        /// </summary>
        public TeamSecretInfo CurrentSecretInfo;
        /// <summary>
        /// One-shot action set by JumpToLayer and run on the "EnterSecret" stage event; it clears
        /// itself after running.
        /// </summary>
        public Action ShowJumpToReward;
        /// <summary>
        /// Counts cleared monster waves on the current layer; the boss fight starts on the second
        /// clear.
        /// </summary>
        public int CurrentMonsterWaves;

        /// <summary>
        /// Set when a daily reset arrives during a secret fight, so the reset runs on the next
        /// login or refresh instead.
        /// </summary>
        public bool IsResetAvailable;

        public FriendInfo MyTeammate;
        /// <summary>
        /// Teammate UUID kept across saves so ChooseSecret can send the teammate request again
        /// without a new pick.
        /// </summary>
        private string MyTeammateUUID;
        public TeamPlayerInfo CurrentTeamMate;

        /// <summary>
        /// Gives every info field a non-null default so the other methods can read them before any
        /// save has been loaded.
        /// </summary>
        public SecretStageManager()
        {
            AllSecretInfoList = new List<TeamSecretInfo>();

            LastTimeSecretInfo = new TeamSecretInfo();
            CurrentSecretInfo = new TeamSecretInfo();

            MyTeammate = new FriendInfo();
        }

        /// <summary>
        /// Clears the list before rebuilding it, so calling this again does not duplicate entries.
        /// </summary>
        public override void InitLocalData()
        {
            AllSecretInfoList.Clear();

            for (int i = 0; i < LocalData.Instance.TeamStageDataList.Count; i++)
            {
                AllSecretInfoList.Add(new TeamSecretInfo(LocalData.Instance.TeamStageDataList[i]));
            }
        }

        /// <summary>
        /// Wires server replies, daily refreshes, login time events and stage state changes to the
        /// handlers below.
        /// </summary>
        public override void InitEventListener()
        {
            ServerManager.Instance.OnServerMessageEvent += OnServerMessage;
            ServerManager.Instance.DailyCommonRefreshServer += ResetSecretData;
            AccountManager.Instance.TimeRelateEvent += HandlerLoginOrRefresh;
            StageStateManager.Instance.StageStateEvent += HandleStageStateEvent;
        }

        /// <summary>
        /// Returns all run and teammate state to defaults for a fresh hero, after rebuilding the
        /// per-secret list from config.
        /// </summary>
        public override void InitNewHeroData()
        {
            InitLocalData();

            LastTimeSecretInfo = new TeamSecretInfo();
            CurrentSecretInfo = new TeamSecretInfo();
            CurrentMonsterWaves = 0;
            IsResetAvailable = false;

            MyTeammate = new FriendInfo();
            MyTeammateUUID = string.Empty;
            CurrentTeamMate = null;
        }

        /// <summary>
        /// On leaving a secret, resets the wave counter and offers a friend request when the
        /// teammate is not already in the friends list. On entering, runs any pending layer-jump
        /// reward.
        /// </summary>
        private void HandleStageStateEvent(string key)
        {
            if (key == "QuitSecret")
            {
                CurrentMonsterWaves = 0;
                FriendInfo friendInfo = FriendsManager.Instance.FriendsList.Find(t => t.UUID == MyTeammate.UUID);
                if (friendInfo == null)
                {
                    MMUIManager.Instance.OpenWindow("FriendApplyPopup", MMUIHelper.Hash(new object[]
                    {
                        "friend", MyTeammate
                    }));
                }
            }

            if (key == "EnterSecret")
            {
                if (ShowJumpToReward != null)
                {
                    ShowJumpToReward();
                }
            }
        }

        /// <summary>
        /// Only the "chooseTeammate" reply is handled; it answers the request sent by
        /// StartChooseTeammate.
        /// </summary>
        public void OnServerMessage(string key, JsonData json)
        {
            if (key == "chooseTeammate")
            {
                HandlerChooseFriend(json);
            }
        }

        /// <summary>
        /// A deferred reset takes priority. Otherwise the reset runs only when the payload's
        /// needRefreshCommonData flag is true, and the flag is read only in that branch.
        /// </summary>
        public void HandlerLoginOrRefresh(JsonData data)
        {
            if (IsResetAvailable)
            {
                ResetSecretData();
            }
            else
            {
                bool refreshCommonData = (bool) data["needRefreshCommonData"];
                if (refreshCommonData)
                {
                    ResetSecretData();
                }
            }
        }

        /// <summary>
        /// While the player is inside a secret stage, the reset is deferred: the flag is set, saved
        /// and broadcast, and the run is left untouched. Otherwise the current run is copied into
        /// LastTimeSecretInfo before every secret is reset, and the current run is replaced with an
        /// empty one of ID 0.
        /// </summary>
        public void ResetSecretData()
        {
            if (StageShell.Instance.CurrentStageType == StageShell.StageType.Secret)
            {
                IsResetAvailable = true;
                MessageManager.Instance.CastEvent("Data", "ResetSecret");
                Save();

                return;
            }

            LastTimeSecretInfo = CurrentSecretInfo.GetCopy();

            foreach (TeamSecretInfo secretInfo in AllSecretInfoList)
            {
                secretInfo.ResetSecret();
            }

            IsResetAvailable = false;

            CurrentSecretInfo = new TeamSecretInfo();

            MessageManager.Instance.CastEvent("Data", "ResetSecret");
            Save();
        }

        public void SelectTeamMate(FriendInfo friend)
        {
            StartChooseTeammate(friend);
        }

        /// <summary>
        /// Does nothing when the friend has no UUID. The outcome arrives later through
        /// OnServerMessage and HandlerChooseFriend.
        /// </summary>
        private void StartChooseTeammate(FriendInfo friend)
        {
            if(string.IsNullOrEmpty(friend.UUID))
                return;
            
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["teammateUUID"] = friend.UUID;
            MonoSingleton<ServerManager>.Instance.Send("chooseTeammate", data, "chooseTeammate");
        }

        /// <summary>
        /// On success, builds the teammate from a copy of the local hero template for the reported
        /// HeroType, updated with the server fields. MyTeammate reuses the matching friends-list
        /// entry when one exists. Otherwise it is built from the parsed card, privilege, upgrade
        /// and power values, with the current time passed in. On failure, the server's error text
        /// is shown.
        /// </summary>
        private void HandlerChooseFriend(JsonData data)
        {
            bool isSuccess = bool.Parse(data["isSuccess"].ToString());
            if (isSuccess)
            {
                JsonData teammateData = data["teammate"];
                HeroType heroType = (HeroType)Enum.Parse(typeof(HeroType), teammateData["HeroType"].ToString());
                TeamPlayerInfo info =
                    new TeamPlayerInfo(HeroManager.Instance.HeroTypeDic[heroType].GetCopy());
                info.RefreshTeamData(teammateData);

                int upgradeLevel = int.Parse(teammateData["UpgradeLevel"].ToString());
                int cardType = int.Parse(teammateData["CardType"].ToString());
                int privilege = int.Parse(teammateData["Privilege"].ToString());
                int power = int.Parse(teammateData["Power"].ToString());

                CurrentTeamMate = info;

                MyTeammate = FriendsManager.Instance.FriendsList.Find(t => t.UUID == CurrentTeamMate.HeroUUID);
                if (MyTeammate == null)
                {
                    MyTeammate = new FriendInfo(CurrentTeamMate.HeroUUID,
                        CurrentTeamMate.UserHeroName,
                        CurrentTeamMate.HeroType, power, (int) CurrentTeamMate.CurLevel,
                        DateTime.Now, cardType,
                        privilege, upgradeLevel);
                }
                // Kept so ChooseSecret and Save can restore the teammate later.
                MyTeammateUUID = MyTeammate.UUID;

                MessageManager.Instance.CastEvent("Data", "selectTeamMate");
            }
            else
            {
                MessageHelper.ShowShortMessage(data["error"].ToString());
            }
        }

        /// <summary>
        /// Only one secret may be played per day: once CurrentSecretInfo has a nonzero ID, choosing
        /// a different one shows a message naming the current secret's title and stops.
        /// </summary>
        public void ChooseSecret(TeamSecretInfo secretStage)
        {
            if(secretStage.ID!=CurrentSecretInfo.ID&&CurrentSecretInfo.ID!=0)
            {
                string message = "今天只能继续挑战{0}哦！";
                message = string.Format(message,CurrentSecretInfo.SecretTitle);
                MessageHelper.ShowShortMessage(message);
                return;
            }

            // While a secret fight is running or about to start, the fight window is reopened
            // instead of the choose popup.
            if (StageShell.Instance.CurrentStageType == StageShell.StageType.Secret ||
                StageStateManager.Instance.CurStageState == StageState.PrepairForEnterSecret)
            {
                MMUIManager.Instance.OpenWindow("FightWindow");
                return;
            }
            
            // Refreshes MyTeammate from the friends list when the saved UUID is found there, then
            // asks the server to confirm it again if it has nonzero Power.
            if (!string.IsNullOrEmpty(MyTeammateUUID))
            {
                FriendInfo myTeammate = FriendsManager.Instance.FriendsList.Find(t => t.UUID == MyTeammateUUID);
                if (myTeammate != null)
                {
                    MyTeammate = myTeammate;
                }
                if (MyTeammate != null && MyTeammate.Power != 0)
                {
                    StartChooseTeammate(MyTeammate);
                }
            }

            MMUIManager.Instance.OpenWindow("ChooseSecretPopup" , MMUIHelper.Hash(new object[]
                            {
                                "SecretInfo", secretStage
                            }));
        }
        
        /// <summary>
        /// With no current secret, either starts at layer 1 or, when the pick matches the previous
        /// run, jumps partway up. With a current secret and no boss rolled yet (boss ID 0), starts
        /// it from layer 1. With a boss already rolled, keeps the saved progress unchanged.
        /// </summary>
        public void GoSecretFight(TeamSecretInfo secretStage)
        {
            if (CurrentSecretInfo.ID == 0)
            {
                if (LastTimeSecretInfo.ID == 0)
                {
                    CurrentSecretInfo = secretStage;
                    SelectSecretFromBegin();
                }
                else
                {
                    if (secretStage.ID == LastTimeSecretInfo.ID)
                    {
                        JumpToLayer(secretStage);
                    }
                    else
                    {
                        CurrentSecretInfo = secretStage;
                        SelectSecretFromBegin();
                    }
                }
            }
            else
            {
                if (CurrentSecretInfo.CurrentBossID == 0)
                {
                    SelectSecretFromBegin();
                }
                else
                {
                    return;
                }
            }
        }
        
        public void PendingQuitSecret()
        {
            StageShell.Instance.PendingExitSecret();
        }
        /// <summary>
        /// Drops 1 to 5 layers below the previous run's layer, because the int Range max is
        /// exclusive. For example, previous layer 7 minus a roll of 3 gives layer 4. Previous layer
        /// 3 minus a roll of 4 gives -1, which restarts at layer 1.
        /// </summary>
        private void JumpToLayer(TeamSecretInfo secret)
        {
            int easyDecrease = UnityEngine.Random.Range(1, 6);
            int desLayer = LastTimeSecretInfo.CurrentLayer - easyDecrease;
            CurrentSecretInfo = secret;

            List<CommonRewardData> rewardList = new List<CommonRewardData>();

            if (desLayer <= 0)
            {
                SelectSecretFromBegin();
            }
            else
            {
                // This branch does not save; the save happens when ShowJumpToReward runs.
                CurrentSecretInfo.CurrentLayer = desLayer;
                GetRandomBossID(CurrentSecretInfo);
            }

            string content = "亲爱的勇士：\r\n根据你昨天的战绩我们自动把你的挑战秘境的层数设置到了第{0}层";
            content = string.Format(content, CurrentSecretInfo.CurrentLayer.ToString());

            // Deferred until the stage enters the secret. It pays out every layer below the new
            // one (layers 1 to 3 when jumping to 4), saves, and shows the message. The popup reads
            // rewardList, which is reassigned here before the popup is shown.
            ShowJumpToReward = () =>
            {
                rewardList = GetAllCommonReward(CurrentSecretInfo);
                if (rewardList != null && rewardList.Count > 0)
                {
                    rewardList.ForEach(item =>
                    {
                        RewardHelper.GetReward(item);
                    });
                }
                Save();

                MessageHelper.ShowNormalText(content, "自动跳层", () =>
                {
                    RewardHelper.ShowCommonRewardPopup(rewardList, 0f, 0f);
                });

                ShowJumpToReward = null;
            };
        }

        /// <summary>
        /// Resets the wave counter before leaving, so the next entry starts at wave 0.
        /// </summary>
        public void QuitSecret()
        {
            CurrentMonsterWaves = 0;
            StageShell.Instance.ExitSecret();
        }

        /// <summary>
        /// Rolls rewards for the current layer's config row: gold always, and one item with
        /// probability ItemChance. For example, a chance of 0.5 gives a level of 50, and 50 of the
        /// 100 possible rolls (0 to 99) win. The item count doubles to 2 during the double-reward
        /// event. Card drops are granted directly as a magic card and are not in the returned list.
        /// </summary>
        public List<CommonRewardData> GetCommonReward(TeamSecretInfo secret)
        {
            List<CommonRewardData> list = new List<CommonRewardData>();
            SecretStageData stageData =
                LocalData.Instance.SecretStageDataList.Find(t => t.ID == secret.ID && t.LayerID == secret.CurrentLayer);
            int gold = stageData.RewardGoldNum;
            list.Add(new CommonRewardData(CommonRewardType.Gold, gold));
            int itemID = stageData.RewardItemID;
            float itemLuckyChangce = stageData.ItemChance;
            int itemLuckyLevel = (int)(100 * itemLuckyChangce);
            int itemRandom = UnityEngine.Random.Range(0, 100);
            if (itemRandom < itemLuckyLevel)
            {
                int itemNum = 1;

                if (EDActivityManager.Instance.IsSecretRewardDouble)
                {
                    itemNum = 2;
                }

                list.Add(new CommonRewardData(CommonRewardType.Item,
                    ItemManager.Instance.AllItemDic[itemID], itemNum));
            }

            // A nonzero Card1RandomID enables the card pair; each card's drop is a copy, so
            // doubling its Value leaves the drop table unchanged.
            if (stageData.Card1RandomID != 0)
            {
                CommonRewardData card1 =
                    PetDropManager.Instance.GetRandomDrop(stageData.Card1RandomID).TheReward.GetCopy();
                CommonRewardData card2 =
                    PetDropManager.Instance.GetRandomDrop(stageData.Card2RandomID).TheReward.GetCopy();

                if (EDActivityManager.Instance.IsSecretRewardDouble)
                {
                    card1.Value = card1.Value * 2;
                    card2.Value = card2.Value * 2;
                }
                
                MagicCardManager.Instance.GetNewMagicCard(new MagicCardInfo(card1, card2));
            }
            return list;
        }

        /// <summary>
        /// Same chance roll as GetCommonReward; returns null when the roll misses.
        /// </summary>
        private ItemInfo GetRewardItem(SecretStageData data)
        {
            int itemID = data.RewardItemID;
            float itemLuckyChangce = data.ItemChance;
            int itemLuckyLevel = (int)(100 * itemLuckyChangce);
            int itemRandom = UnityEngine.Random.Range(0, 100);
            if (itemRandom < itemLuckyLevel)
            {
                return ItemManager.Instance.AllItemDic[itemID];
            }
            
            return null;
        }

        /// <summary>
        /// Sums rewards over every layer below the secret's current layer. Gold is merged into one
        /// entry and added only when positive. Each layer rolls its own item, and card pairs are
        /// granted at once as magic cards rather than returned. Unlike GetCommonReward, items here
        /// are never doubled.
        /// </summary>
        public List<CommonRewardData> GetAllCommonReward(TeamSecretInfo secret)
        {
            List<SecretStageData> allItems =
                LocalData.Instance.SecretStageDataList.FindAll(
                    t => t.ID == secret.ID && t.LayerID < secret.CurrentLayer);

            if (allItems == null)
                return null;

            int gold = 0;

            foreach (SecretStageData s in allItems)
            {
                gold += s.RewardGoldNum;
            }

            List<CommonRewardData> list = new List<CommonRewardData>();

            if (gold > 0)
            {
                list.Add(new CommonRewardData(CommonRewardType.Gold, gold));
            }

            foreach (SecretStageData s in allItems)
            {
                ItemInfo item = GetRewardItem(s);
                if (item != null)
                {
                    list.Add(new CommonRewardData(CommonRewardType.Item, item, 1));
                }
            }

            foreach (SecretStageData secretStageData in allItems)
            {
                if (secretStageData.Card1RandomID != 0)
                {
                    CommonRewardData card1 =
                        PetDropManager.Instance.GetRandomDrop(secretStageData.Card1RandomID).TheReward.GetCopy();
                    CommonRewardData card2 =
                        PetDropManager.Instance.GetRandomDrop(secretStageData.Card2RandomID).TheReward.GetCopy();
                    
                    if (EDActivityManager.Instance.IsSecretRewardDouble)
                    {
                        card1.Value = card1.Value * 2;
                        card2.Value = card2.Value * 2;
                    }
                    
                    MagicCardManager.Instance.GetNewMagicCard(new MagicCardInfo(card1, card2));
                }
            }
            return list;
        }

        /// <summary>
        /// Saves at once, so the new layer and boss survive a restart.
        /// </summary>
        private void SelectSecretFromBegin()
        {
            CurrentSecretInfo.CurrentLayer = 1;
            GetRandomBossID(CurrentSecretInfo);
            Save();
        }

        private void StartSecretStage()
        {
            MMUIManager.Instance.OpenWindow("FightWindow");
        }

        /// <summary>
        /// The boss list is a '#'-separated ID string. For example, "101#102#103" splits into three
        /// entries, and an index from 0 to 2 picks one, set at the layer's MonsterLevel.
        /// </summary>
        private void GetRandomBossID(TeamSecretInfo info)
        {
            SecretStageData stageData =
                LocalData.Instance.SecretStageDataList.Find(t => t.ID == info.ID && t.LayerID == info.CurrentLayer);

            string[] bossID = stageData.BossIDArray.Split('#');

            int index = UnityEngine.Random.Range(0, bossID.Length);

            int monsterID = int.Parse(bossID[index]);

            info.SetBossIDandLevel(monsterID, stageData.MonsterLevel);
        }

        /// <summary>
        /// Entry is allowed only from the NA, ChallengeBoss or PrepairForBoss states; any other
        /// state shows a short wait message and refuses.
        /// </summary>
        public bool TryGetIn()
        {
            if (StageStateManager.Instance.CurStageState == StageState.NA ||
                StageStateManager.Instance.CurStageState == StageState.ChallengeBoss ||
                StageStateManager.Instance.CurStageState == StageState.PrepairForBoss)
            {
                return true;
            }
            else
            {
                MessageHelper.ShowShortMessage("请稍候");
                return false;
            }
        }

        /// <summary>
        /// A teammate with zero Power counts as none chosen, so the teammate popup opens instead.
        /// Otherwise the layer and boss are settled before the fight window and stage start.
        /// </summary>
        public void StartSecret(TeamSecretInfo secret)
        {
            if (MyTeammate == null || MyTeammate.Power == 0)
            {
                MMUIManager.Instance.OpenWindow("TeamPlayerPopup");
                return;
            }

            GoSecretFight(secret);
            StartSecretStage();
            StageShell.Instance.StartSecret();
        }

        /// <summary>
        /// Builds one wave of 3 to 5 monsters split into two rows. Each row has at least one
        /// monster. For example, total 4 with row one rolled as 3 leaves 1 for row two. Each
        /// monster is a copy of its row's template at the layer's MonsterLevel.
        /// </summary>
        public List<MonsterInfo> GetSomeMonsters()
        {
            SecretStageData currentStageData =
                LocalData.Instance.SecretStageDataList.Find(
                    t => t.ID == CurrentSecretInfo.ID && t.LayerID == CurrentSecretInfo.CurrentLayer);
            List<MonsterInfo> list = new List<MonsterInfo>();

            int total = UnityEngine.Random.Range(3, 6);
            int numRow1 = UnityEngine.Random.Range(1, total);
            int numRow2 = total - numRow1;

            MonsterInfo templateRow1 =
                MonsterManager.Instance.MonsterList.Find(m => m.ID == currentStageData.MonsterID1);
            MonsterInfo templateRow2 =
                MonsterManager.Instance.MonsterList.Find(m => m.ID == currentStageData.MonsterID2);

            for (int i = 0; i < numRow1; i++)
            {
                MonsterInfo info = templateRow1.GetCopy();
                info.SetLevel(currentStageData.MonsterLevel);
                list.Add(info);
            }

            for (int i = 0; i < numRow2; i++)
            {
                MonsterInfo info = templateRow2.GetCopy();
                info.SetLevel(currentStageData.MonsterLevel);
                list.Add(info);
            }

            return list;
        }

        /// <summary>
        /// Returns a single copy of the rolled boss at the saved boss level, so the template is not
        /// changed.
        /// </summary>
        public List<MonsterInfo> GetSecretBoss()
        {
            List<MonsterInfo> list = new List<MonsterInfo>();
            list.Clear();
            MonsterInfo tempalte = MonsterManager.Instance.MonsterList.Find(m => m.ID == CurrentSecretInfo.CurrentBossID);
            MonsterInfo info = tempalte.GetCopy();
            info.SetLevel(CurrentSecretInfo.CurrentBossLevel);
            list.Add(info);
            return list;
        }

        /// <summary>
        /// The second cleared wave starts the boss fight and resets the counter. The flag passed is
        /// true only when the current layer is the last one.
        /// </summary>
        public void OnSecretMonsterClear()
        {
            CurrentMonsterWaves++;
            if (CurrentMonsterWaves == 2)
            {
                CurrentMonsterWaves = 0;
                if (CurrentSecretInfo.CurrentLayer >= CurrentSecretInfo.TotalLayer)
                {
                    StageShell.Instance.StartSecretBossFight(true);
                }
                else
                {
                    StageShell.Instance.StartSecretBossFight(false);
                }
            }
        }

        /// <summary>
        /// Rewards are rolled before the layer changes, so they match the layer just cleared. Below
        /// the top layer, the layer advances and a new boss is rolled. On the top layer, the first
        /// full clear grants a pet egg and sets HasAllPass, while later clears grant a pet gift.
        /// Either way the run is marked finished, and its chest is shown after 0.5 seconds.
        /// </summary>
        public void OnSecretBossClear()
        {
            List<CommonRewardData> rewardDataList = GetCommonReward(CurrentSecretInfo);

            if (CurrentSecretInfo.CurrentLayer < CurrentSecretInfo.TotalLayer)
            {
                CurrentSecretInfo.CurrentLayer++;
                GetRandomBossID(CurrentSecretInfo);
            }
            else if (CurrentSecretInfo.CurrentLayer == CurrentSecretInfo.TotalLayer)
            {
                if (!CurrentSecretInfo.HasAllPass)
                {
                    PetDrawingManager.Instance.AddPetEgg(CurrentSecretInfo.EggDropId);
                    CurrentSecretInfo.HasAllPass = true;
                    TimeHelper.StartDelayAction(() =>
                    {
                        List<CommonRewardData> list = PetDrawingManager.Instance.UsePetEgg();
                        RewardHelper.ShowPetChest(list, "PetEgg");
                    }, 0.5f);

                }
                else
                {
                    PetDrawingManager.Instance.AddPetGift(CurrentSecretInfo.GiftDropId);
                    TimeHelper.StartDelayAction(() =>
                    {
                        List<CommonRewardData> list = PetDrawingManager.Instance.UsePetGift();
                        RewardHelper.ShowPetChest(list, "PetGift");

                    }, 0.5f);
                }
                CurrentSecretInfo.IsFinished = true;
            }

            foreach (CommonRewardData data in rewardDataList)
            {
                RewardHelper.GetReward(data);
            }

            RewardHelper.ShowCommonRewardPopup(rewardDataList, 0f, 4f);
            MessageManager.Instance.CastEvent("Data",
                "SecretLayerClear");

            Save();
        }

        /// <summary>
        /// Writes the run snapshot and every per-secret record under two hero-local keys, then
        /// sends both to the server. The teammate UUID is stored only when a teammate has been
        /// confirmed.
        /// </summary>
        public void Save()
        {
            SecretStageSaveData stageData = new SecretStageSaveData();
            stageData.lastTimeData = LastTimeSecretInfo.GetSecretSaveData();
            stageData.currentData = CurrentSecretInfo.GetSecretSaveData();
            if (CurrentTeamMate != null)
            {
                stageData.TeammateUUID = CurrentTeamMate.HeroUUID;
            }
            stageData.IsResetAvailable = IsResetAvailable;
            
            List<SecretSaveData> allSecretList = new List<SecretSaveData>();
            foreach (TeamSecretInfo secret in AllSecretInfoList)
            {
                allSecretList.Add(secret.GetSecretSaveData());
            }

            LocalSaveDataManager.Instance.SaveHeroData("_SecretTeamData", stageData);
            LocalSaveDataManager.Instance.SaveHeroData("_AllSecretData", allSecretList);
            
            ServerDataManager.Instance.SaveTeamSecretData(stageData, allSecretList);
        }

        /// <summary>
        /// Needs AllSecretInfoList already built by InitLocalData, since saved records are matched
        /// to its entries by ID. The last run becomes a copy. The current run becomes the list
        /// entry itself, so later changes to CurrentSecretInfo also change that entry.
        /// </summary>
        public void Load()
        {
            CurrentSecretInfo = new TeamSecretInfo();
            SecretStageSaveData ssData =
                LocalSaveDataManager.Instance.LoadHeroData<SecretStageSaveData>("_SecretTeamData");

            List<SecretSaveData> list =
                LocalSaveDataManager.Instance.LoadHeroDataList<SecretSaveData>("_AllSecretData");
            if (list != null)
            {
                list.ForEach(t =>
                {
                    AllSecretInfoList.Find(m => m.ID == t.ID).LoadSaveData(t);
                });
            }

            if (ssData != null)
            {
                IsResetAvailable = ssData.IsResetAvailable;
                TeamSecretInfo lastInfo = AllSecretInfoList.Find(t => t.ID == ssData.lastTimeData.ID);
                if (lastInfo != null)
                {
                    LastTimeSecretInfo = lastInfo.GetCopy();
                    LastTimeSecretInfo.CurrentLayer = ssData.lastTimeData.CurrentLayer;
                }

                TeamSecretInfo currentInfo = AllSecretInfoList.Find(t => t.ID == ssData.currentData.ID);
                
                if (currentInfo != null)
                {
                    CurrentSecretInfo = currentInfo;
                    CurrentSecretInfo.CurrentLayer = ssData.currentData.CurrentLayer;
                    CurrentSecretInfo.CurrentBossID = ssData.currentData.BossID;
                    CurrentSecretInfo.CurrentBossLevel = ssData.currentData.BossLevel;
                    CurrentSecretInfo.IsFinished = ssData.currentData.IsFinished;
                    CurrentSecretInfo.HasAllPass = ssData.currentData.HasAllPass;
                }
                if (!string.IsNullOrEmpty(ssData.TeammateUUID))
                {
                    MyTeammateUUID = ssData.TeammateUUID;
                }
            }
        }

        /// <summary>
        /// Same restore as Load, but from the server's teamSecretData payload. Unlike Load, it does
        /// not clear CurrentSecretInfo first, so the existing run stays when the saved current ID
        /// has no match.
        /// </summary>
        public void LoadFromServer(JsonData data)
        {
            JsonData secretData = data["teamSecretData"];

            if (secretData != null)
            {
                List<SecretSaveData> allList =
                    JsonHelper.JsonToClasses<SecretSaveData>(secretData["AllTeamSecretData"].ToString());
                if (allList != null)
                {
                    allList.ForEach(t => { AllSecretInfoList.Find(m => m.ID == t.ID).LoadSaveData(t); });
                }

                SecretStageSaveData ssData =
                    JsonHelper.Deserialize<SecretStageSaveData>(secretData["TeamSecretData"].ToString());

                IsResetAvailable = ssData.IsResetAvailable;
                TeamSecretInfo lastInfo = AllSecretInfoList.Find(t => t.ID == ssData.lastTimeData.ID);
                if (lastInfo != null)
                {
                    LastTimeSecretInfo = lastInfo.GetCopy();
                    LastTimeSecretInfo.CurrentLayer = ssData.lastTimeData.CurrentLayer;
                }

                TeamSecretInfo currentInfo = AllSecretInfoList.Find(t => t.ID == ssData.currentData.ID);
                if (currentInfo != null)
                {
                    CurrentSecretInfo = currentInfo;
                    CurrentSecretInfo.CurrentLayer = ssData.currentData.CurrentLayer;
                    CurrentSecretInfo.CurrentBossID = ssData.currentData.BossID;
                    CurrentSecretInfo.CurrentBossLevel = ssData.currentData.BossLevel;
                    CurrentSecretInfo.IsFinished = ssData.currentData.IsFinished;
                    CurrentSecretInfo.HasAllPass = ssData.currentData.HasAllPass;
                }

                if (!string.IsNullOrEmpty(ssData.TeammateUUID))
                {
                    MyTeammateUUID = ssData.TeammateUUID;
                }
            }
        }
    }
}
