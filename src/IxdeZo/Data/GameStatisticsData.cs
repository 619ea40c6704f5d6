/*
 * Keeps per-hero gameplay counters: melted equipment, fast fights, duels, refines, built equipment
 * and gold purchases. It also keeps high-water records for stage and power and a boss-failure
 * count, all as ObscuredInt. After InitEventListener runs, DataEventHandler receives "Stage" and
 * "Data" messages and turns each known key into a counter increase or a record update. Most public
 * setters broadcast a "Data" event carrying the new value and then call Save. Save snapshots every
 * value into GameStatisticsSaveData, stores it locally and sends it to the server. Load and
 * LoadServerSaveData restore from the local or server snapshot without broadcasting or saving.
 */
using IxdeZo.Data;
using LitJson;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel.UI;
using UnityEngine;
using System.Collections;
using FensaVel;
using System.Security.Cryptography;

namespace IxdeZo.Data
{
    [XLua.LuaCallCSharp]
    [XLua.Hotfix]
    public class GameStatisticsData : Singleton<GameStatisticsData>
    {
        /// <summary>
        /// ObscuredInt keeps the value masked in memory and converts implicitly to and from int, so
        /// the counters can be used with ordinary arithmetic.
        /// </summary>
        ObscuredInt melEquipNum;
        /// <summary>
        /// This is a lifetime total. ResetWhenUpgradeOrRevive does not clear it, and its private
        /// setter neither saves nor broadcasts.
        /// </summary>
        CodeStage.AntiCheat.ObscuredTypes.ObscuredInt totalFastFightNum;

        ObscuredInt fastFightNum;
        ObscuredInt duelNum;
        ObscuredInt refineNum;
        ObscuredInt buildEquipNum;
        ObscuredInt purchaseGoldNum;

        /// <summary>
        /// A plain int whose setter does nothing else. It is persisted only when another change
        /// calls Save.
        /// </summary>
        int fastFightState;

        /// <summary>
        /// 最高主线关卡
        /// </summary>
        ObscuredInt maxStage;

        /// <summary>
        /// 最高战力
        /// </summary>
        ObscuredInt maxFight;

        /// <summary>
        /// 战斗失败中BOSS的次数
        /// </summary>
        ObscuredInt killBossFailTimes;

        /// <summary>
        /// Clears everything, including the lifetime total and the records. maxStage starts at 1
        /// rather than 0. Values are written to fields or to setters that do not save, so nothing
        /// is stored until the next Save.
        /// </summary>
        public override void InitNewHeroData()
        {
            melEquipNum = 0;
            fastFightNum = 0;
            duelNum = 0;
            refineNum = 0;
            buildEquipNum = 0;
            purchaseGoldNum = 0;
            TotalFastFightNum = 0;
            maxStage = 1;
            killBossFailTimes = 0;
            maxFight = 0;
            FastFightState = 0;
        }

        /// <summary>
        /// Hash values are unboxed with an (int) cast. "newValue" must therefore hold a boxed int,
        /// or the cast throws. Keys that are not listed here are ignored.
        /// </summary>
        public void DataEventHandler(string key, Hashtable hash)
        {
            if (key == "Melt_EquipNum")
            {
                // Goes through the property, so each event causes one broadcast and one Save. For
                // example, 3 melted pieces on a count of 10 gives 13.
                MeltEquipNum += (int)hash["newValue"];
            }
            else if (key == "OneKeyRefine" || key == "Refine")
            {              
                RefineNum++;
            }
            else if (key == "QuickRefine")
            {
                int newV = (int)hash["newValue"];
                // A quick refine adds the batch size, for example 5, instead of 1.
                RefineNum += newV;
            }
            else if (key == "BuildAEquip")
            {
                BuildEquipNum++;
            }
            else if (key == "FastFight")
            {
                // Raises both the resettable per-hero count and the lifetime total. Only
                // FastFightNum's setter saves.
                FastFightNum++;
                TotalFastFightNum++;
            }
            else if (key == "buyGoldOnce")
            {
                PurchaseGoldNum++;
            }
            else if (key == "buyGoldFive")
            {
                // A five-pack purchase counts as five, so a count of 2 becomes 7.
                PurchaseGoldNum += 5;
            }
            else if (key == "endPvp")
            {
                DuelNum++;
            }
            else if(key  == "SetCurMaxStage")
            {
                // Records only ever rise. For example, a stored 12 with the hero now at stage 10
                // stays 12.
                if (User.Me.CurHero.CurMaxStage > MaxStage)
                    MaxStage = User.Me.CurHero.CurMaxStage;
            }
            else if(key == "TotalPowerChange")
            {
                // The same high-water rule applies to the hero's TotalPower.
                if(User.Me.CurHero.TotalPower>MaxFight)
                {
                    MaxFight = User.Me.CurHero.TotalPower;
                }
            }
        }

        public ObscuredInt MeltEquipNum
        {
            get
            {
                return melEquipNum;
            }
            set
            {
                melEquipNum = value;
                // "oldValue" is sent as 0 rather than the previous count, so listeners must read
                // the total from "newValue". None of the keys these setters cast is one that
                // DataEventHandler reacts to.
                Singleton<MessageManager>.Instance.CastEvent("Data", "TotalMeltNum", MMUIHelper.Hash("oldValue", 0, "newValue", melEquipNum));
                Save();
            }
        }

        /// <summary>
        /// 累计使用X次加速战斗功能
        /// </summary>
        public ObscuredInt TotalFastFightNum
        {
            get { return totalFastFightNum; }
            private set { totalFastFightNum = value; }
        }

        public ObscuredInt FastFightNum
        {
            get
            {
                return fastFightNum;
            }
            set
            {
                fastFightNum = value;
                Singleton<MessageManager>.Instance.CastEvent("Data", "FastFightNum", MMUIHelper.Hash("oldValue", 0, "newValue", fastFightNum));
                Save();
            }
        }

        public ObscuredInt DuelNum
        {
            get
            {
                return duelNum;
            }
            set
            {
                duelNum = value;
                Singleton<MessageManager>.Instance.CastEvent("Data", "DuelNum", MMUIHelper.Hash("oldValue", 0, "newValue", duelNum));
                Save();
            }
        }

        public ObscuredInt RefineNum
        {
            get
            {
                return refineNum;
            }
            set
            {
                refineNum = value;
                Singleton<MessageManager>.Instance.CastEvent("Data", "RefineNum", MMUIHelper.Hash("oldValue", 0, "newValue", refineNum));
                Save();
            }
        }

        public ObscuredInt BuildEquipNum
        {
            get{ return buildEquipNum; }
            set
            {
                buildEquipNum = value;
                Singleton<MessageManager>.Instance.CastEvent("Data", "BuildEquipNum", MMUIHelper.Hash("oldValue", 0, "newValue", buildEquipNum));
                Save();
            }
        }
        /// <summary>
        /// 累计点击x次兑换金币按钮
        /// </summary>
        public ObscuredInt PurchaseGoldNum
        {
            get 
            { 
                return purchaseGoldNum; 
            }
            set
            {
                // Saves without broadcasting, unlike the counters above.
                purchaseGoldNum = value;
                Save();
            }
        }

        /// <summary>
        /// 最高主线关卡
        /// </summary>
        public ObscuredInt MaxStage
        {
            get
            {
                return maxStage;
            }
            // Saves without broadcasting. DataEventHandler only ever assigns it a larger value.
            set
            {
                maxStage = value;
                Save();
            }
        }

        public ObscuredInt MaxFight
        {
            get
            {
                return maxFight;
            }
            set
            {
                maxFight = value;
                Save();
            }
        }

        public ObscuredInt KillBossFailTimes
        {
            get { return killBossFailTimes; }
            set
            {
                killBossFailTimes = value;
                Save();
            }
        }

        /// <summary>
        /// Must be called before any statistics update. The same handler serves both channels and
        /// tells events apart by key alone.
        /// </summary>
        public override void InitEventListener()
        {
            Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Stage");
            Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Data");
        }

        /// <summary>
        /// 当合成或重生更高阶英雄的时候，统计数据要重置
        /// </summary>
        public void ResetWhenUpgradeOrRevive()
        {
            // Clears only the five per-hero counters, directly and without broadcasts, then saves
            // once. The lifetime fast-fight total, gold purchases, stage and power records, boss
            // failures and FastFightState are kept.
            melEquipNum = 0;
            fastFightNum = 0;
            duelNum = 0;
            refineNum = 0;
            buildEquipNum = 0;
            Save();
        }

        public int FastFightState
        {
            get { return fastFightState; }
            set { fastFightState = value; }
        }

        /// <summary>
        /// Every saving setter ends here, so each single change writes local storage and also calls
        /// the server save. The snapshot is returned to the caller as well.
        /// </summary>
        public GameStatisticsSaveData Save()
        {
            GameStatisticsSaveData data = new GameStatisticsSaveData();
            data.MeltEquipNum = MeltEquipNum;
            data.FastFightNum = FastFightNum;
            data.DuelNum = DuelNum;
            data.RefineNum = RefineNum;
            data.BuildEquipNum = BuildEquipNum;
            data.TotalFastFightNum = TotalFastFightNum;
            data.PurchaseGoldNum = PurchaseGoldNum;
            data.MaxStage = MaxStage;
            data.MaxFight = MaxFight;
            data.KillBossFailTimes = KillBossFailTimes;
            data.FastFightState = FastFightState;
            LocalSaveDataManager.Instance.SaveHeroData("_GameSystemData", data);
            Singleton<ServerDataManager>.Instance.SaveServerGameStatistics(data);
            return data;
        }

        public void Load()
        {
            // Reads the same "_GameSystemData" key that Save writes. Values are assigned so that
            // no events fire and no save follows.
            GameStatisticsSaveData data = LocalSaveDataManager.Instance.LoadHeroData<GameStatisticsSaveData>("_GameSystemData");
            melEquipNum = data.MeltEquipNum;
            fastFightNum = data.FastFightNum;
            duelNum = data.DuelNum;
            refineNum = data.RefineNum;
            buildEquipNum = data.BuildEquipNum;
            purchaseGoldNum = data.PurchaseGoldNum;
            TotalFastFightNum = data.TotalFastFightNum;
            maxStage = data.MaxStage;
            maxFight = data.MaxFight;
            killBossFailTimes = data.KillBossFailTimes;
            FastFightState = data.FastFightState;
        }

        public void LoadServerSaveData(JsonData data)
        {
            // The server payload nests the statistics under gameStatisticData.GameStatisticData.
            // That inner value is turned into text and deserialized into the same shape Save
            // produces.
            JsonData serverData = data["gameStatisticData"];

            GameStatisticsSaveData gsData =JsonHelper.Deserialize<GameStatisticsSaveData>(serverData["GameStatisticData"].ToString());

            buildEquipNum = gsData.BuildEquipNum;
            duelNum = gsData.DuelNum;
            fastFightNum = gsData.FastFightNum;
            melEquipNum = gsData.MeltEquipNum;
            refineNum = gsData.RefineNum;
            purchaseGoldNum = gsData.PurchaseGoldNum;
            TotalFastFightNum = gsData.TotalFastFightNum;
            maxStage = gsData.MaxStage;
            maxFight = gsData.MaxFight;
            killBossFailTimes = gsData.KillBossFailTimes;
            FastFightState = gsData.FastFightState;
        }
    }
}
