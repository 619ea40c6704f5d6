/*
 * Runs a daily prize wheel. The server's time-related event delivers the reward table, and the
 * daily refresh resets the counters. The manager tracks spins granted, spins used and a
 * stage-clear counter, where every ten clears grant another spin until three have been granted.
 * GetPlateReward picks an entry, grants it, counts the spin and saves. Each counter change is
 * written both to local hero storage and to the server. Each reward entry also gives the angle
 * window the turntable scene lands in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LitJson;
using UnityEngine;
using XLua;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Asset;
using IxdeZo.Common;
using IxdeZo.LuaScripting;
using FensaVel;
using FensaVel.UI;

namespace IxdeZo.Data
{
    //保存数据结构
    public class PlateRewardSaveData
    {
        /// <summary>
        /// Spins granted today, including the daily one.
        /// </summary>
        public int TurnPlateAvailableTimes;
        public int TurnPlateTimes;
        public int BossKillTimes;
    }

    public class PlateRewardData
    {
        public int Id;
        public int Weight;
        public string RewardType;

        public int RewardID;
        public int RewardNum;
    }

    /// <summary>
    /// One wheel slot; Id and Weight are set on the RandomObject base so RandomHelper can choose
    /// among slots.
    /// </summary>
    public class PlateRewardInfo : RandomObject
    {
        public CommonRewardData Reward;

        public PlateRewardInfo()
        {
        }

        public PlateRewardInfo(PlateRewardData data)
        {
            Id = data.Id;
            Weight = data.Weight;
            // Enum.Parse throws if RewardType is not an exact CommonRewardType name.
            Reward = RewardHelper.GetCommonReward((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum);
        }

        public PlateRewardInfo(PrivilegeDiamondData data)
        {
            Id = data.Id;
            Weight = data.Weight;
            Reward = RewardHelper.GetCommonReward((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum);
        }

        public int min
        {
            // Slots are 60 degrees apart and each allows ±20 degrees around its centre, e.g. Id 2
            // gives 40 to 80 and Id 1 gives -20 to 20.
            get { return 60 * (Id - 1) - 20; }
        }

        public int max
        {
            get { return 60 * (Id - 1) + 20; }
        }
    }

    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class TurnPlateManager : Singleton<TurnPlateManager>
    {
        private int _turnPlateAvailableTimes;
        public int TurnPlateAvailableTimes
        {
            get
            {
                return _turnPlateAvailableTimes;
            }

            set
            {
                _turnPlateAvailableTimes = value;

            }


        }
        public int TurnPlateTimes;
        public int AvailableTimes
        {
            get
            {
                // Remaining spins; e.g. granted 2 and used 1 gives 1.
                return TurnPlateAvailableTimes - TurnPlateTimes;

            }
        }

        private int _BossKillTimes;
        public int BossKillTimes
        {
            get
            {
                return _BossKillTimes;
            }

            set
            {
                _BossKillTimes = value;

            }


        }

        public bool IsActivityOpen;

        public List<PlateRewardInfo> AllRewardInfo;

        public TurnPlateManager()
        {
            AllRewardInfo = new List<PlateRewardInfo>();
        }

        public override void InitEventListener()
        {
            MessageManager.Instance.AddListener(DataEventHandler, "Stage");
            MessageManager.Instance.AddListener(DataEventHandler, "Data");
            AccountManager.Instance.TimeRelateEvent += HandleTimeRelateEvent;
            ServerManager.Instance.OnServerMessageEvent += OnServerMessage;
            // The daily refresh calls ResetPlate directly, so counters reset even without a
            // time-related event.
            ServerManager.Instance.DailyCommonRefreshServer += ResetPlate; 
        }

        private void HandleTimeRelateEvent(JsonData data)
        {
            // The reward table is replaced on each time-related event, not merged.
            AllRewardInfo.Clear();
            JsonData plateRewardData = data["plateReward"];
            string datastring = plateRewardData["plateReward"].ToString();
            List<PlateRewardData> tmplist = JsonHelper.JsonToClasses<PlateRewardData>(datastring);
            foreach (PlateRewardData tmp in tmplist)
            {
                AllRewardInfo.Add(new PlateRewardInfo(tmp));
            }
            // The flag is optional, so its presence is checked before it is read.
            if (((IDictionary)data).Contains("needRefreshCommonData"))
            {
                bool needRefreshCommonData = (bool)data["needRefreshCommonData"];
                if (needRefreshCommonData)
                {
                    ResetPlate();
                }
            }

        }

        private void OnServerMessage(string eventName, JsonData data)
        {

        }
        public override void InitNewHeroData()
        {
            TurnPlateAvailableTimes = 0;
            BossKillTimes = 0;
            TurnPlateTimes = 0;
        }

        public void ResetPlate()
        {
            // A new day starts with one granted spin and clears both used spins and progress
            // toward the next one.
            TurnPlateAvailableTimes = 1;
            TurnPlateTimes = 0;
            BossKillTimes = 0;
            Save();
        }

        public PlateRewardInfo GetPlateReward()
        {
            // The pick, grant, counter increment and save all happen here; the scene only animates
            // the returned slot.
            PlateRewardInfo reward = RandomHelper.GetRandomList<PlateRewardInfo>(AllRewardInfo, 1)[0];
            RewardHelper.GetReward(reward.Reward);
            RewardHelper.RewardFigureOut("钻石转盘", new CommonRewardData[] { reward.Reward });
            TurnPlateTimes += 1;
            MessageManager.Instance.CastEvent("Data", "GetPlateReward");
            Save();
            return reward;
        }

        /// <summary>
        /// Selection only: nothing is granted, counted or saved.
        /// </summary>
        public PlateRewardInfo GetPlateReward(List<PlateRewardInfo> theList)
        {
            PlateRewardInfo reward = RandomHelper.GetRandomList<PlateRewardInfo>(theList, 1)[0];
            return reward;
        }
        public void Save()
        {
            PlateRewardSaveData saveData = new PlateRewardSaveData();
            saveData.BossKillTimes = BossKillTimes;
            saveData.TurnPlateAvailableTimes = TurnPlateAvailableTimes;
            saveData.TurnPlateTimes = TurnPlateTimes;
            LocalSaveDataManager.Instance.SaveHeroData("_PlateData", saveData);
            ServerDataManager.Instance.SaveTurnPlateData(saveData);
        }

        public void Load()
        {
            // Stored values are applied only when local data exists, so without it the current
            // counters stay as they are.
            var data = LocalSaveDataManager.Instance.LoadHeroData<PlateRewardSaveData>("_PlateData");
            if (data != null)
            {
                BossKillTimes = data.BossKillTimes;
                TurnPlateAvailableTimes = data.TurnPlateAvailableTimes;
                TurnPlateTimes = data.TurnPlateTimes;
            }
        }

        public void LoadFromServer(JsonData data)
        {
            var jd = data["plateData"];
            // The server holds the counters as a JSON string nested under "plateData" then
            // "plateReward".
            var saveData = JsonHelper.Deserialize<PlateRewardSaveData>(jd["plateReward"].ToString());
            BossKillTimes = saveData.BossKillTimes;
            TurnPlateAvailableTimes = saveData.TurnPlateAvailableTimes;
            TurnPlateTimes = saveData.TurnPlateTimes;
        }

        public void DataEventHandler(string key, Hashtable hash)
        {
            if (key == "StageClear" || key == "RushStage")
            {
                // The cap checks spins granted, not remaining ones, so once three have been
                // granted in a day, clears stop counting even if spins were used.
                if (TurnPlateAvailableTimes < 3)
                {
                    BossKillTimes += 1;
                    // Every tenth clear converts to a spin and restarts the count, e.g. a count of
                    // 9 plus one clear gives count 0 and one more spin.
                    if (BossKillTimes == 10)
                    {
                        BossKillTimes = 0;
                        TurnPlateAvailableTimes += 1;
                    }
                    Save();
                }
            }
        }
    }
}
