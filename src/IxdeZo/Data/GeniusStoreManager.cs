/*
 * Runs the genius draw shop: silver and gold single and ten-pull draws fill CurrentRewardList and
 * grant each reward through RewardHelper.GetReward. Gold single draws guarantee a Genius on every
 * eleventh draw, tracked through GoldLeftTimes. The first two gold ten-pulls each give a starter
 * genius matched to the hero's damage type. After that, each ten-pull gives a luck-weighted
 * genius; the weight grows on every pull without a super genius and resets when one appears.
 * Counters are stored as GeniusStoreSaveData snapshots in local storage and on the server, and are
 * restored into backing fields so that no setter fires. A daily server refresh re-arms the free
 * gold draw once the genius module is unlocked.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using FensaVel;
using FensaVel.Guider;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 存储模块保存数据结构
    /// </summary>
    [Serializable]
    public class GeniusStoreSaveData
    {
        /// <summary>
        /// Snapshot of the manager's counters as plain int and bool fields, filled by
        /// SaveGeniusStoreSaveData and read by LoadGeniusStoreSaveData and LoadServerStoreData.
        /// </summary>
        public int goldOnceTimes;
        public bool IsTodayFree;
        public bool IsTenFreeGet;
        public int GoldTenceTimes;
        public int GoldTenceLuckWeight;
    }

    /// <summary>
    /// 原神殿的随机逻辑
    /// </summary>
    [Hotfix]
    [LuaCallCSharp]
    public class GeniusStoreManager : Singleton<GeniusStoreManager>
    {
        public int SilverOncePrice
        {
            get { return CommonData.Instance.SilverOncePrice; }
        }

        public int SilverTencePrice
        {
            get { return CommonData.Instance.SilverTencePrice; }
        }

        public int GoldOncePrice
        {
            get { return CommonData.Instance.GoldOncePrice; }
        }

        public int GoldTencePrice
        {
            get
            {
                //如果存在这个活动，得到这折扣
                if (EDActivityManager.Instance.IsInGeniusActivity)
                {
                    // The (int) cast truncates: a base price of 999 with a 0.9 discount gives
                    // 899.1, which becomes 899.
                    return (int) (CommonData.Instance.GoldTencePrice * EDActivityManager.Instance.GeniusDiscount);
                }
                else
                {
                    return CommonData.Instance.GoldTencePrice;
                }
            }
        }

        /// <summary>
        /// Counted by SilverOnce; it is not part of GeniusStoreSaveData.
        /// </summary>
        private int silverOnceDrawTimes = 0;

        private ObscuredInt goldOnceTimes = 0;
        private ObscuredInt goldTenceTimes = 0;
        /// <summary>
        /// 随机天赋时暂存的金钻幸运权重
        /// </summary>
        private int goldTenceLuckWeight = 0;

        public int SilverOnceDrawTimes
        {
            get { return silverOnceDrawTimes; }
            set { silverOnceDrawTimes = value; }
        }

        public int GoldLeftTimes
        {
            // Counts down through a cycle of eleven gold single draws. After 0 draws it gives 10,
            // after 7 it gives 3, and after 10 it gives 0, which is the guaranteed draw in
            // GoldOnce. After 11 draws the cycle restarts at 10.
            get { return 10 - ((int) (GoldOnceTimes) % 11); }
        }

        public ObscuredInt GoldOnceTimes
        {
            get { return goldOnceTimes; }
            set
            {
                goldOnceTimes = value;
                // The old value is passed as new minus one, which matches the ++ in GoldOnce;
                // every set also saves the whole snapshot.
                MessageManager.Instance.CastEvent("Data", goldOnceTimes-1,goldOnceTimes, "GoldOnce");
                SaveGeniusStoreSaveData();
            }
        }

        public ObscuredInt GoldTenceTimes
        {
            get { return goldTenceTimes; }
            set
            {
                goldTenceTimes = value;
                // Works like GoldOnceTimes; GoldTence and LimitGoldTence depend on this setter to
                // persist their results.
                MessageManager.Instance.CastEvent("Data", goldTenceTimes-1,goldTenceTimes, "GoldTence");
                SaveGeniusStoreSaveData();
            }
        }
        /// <summary>
        /// 标识是否今天是第一次抽取
        /// </summary>
        public ObscuredBool IsTodayFree;
        public ObscuredBool IsTenFreeGet;

        private string drawKey;
        public string DrawKey
        {
            get { return drawKey; }
            set { drawKey = value; }
        }
        
        /// <summary>
        /// Holds only the latest draw: each draw method clears it before filling it.
        /// </summary>
        public List<CommonRewardData> CurrentRewardList = new List<CommonRewardData>();

        /// <summary>
        /// 白银一抽
        /// </summary>
        public void SilverOnce()
        {
            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Clear();
            Singleton<GeniusStoreManager>.Instance.CurrentRewardList
                .Add(RewardHelper.GetARandomReward(RandomType.SilverOnce));
            foreach (var subReward in Singleton<GeniusStoreManager>.Instance.CurrentRewardList)
            {
                RewardHelper.GetReward(subReward);
            }

            SilverOnceDrawTimes++;
            // The event fires after the rewards are granted, so listeners see the filled
            // CurrentRewardList.
            MessageManager.Instance.CastEvent("Data", "SilverOnce");
            SaveGeniusStoreSaveData();
        }

        /// <summary>
        /// 白银十抽
        /// </summary>
        public void SilverTence()
        {
            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Clear();
            // Nine random silver rewards are drawn, then one GeniusFrag is inserted to make ten.
            for (int i = 0; i < 9; i++)
            {
                Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Add(
                    RewardHelper.GetARandomReward(RandomType.SilverOnce));
            }

            //0-8  保底插入一个天赋
            int index = UnityEngine.Random.Range(0, 9);
            // Random.Range with int arguments excludes its upper bound, so the index is 0 to 8 and
            // the guaranteed fragment never ends up last of the ten.
            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Insert(index,
                new CommonRewardData(CommonRewardType.GeniusFrag, GeniusManager.Instance.GetRandomGenius(), 1));

            foreach (var subReward in Singleton<GeniusStoreManager>.Instance.CurrentRewardList)
            {
                RewardHelper.GetReward(subReward);
            }

            MessageManager.Instance.CastEvent("Data", "SilverTence");
            SaveGeniusStoreSaveData();
        }

        /// <summary>
        /// 黄金一抽
        /// </summary>
        public void GoldOnce()
        {
            // Any gold single draw uses up the daily free flag, whether or not it was set.
            if ((bool) IsTodayFree)
            {
                IsTodayFree = false;
            }

            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Clear();
            // Checked before the counter is incremented. With GoldOnceTimes at 10, 21 or 32,
            // GoldLeftTimes is 0 and a Genius replaces the random reward.
            if (GoldLeftTimes == 0)
            {
                Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Add(new CommonRewardData(CommonRewardType.Genius,
                    GeniusManager.Instance.GetRandomGenius(), 1));
            }
            else
            {
                Singleton<GeniusStoreManager>.Instance.CurrentRewardList
                    .Add(RewardHelper.GetARandomReward(RandomType.GoldOnce));
            }

            foreach (var subReward in Singleton<GeniusStoreManager>.Instance.CurrentRewardList)
            {
                RewardHelper.GetReward(subReward);
            }

            // The setter casts the GoldOnce event with the old and new counts and saves.
            GoldOnceTimes++;
            SaveGeniusStoreSaveData();
        }

        /// <summary>
        /// 黄金十抽
        /// </summary>
        public void GoldTence()
        {
            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Clear();

            // The first two gold ten-draws (counts 0 and 1) take the starter path; the
            // luck-weighted path starts with the third.
            if (GoldTenceTimes<2)
            {
                LimitGoldTence();
            }
            else
            {
                for (int i = 0; i < 9; i++)
                {
                    Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Add(RewardHelper.GetARandomReward(RandomType.GoldTence));
                }

                //0-8  保底插入一个天赋
                int index = UnityEngine.Random.Range(0, 9);
                // The current luck weight is passed in for the guaranteed slot; how it shifts the
                // odds is decided inside GeniusManager.
                GeniusInfo tmpGeniusInfo = GeniusManager.Instance.GetRandomGenius(User.Me.CurHero.HeroType,goldTenceLuckWeight);
                Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Insert(index,
                    new CommonRewardData(CommonRewardType.Genius, tmpGeniusInfo, 1));
            
                //随机完在检查一次抽到了没有，有的话清空权重
                bool haveSuperGenius = CheckResult(CurrentRewardList);
                if (haveSuperGenius)
                {
                    goldTenceLuckWeight = 0;
                }
                else
                {
                    // With a delta of d, three ten-draws in a row without a super genius leave the
                    // weight at 3d for the fourth.
                    goldTenceLuckWeight += UniData.Instance.GoldTenceLuckWeightDelta;
                }
                foreach (var subReward in Singleton<GeniusStoreManager>.Instance.CurrentRewardList)
                {
                    RewardHelper.GetReward(subReward);
                }
            
                // Incremented after the weight update, so the save in the setter records the new
                // weight.
                GoldTenceTimes++;
            }
        }

        private void LimitGoldTence()
        {
            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Clear();

            for (int i = 0; i < 9; i++)
            {
                Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Add(RewardHelper.GetARandomReward(RandomType.GoldTence));
            }
            //0-8  保底插入一个天赋
            int index = UnityEngine.Random.Range(0, 9);
            GeniusInfo tmpGeniusInfo = null;
            // The starter genius is chosen by the hero's damage type; the luck weight is not
            // changed on this path.
            if (User.Me.CurHero.DamageType == DamageType.PhysicalDamage)
            {
                tmpGeniusInfo = GeniusManager.Instance.GetPhysicalFirstGenius();
            }
            else
            {
                tmpGeniusInfo = GeniusManager.Instance.GetMagicFirstGenius();
            }

            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Insert(index,
                new CommonRewardData(CommonRewardType.Genius, tmpGeniusInfo, 1));
            
            foreach (var subReward in Singleton<GeniusStoreManager>.Instance.CurrentRewardList)
            {
                RewardHelper.GetReward(subReward);
            }
            
            // This increment moves GoldTence off the starter path after two calls, and its setter
            // saves.
            GoldTenceTimes++;
        }
        
        /// <summary>
        /// 测试使用，金钻10抽
        /// </summary>
        public int GoldTenceTest()
        {
            // Runs the same luck-weighted draw and weight update as GoldTence, but grants no
            // rewards and leaves GoldTenceTimes unchanged. The changed weight is not saved here.
            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Clear();
            int haveSuperInt = 0;
            for (int i = 0; i < 9; i++)
            {
                Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Add(RewardHelper.GetARandomReward(RandomType.GoldTence));
            }
            //0-8  保底插入一个天赋
            int index = UnityEngine.Random.Range(0, 9);
            GeniusInfo tmpGeniusInfo = GeniusManager.Instance.GetRandomGenius(User.Me.CurHero.HeroType,goldTenceLuckWeight);
            Singleton<GeniusStoreManager>.Instance.CurrentRewardList.Insert(index,
                new CommonRewardData(CommonRewardType.Genius, tmpGeniusInfo, 1));
            
            //随机完在检查一次抽到了没有，有的话清空权重
            bool haveSuperGenius = CheckResult(CurrentRewardList);
            if (haveSuperGenius)
            {
                goldTenceLuckWeight = 0;
                haveSuperInt = 1;
            }
            else
            {
                goldTenceLuckWeight += UniData.Instance.GoldTenceLuckWeightDelta;
            }
            
            // Returns 1 when a super genius was drawn and 0 otherwise.
            return haveSuperInt;
        }

        public bool CheckResult(List<CommonRewardData> theList)
        {
            var haveSuperGenius = false;

            // Only Genius-type rewards are examined; an empty list, or one with no super genius
            // id, yields false.
            var geniusList = theList.FindAll(t => t.RewardType == CommonRewardType.Genius);
            var superGeniusList=new List<int>();
            // Archer and Warrior use the physical super list; every other hero type uses the magic
            // list.
            if (User.Me.CurHero.HeroType == HeroType.Archer || User.Me.CurHero.HeroType == HeroType.Warrior)
            {
                superGeniusList = GeniusManager.Instance.PhysicalSuperGeniusId;
            }
            else
            {
                superGeniusList = GeniusManager.Instance.MagicSuperGeniusId;
            }
            foreach (var subGenius in geniusList)
            {
                if (superGeniusList.Contains(subGenius.Genius.Id))
                {
                    haveSuperGenius = true;
                    break;
                }
            }
            return haveSuperGenius;
        }

        public void RefreshDrawingGenius(JsonData json)
        {
            // The reset runs only when the key is present and its value is true.
            if (json.Contains("needRefreshCommonData"))
            {
                bool needRefreshData = (bool)json["needRefreshCommonData"];
                if (needRefreshData)
                {
                    ResetGenius();
                }
            }
        }

        public override void InitEventListener()
        {
            AccountManager.Instance.TimeRelateEvent += RefreshDrawingGenius;
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += HandleOnServerMessageEvent;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetGenius;
        }
        
        private void HandleOnServerMessageEvent(string eventName, JsonData data)
        {

        }

        public void ResetGenius()
        {
            // The comparison is strictly greater, so a MaxStage equal to the unlock stage gives no
            // free draw. When the test fails, IsTodayFree keeps its value, and nothing is saved
            // here.
            if (GameStatisticsData.Instance.MaxStage > GuiderManager.Instance.AllModuleUnlockData[ModuleEnum.Genius].UnlockStage)
            {
                IsTodayFree = true;
            }
        }

        public override void InitNewHeroData()
        {
            // Backing fields are written directly, so no events fire and nothing is saved until
            // the next draw or explicit save.
            IsTenFreeGet = false;
            IsTodayFree=false;
            goldOnceTimes = 0;
            goldTenceTimes = 0;
            goldTenceLuckWeight = 0;
        }

        #region 用于保存本地数据
        

        /// <summary>
        /// 保存白银/黄金神殿本地数据
        /// </summary>
        public void SaveGeniusStoreSaveData()
        {
            GeniusStoreSaveData saveData = new GeniusStoreSaveData();
            // ObscuredInt and ObscuredBool values convert implicitly to the plain int and bool
            // fields of the snapshot.
            saveData.goldOnceTimes = goldOnceTimes;
            saveData.IsTodayFree = IsTodayFree;
            saveData.IsTenFreeGet = IsTenFreeGet;
            saveData.GoldTenceTimes = GoldTenceTimes;
            saveData.GoldTenceLuckWeight = goldTenceLuckWeight;
            
            // The same snapshot goes to local storage and to the server, so either load path
            // restores the same counters.
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("_GeniusStoreData", saveData);
            ServerDataManager.Instance.SaveGeniusStoreData(saveData);
        }

        /// <summary>
        /// 读取白银/黄金神殿本地数据
        /// </summary>
        public void LoadGeniusStoreSaveData()
        {
            GeniusStoreSaveData saveData =
                SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroData<GeniusStoreSaveData>("_GeniusStoreData");

            // Restored into backing fields to avoid the setters, which would cast events and save
            // again.
            goldOnceTimes = saveData.goldOnceTimes;
            IsTodayFree = saveData.IsTodayFree;
            IsTenFreeGet = saveData.IsTenFreeGet;
            goldTenceTimes = saveData.GoldTenceTimes;
            goldTenceLuckWeight = saveData.GoldTenceLuckWeight;
        }

        #endregion

        #region 神殿存储服务器逻辑

        public void LoadServerStoreData(JsonData data)
        {
            // Expects data.geniusStoreData.GeniusStoreData to hold the snapshot as a JSON string.
            JsonData trasnData = data["geniusStoreData"];
            var genieSaveData = JsonHelper.Deserialize<GeniusStoreSaveData>(trasnData["GeniusStoreData"].ToString());
            IsTodayFree = genieSaveData.IsTodayFree;
            goldOnceTimes = genieSaveData.goldOnceTimes;
            IsTenFreeGet = genieSaveData.IsTenFreeGet;
            goldTenceTimes = genieSaveData.GoldTenceTimes;
            goldTenceLuckWeight = genieSaveData.GoldTenceLuckWeight;
        }

        #endregion
    }
}
