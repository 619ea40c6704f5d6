/*
 * Keeps the hero's unopened stage chests as a list in memory, each chest holding the reward list
 * it will grant. GetStageChest appends a chest and UseStageChest grants and removes one. Both then
 * write the whole list to local hero storage and to the server, and raise a "Data" event. The list
 * is rebuilt either from local storage or from a server JSON payload, and each entry's rewards are
 * kept as a nested JSON string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using IxdeZo.Common;

namespace IxdeZo.Data
{
    /// <summary>
    /// Stored form of a chest, in which the whole reward list is held as one serialized JSON string
    /// rather than as objects.
    /// </summary>
    public class EDStageChestInfoSaveData
    {
        public int ID;
        public string ChestListSaveKey;
    }

    public class EDStageChestInfo
    {
        public int ID;
        public EDStageChestInfo(int id, List<CommonRewardData> rewardList)
        {
            ID = id;
            RewardList = rewardList;
        }

        /// <summary>
        /// Rebuilds a chest from its stored form by parsing the JSON reward string and wrapping
        /// each saved entry in a CommonRewardData. RewardList is still null at this point in a
        /// newly built object, so a fresh list is always created here.
        /// </summary>
        public EDStageChestInfo(EDStageChestInfoSaveData data)
        {
            ID = data.ID;
            var rewardSaveList = JsonHelper.JsonToClasses<CommonRewardSaveData>(data.ChestListSaveKey);
            if (RewardList == null)
            {
                RewardList = new List<CommonRewardData>();
            }
            RewardList.Clear();
            foreach (var reward in rewardSaveList)
            {
                RewardList.Add(new CommonRewardData(reward));
            }
        }

        public List<CommonRewardData> RewardList { get; private set; }

        public bool IsBoss
        {
            // A chest counts as a boss chest purely by size, e.g. four or more rewards; no
            // separate flag is stored.
            get { return RewardList.Count > 3; }
        }


        /// <summary>
        /// Inverse of the save-data constructor: each reward's save form is collected and
        /// serialized into ChestListSaveKey.
        /// </summary>
        public EDStageChestInfoSaveData GetSaveData()
        {
            var data = new EDStageChestInfoSaveData();
            data.ID = ID;
            var rewardSaveList = new List<CommonRewardSaveData>();
            foreach (var reward in RewardList)
            {
                rewardSaveList.Add(reward.GetSaveData());
            }
            data.ChestListSaveKey = JsonHelper.Serialize(rewardSaveList);
            return data;
        }
    }

    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class EDStageChestManager : IxdeZo.Common.Singleton<EDStageChestManager>
    {
        /// <summary>
        /// Insertion order is kept, and chest IDs come from this list's count when each chest is
        /// added.
        /// </summary>
        public List<EDStageChestInfo> CurrentStageChestInfo;

        public EDStageChestManager()
        {
            CurrentStageChestInfo = new List<EDStageChestInfo>();
        }

        public override void InitNewHeroData()
        {
            CurrentStageChestInfo.Clear();
        }

        public void UseStageChest(EDStageChestInfo chest)
        {
            // Rewards are granted and reported under the label before the chest is removed, so
            // they are applied even if the chest is not in the list.
            RewardHelper.GetReward(chest.RewardList);
            RewardHelper.RewardFigureOut("关卡宝箱", chest.RewardList);
            // Membership is tested by reference, because EDStageChestInfo does not override
            // equality.
            if (CurrentStageChestInfo.Contains(chest))
            {
                CurrentStageChestInfo.Remove(chest);
            }
            SaveStageChestData();
            MessageManager.Instance.CastEvent("Data", "UseStageChest");
        }

        public void GetStageChest(List<CommonRewardData> rewardList)
        {

            // The ID is one more than the current count, e.g. with two chests held the new one
            // gets ID 3.
            EDStageChestInfo newChest = new EDStageChestInfo((CurrentStageChestInfo.Count + 1), rewardList);
            CurrentStageChestInfo.Add(newChest);
            SaveStageChestData();
            MessageManager.Instance.CastEvent("Data", "GetNewStageChest");
        }

        /// <summary>
        /// Always writes the full list, so local and server copies stay in step after every add or
        /// use.
        /// </summary>
        public void SaveStageChestData()
        {
            var stageChestData = new List<EDStageChestInfoSaveData>();
            foreach (var reward in CurrentStageChestInfo)
            {
                stageChestData.Add(reward.GetSaveData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("_EDStageChestData", stageChestData);
            ServerDataManager.Instance.SaveStageChestData(stageChestData);
        }

        public void LoadStageChestData()
        {
            CurrentStageChestInfo.Clear();
            // If nothing is stored locally, the list is left empty after the Clear above.
            var stageChestData = LocalSaveDataManager.Instance.LoadHeroDataList<EDStageChestInfoSaveData>("_EDStageChestData");
            if (stageChestData != null)
            {
                foreach (var chest in stageChestData)
                {
                    CurrentStageChestInfo.Add(new EDStageChestInfo(chest));
                }
            }
        }

        public void LoadStageChestDataFromServer(LitJson.JsonData data)
        {
            CurrentStageChestInfo.Clear();
            var datastring = data["edStageChestData"];
            // The server payload nests a JSON string under "edStageChestData" then
            // "EDStageChestData", and that string is parsed into save entries.
            List<EDStageChestInfoSaveData> stageChestData = JsonHelper.JsonToClasses<EDStageChestInfoSaveData>(datastring["EDStageChestData"].ToString());
            if (stageChestData != null)
            {
                foreach (var chest in stageChestData)
                {
                    CurrentStageChestInfo.Add(new EDStageChestInfo(chest));
                }
            }
        }
    }
}
