/*
 * Holds drop configuration rows and their parsed runtime forms. The serializable rows cover
 * equipment-chest weights, group drop entries and per-stage group odds. The runtime classes turn
 * their string fields into a reward enum and a group-to-odds dictionary. EDDropManager builds
 * these objects in InitLocalData and reads them when rolling drops.
 */
using System;
using System.Collections.Generic;
using DG;
using DG.Tweening;

using UnityEngine;
using FensaVel;

namespace IxdeZo.Data
{
    //描述关卡属性， 需要挂在关卡配置下
    [Serializable]
    public class StageChestEquipData
    {
        public int StageId;
        public int SameLevel;
        public int HighLevel;
        public bool SameType;
        public int WhiteEquip;
        public int GreenEquip;
        public int BlueEquip;
        public int PurpleEquip;
        public int OrangeEquip;
    }

    [Serializable]
    public class SecretDropData
    {
        public int GroupId;
        public string Type;
        public int RealId;
        public int RewardNum;
        public float ChanceInGroup;
    }

    public class SecretDropInfo
    {
        public int GroupId;
        public CommonRewardType DropType;
        public int RealId;
        public int RewardNum;
        public float ChanceInGroup;

        public SecretDropInfo(SecretDropData dropData)
        {
            GroupId = dropData.GroupId;
            // Enum.Parse is case-sensitive here; a Type string that names no CommonRewardType
            // member throws ArgumentException.
            DropType = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), dropData.Type);
            RealId = dropData.RealId;
            RewardNum = dropData.RewardNum;
            ChanceInGroup = dropData.ChanceInGroup;
        }
    }

    [Serializable]
    public class SecretStageDropData
    {
        public int SSId;
        public string GDropData;
    }

    public class SecretStageDropInfo
    {
        public int SSId;
        //Key 为组Id， value为出现概率
        public Dictionary<int, float> DropDic = new Dictionary<int, float>();
        public SecretStageDropInfo(SecretStageDropData data)
        {
            SSId = data.SSId;
            // GDropData holds comma-separated groupId#odds pairs, e.g. "3#0.25,7#0.75" gives {3:
            // 0.25, 7: 0.75}; odds parse with invariant culture, so the decimal mark must be a
            // dot.
            string[] dropStrings = data.GDropData.Split(',');
            for (int i = 0; i < dropStrings.Length; i++)
            {
                int groupId = int.Parse(dropStrings[i].Split('#')[0]);
                float groupOdds = float.Parse(dropStrings[i].Split('#')[1], System.Globalization.CultureInfo.InvariantCulture);
                // A repeated group id makes Add throw.
                DropDic.Add(groupId, groupOdds);
            }
        }
    }

}
