/*
 * Pet drawing slots pair a configuration ID with a random drop event. Each PetDrawingItemInfo is a
 * RandomObject whose Id is that ID. Its reward and weight are rolled from PetDropManager and then
 * saved or restored through PetDrawingSaveData.
 */
using System;

namespace IxdeZo.Data
{
    [Serializable]
    public class PetDrawingItemData
    {
        public int ID;
        public int RandomEvent;
    }
    /// <summary>
    /// 伙伴序列地图存储数据
    /// </summary>
    public class PetDrawingSaveData
    {
        //编号
        public int ID;
        //奖励
        public CommonRewardSaveData rewardData;
        //权重
        public int Weight;
    }
    public class PetDrawingItemInfo:RandomObject
    {

        public CommonRewardData Reward;

        public PetDrawingItemData TheData;
        public PetDrawingItemInfo(PetDrawingItemData data)
        {
            Id = data.ID;
            TheData =data;
        }
        public void GetPetDrawingReward()
        {
           // Each call rolls again, replacing both Reward and Weight.
           var res= Singleton<PetDropManager>.Instance.GetRandomDrop(TheData.RandomEvent);
            Reward = res.TheReward;
            Weight = res.DrawingWeight;
        }


        public PetDrawingSaveData GetSaveData()
        {
            // Reward must already be set by GetPetDrawingReward or LoadSaveData. ID is not written
            // here, and LoadSaveData does not read it, so Id comes only from the constructor.
            return new PetDrawingSaveData() { rewardData=Reward.GetSaveData(), Weight=Weight };
        }

        public void LoadSaveData(PetDrawingSaveData data)
        {
            Reward = new CommonRewardData(data.rewardData);
            Weight = data.Weight;
        }
    }
}
