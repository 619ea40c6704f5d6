/*
 * Builds a per-dungeon table of level descriptions from local config data and applies the results
 * of clearing or rushing a dungeon level to the current hero. InitLocalData fills AllDungeonList,
 * and the other members read it. CurSelect must be set before OnDungeonStageClear or
 * OnDungeonRush, because both read it and pay out through GetDungeonClearReward. Progress is
 * stored in the hero's DungeonPassList as the next level to play.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class DungeonManager : Singleton<DungeonManager>
    {
        /// <summary>
        /// Keyed by DungeonId; each list keeps that dungeon's levels in config order, so index 0 is
        /// the first level.
        /// </summary>
        public Dictionary<int, List<DungeonInfo>> AllDungeonList;

        /// <summary>
        /// The level being played or rushed; clear, rush and reward logic all read it without a
        /// null check.
        /// </summary>
        public DungeonInfo CurSelect { get; set; }

        public DungeonManager()
        {
            AllDungeonList = new Dictionary<int, List<DungeonInfo>>();
        }

        public override void InitLocalData()
        {
            // Relies on the config list being ordered so its last entry carries the highest
            // DungeonId, and on ids running from 1 with no gaps.
            int lastIndex = MonoSingleton<LocalData>.Instance.DungeonDataList.Count - 1;
            for (int i = 1; i <= MonoSingleton<LocalData>.Instance.DungeonDataList[lastIndex].DungeonId; i++)
            {
                List<DungeonData> dList = MonoSingleton<LocalData>.Instance.DungeonDataList.FindAll(d => d.DungeonId == i);
                List<DungeonInfo> duInfoList = new List<DungeonInfo>();
                dList.ForEach(duData =>
                {
                    duInfoList.Add(new DungeonInfo(duData));
                });
                AllDungeonList.Add(i, duInfoList);
            }
        }

        public bool IsDungeonUnlocked(int duId)
        {
            List<DungeonInfo> duInfoList = AllDungeonList[duId];
            DungeonInfo firstDungeon = duInfoList[0];
            // Strict comparison: with UnlockStageId 10 the hero's CurMaxStage must reach 11.
            return User.Me.CurHero.CurMaxStage > firstDungeon.UnlockStageId;
        }

        public void OnDungeonStageClear()
        {
            // Progress only advances when the cleared level is at or beyond the stored next level,
            // so replaying an earlier level changes nothing.
            if (User.Me.CurHero.DungeonPassList[CurSelect.DungeonId] <= CurSelect.LevelId)
            {
                // Holds only on the first clear of level 1, which unlocks that dungeon's artifact.
                if (CurSelect.LevelId == 1 && User.Me.CurHero.DungeonPassList[CurSelect.DungeonId] == 1)
                {
                    User.Me.CurHero.UnlockArtifact(CurSelect.DungeonId);
                }
                // Clearing level 3 stores 4 as the next playable level.
                User.Me.CurHero.DungeonPassList[CurSelect.DungeonId] = CurSelect.LevelId + 1;
            }

            if (CurSelect.LevelId == 5)
            {
                MessageManager.Instance.CastEvent("Data", "CheckArtifact");
            }

            GetDungeonClearReward();

            string analysisEvent = string.Format("{0}.{1}", CurSelect.DungeonId.ToString(), CurSelect.LevelId.ToString());
            DataAnalysisManager.SharedInstance.OnDungeonCompleted(analysisEvent);

            MessageManager.Instance.CastEvent("Stage", "DungeonStageClear");

            // Saving comes after every progress change above so the stored data includes them.
            User.Me.CurHero.SaveDungeonData();
        }

        public void OnDungeonRush()
        {
            // A rush spends one daily attempt and grants rewards but leaves DungeonPassList
            // untouched.
            DailyDataManager.Instance.LeftDungeonStageRushTime--;

            GetDungeonClearReward();

            MessageManager.Instance.CastEvent("Stage", "DungeonStageRush");


            MonoSingleton<ServerManager>.Instance.UserBehavior("扫荡地牢", "地牢ID:" + CurSelect.DungeonId.ToString() + " 等级ID:" + CurSelect.LevelId.ToString());
        }

        private void GetDungeonClearReward()
        {
            List<CommonRewardData> rewardList = new List<CommonRewardData>();
            foreach (KeyValuePair<ItemInfo, float> pair in CurSelect.ItemDropChanceDic)
            {
                ItemInfo itemInfo = pair.Key;
                float chance = pair.Value;
                // Range(1, 101) returns 1 to 100, so a chance of 0.25 passes on 25 of the 100
                // outcomes.
                int randomChance = Random.Range(1, 101);
                if (randomChance <= chance * 100)
                {
                    User.Me.CurHero.AddNewItem(itemInfo, 1);
                    rewardList.Add(new CommonRewardData(CommonRewardType.Item, itemInfo, 1));
                }
            }

            User.Me.CurHero.AddExp(CurSelect.ClearExp * (1 + BonusManager.BonusDic[BonusEnum.ExtraExp]));
            // ClearGold 100 with an ExtraGold bonus of 0.5 gives 150; the popup shows the value
            // truncated to int.
            float extraGold = CurSelect.ClearGold * (1f + BonusManager.BonusDic[BonusEnum.ExtraGold]);
            User.Me.CurHero.Gold += extraGold;
            rewardList.Add(new CommonRewardData(CommonRewardType.Gold, (int)extraGold));

            RewardHelper.ShowCommonRewardPopup(rewardList, 0, 0);
        }

        public string GetFarthestDungeonName()
        {
            string farthestDungeonName = string.Empty;
            foreach (KeyValuePair<int, int> pair in User.Me.CurHero.DungeonPassList)
            {
                if (IsDungeonUnlocked(pair.Key))
                {
                    List<DungeonInfo> duList = AllDungeonList[pair.Key];
                    // A stored value past the last level, such as 6 after clearing level 5,
                    // matches nothing and falls back to the final level. The last unlocked entry
                    // visited overwrites earlier ones.
                    DungeonInfo dungeon = duList.Find(d => d.LevelId == pair.Value);
                    if (dungeon == null) dungeon = duList[duList.Count - 1];
                    farthestDungeonName = dungeon.Name;
                }
            }

            return farthestDungeonName;
        }
    }  
}
