/*
 * Declares the row shape for secret stage configuration and the save record for secret stage
 * progress. The save record pairs the previous and current SecretSaveData with a reset flag and a
 * teammate id.
 */
using UnityEngine;

using System;
using DG;
using DG.Tweening;
using FensaVel;
using FensaVel.UI;

using Pathfinding.Serialization.JsonFx;
using Pathfinding.Ionic.Zlib;
using Debug = UnityEngine.Debug;
using LitJson;
using UnityEngine.UI;
using Random = UnityEngine.Random;

using XLua;

namespace IxdeZo.Data
{
    #region 神秘关卡数据
    [Serializable]
    public class SecretStageData
    {
        public int ID;
        public int LayerID;
        /// <summary>
        /// Bosses are held as one string, unlike the two single monster ids.
        /// </summary>
        public string BossIDArray;
        public int MonsterID1;
        public int MonsterID2;
        public int MonsterLevel;
        public int RewardGoldNum;
        public int RewardItemID;
        public float ItemChance;
        public int RewardItemNum;
        public int Card1RandomID;
        public int Card2RandomID;
    }
    #endregion

    public class SecretStageSaveData
    {
        public SecretSaveData lastTimeData;
        public SecretSaveData currentData;
        public bool IsResetAvailable;
        public string TeammateUUID;
    }
}
