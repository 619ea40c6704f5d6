/*
 * A pet egg is an ID with a list of rewards. It is saved as the ID plus a JSON string of each
 * reward's save data, built with JsonHelper. It is loaded back by deserializing that string and
 * rebuilding every CommonRewardData.
 */
using System.Collections.Generic;
using UnityEngine;

namespace IxdeZo.Data
{   
    public class PetEggInfo
    {
        public int ID;
        public List<CommonRewardData> RewardList = new List<CommonRewardData>();
        //生成petEgg数据
        public PetEggInfo(List<CommonRewardData> theList, int i)
        {
            RewardList.Clear();
            // The caller's list is kept by reference, not copied, so later changes to that list
            // show up in the egg.
            RewardList = theList;
            ID = i;
        }

    //读档时添加
    public PetEggInfo(PetEggSaveData data)
        {
            ID = data.ID;
            // RewardSaveKey holds the JSON array written by GetSaveData, one entry per reward.
            List<CommonRewardSaveData> list = JsonHelper.JsonToClasses<CommonRewardSaveData>(data.RewardSaveKey);
            if (RewardList==null)
            {
                 RewardList = new List<CommonRewardData>();
            }
            RewardList.Clear();
            foreach (CommonRewardSaveData target in list)
            {
                RewardList.Add(new CommonRewardData(target));
            }
        }
        public PetEggSaveData GetSaveData()
        {
            PetEggSaveData save = new PetEggSaveData();
            save.ID = ID;
            List<CommonRewardSaveData> rewardSaveList = new List<CommonRewardSaveData>();
            // Rewards are saved in list order, which the loading constructor keeps when it
            // rebuilds them.
            foreach (CommonRewardData target in RewardList)
            {
                rewardSaveList.Add(target.GetSaveData());

            }
            save.RewardSaveKey = JsonHelper.Serialize(rewardSaveList);//把一行里的数据整合到一起
            return save;
        }

    }
    public class PetEggSaveData
    {
        public int ID;
        public string RewardSaveKey;
    }
}
