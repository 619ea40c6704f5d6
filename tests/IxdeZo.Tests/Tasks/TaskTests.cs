/*
 * Tests for the task, sign-in, activity, turntable and ranking managers, each on a new hero made
 * by NewHero. Cast fires a Data event, so task trackers can count progress without any play taking
 * place. Rewards are then claimed through the managers, and the results are checked on
 * User.Me.CurHero and in the server's copy of the save. Day changes and reloads are produced by
 * editing the server's hero record in World.Heroes, then dropping connections or calling Restart.
 * Until and Reply pump frames for anything that comes back from the server.
 */
using GameServer;
using IxdeZo.Data;
using LitJson;
using UnityEngine;
using Xunit;
using static IxdeZo.Tests.Account.AccountGame;
using static IxdeZo.Tests.HeroGame;
using static IxdeZo.Tests.Stores.ShopGame;

namespace IxdeZo.Tests.Tasks
{
    /// <summary>Jobs J40–J47: tasks, sign-in, activities, the wheel and the rankings.</summary>
    public class TaskTests
    {
        /// <summary>
        /// Fires a Data event on MessageManager carrying 0, newValue and the key, the channel that
        /// trackers listen on for changes to that stat.
        /// </summary>
        static void Cast(string key, int newValue)
        {
            MessageManager.Instance.CastEvent("Data", 0, newValue, key);
        }

        /// <summary>
        /// Claiming task 1 before it is complete must pay nothing. One FastFightNum event completes
        /// it. The claim pays 20 diamonds and 20 liveness, and it pays only once. Completing and
        /// claiming task 2 then fills liveness chest 1, whose claim brings the total to 70 diamonds
        /// over the start.
        /// </summary>
        [Fact]
        public void J40_DailyTaskCountsItsEventThenPaysAndFillsTheLivenessChest()
        {
            NewHero("每日任务");
            EDTaskManager tasks = EDTaskManager.Instance;
            DailyTaskInfo fight = tasks.CurrentDailyTaskList.Find(t => t.ID == 1);
            ChestTaskInfo chest = tasks.CurrentChestTaskList.Find(t => t.ID == 1);
            int diamonds = User.Me.CurHero.Diamond;

            tasks.ReceiveTaskForServer(fight);
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);

            // The value sent is 7, yet CurrentValue becomes 1, because the task counts events
            // rather than taking the value. The key is checked with CurerntValue, the spelling the
            // save uses.
            Cast("FastFightNum", 7);
            Assert.True(fight.IsCompleted);
            Assert.Equal(1, fight.CurrentValue);
            Assert.Contains("\"CurerntValue\":1", ServerCopy("taskData")["Daily"].ToString());

            tasks.ReceiveTaskForServer(fight);
            Assert.Equal(diamonds + 20, (int)User.Me.CurHero.Diamond);
            Assert.Equal(20, tasks.TotalLiveness);
            Assert.False(chest.IsCompleted);
            // A repeated claim must leave liveness at 20.
            tasks.ReceiveTaskForServer(fight);
            Assert.Equal(20, tasks.TotalLiveness);

            // These three events are what task 2 needs. Its claim lifts liveness to the chest's
            // threshold, so the chest is complete before it is claimed.
            Cast("StageClear", 2);
            Cast("StageClear", 3);
            Cast("RushStage", 3);
            tasks.ReceiveTaskForServer(tasks.CurrentDailyTaskList.Find(t => t.ID == 2));
            Assert.True(chest.IsCompleted);
            tasks.ReceiveTaskForServer(chest);
            // The 70 covers the earlier 20 plus 50 from task 2 and the chest together.
            Assert.Equal(diamonds + 70, (int)User.Me.CurHero.Diamond);
            Assert.Equal(TaskCompleteType.Received, chest.ThisTaskCompleteType);
        }

        /// <summary>
        /// Task 1 and achievement 1 are claimed first. The server's dailyDay is then set to a past
        /// date and the connections are dropped. The game's next session must reset liveness and
        /// daily task 1, while the achievement keeps stage 1.
        /// </summary>
        [Fact]
        public void J40_ANewDayResetsDailyTasksAndLivenessButNotAchievements()
        {
            string uuid = NewHero("新的一天").HeroUUID;
            EDTaskManager tasks = EDTaskManager.Instance;
            Cast("FastFightNum", 1);
            tasks.ReceiveTaskForServer(tasks.CurrentDailyTaskList.Find(t => t.ID == 1));
            User.Me.CurHero.CurLevel = 10;
            Cast("LevelUp", 10);
            tasks.ReceiveTask(tasks.CurrentAchivementTaskInfo.Find(t => t.ID == 1));
            Assert.Equal(20, tasks.TotalLiveness);

            // World.Heroes holds the server's own record, so this edit is what the server reads at
            // the next login.
            World.Heroes[uuid]["dailyDay"] = "2000-01-01";
            GameServerHost.DropConnections();
            Until(() => tasks.TotalLiveness == 0);
            DailyTaskInfo fight = tasks.CurrentDailyTaskList.Find(t => t.ID == 1);
            Assert.False(fight.IsReceived);
            Assert.Equal(0, fight.CurrentValue);
            Assert.Equal(1, tasks.CurrentAchivementTaskInfo.Find(t => t.ID == 1).Stage);
        }

        /// <summary>
        /// Claiming duel task 4 must not mark it received at once. It becomes received only after
        /// frames run, and then pays 10 diamonds and 10 privilege money.
        /// </summary>
        [Fact]
        public void J40_VipPointsOfATaskWaitForTheServer()
        {
            NewHero("贵宾任务");
            DailyTaskInfo duel = EDTaskManager.Instance.CurrentDailyTaskList.Find(t => t.ID == 4);
            int diamonds = User.Me.CurHero.Diamond;
            Cast("DuelNum", 1);
            EDTaskManager.Instance.ReceiveTaskForServer(duel);
            Assert.False(duel.IsReceived);
            Until(() => duel.IsReceived);
            Assert.Equal(diamonds + 10, (int)User.Me.CurHero.Diamond);
            Assert.Equal(10, (int)PrivilegeManager.Instance.CurrentMoney);
        }

        /// <summary>
        /// A level of 12 completes stage 0 of achievement 1, and the claim pays 50. The achievement
        /// then moves to stage 1, which targets 20, so 12 no longer completes it. Reloading the
        /// save must keep stage 1 and the value 12.
        /// </summary>
        [Fact]
        public void J40_AchievementMovesToItsNextStageAndKeepsItAcrossALoad()
        {
            NewHero("成就");
            EDTaskManager tasks = EDTaskManager.Instance;
            AchievementTaskInfo level = tasks.CurrentAchivementTaskInfo.Find(t => t.ID == 1);
            int diamonds = User.Me.CurHero.Diamond;
            User.Me.CurHero.CurLevel = 12;
            Cast("LevelUp", 12);
            Assert.True(level.IsCompleted);
            tasks.ReceiveTask(level);
            Assert.Equal(diamonds + 50, (int)User.Me.CurHero.Diamond);
            Assert.Equal(1, level.Stage);
            Assert.Equal(20, level.TargetValue);
            Assert.False(level.IsCompleted);

            // The server's taskData is wrapped as {"taskData": ...}, which is the shape
            // LoadServerSaveData is given here.
            tasks.LoadServerSaveData(JsonMapper.ToObject("{\"taskData\":" + GameWorld.ToJson(ServerCopy("taskData")) + "}"));
            Assert.Equal(1, level.Stage);
            Assert.Equal(12, level.CurrentValue);
        }

        /// <summary>
        /// A sign-in pays 5000 gold once per day, and its position reaches the server. The total
        /// chest pays nothing at a count of 0, and 50 diamonds once TotalSignUpCount is 3.
        /// </summary>
        [Fact]
        public void J41_SignInOncePerDayAndTheTotalChestAfterEnoughDays()
        {
            NewHero("签到");
            SignUpManager signUp = SignUpManager.Instance;
            float gold = User.Me.CurHero.Gold;
            signUp.GetASignUpPrize();
            Assert.Equal(gold + 5000, (float)User.Me.CurHero.Gold);
            signUp.GetASignUpPrize();
            Assert.Equal(gold + 5000, (float)User.Me.CurHero.Gold);
            Assert.Contains("\"CurrentSignUpPositionID\":1", ServerCopy("signUpSaveData")["SignUpSaveData"].ToString());

            int diamonds = User.Me.CurHero.Diamond;
            signUp.GetATotalSignUpPrize();
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);
            signUp.TotalSignUpCount = 3;
            signUp.GetATotalSignUpPrize();
            Assert.Equal(diamonds + 50, (int)User.Me.CurHero.Diamond);

            // A later cycle's prize list, kept in the save, gives its own prizes after a restart:
            // its second day is 5000 gold where list 0 gives 20 diamonds.
            signUp.CurrentPrizeListID = 2;
            // Sign-in is made available again before saving; otherwise the claim after the restart
            // would be refused because of today's sign-in.
            signUp.isSignUpAvailable = true;
            signUp.SaveSignUpManagerData();
            // Restart returns the reloaded hero, and its gold is read before that cycle's
            // second-day prize is claimed.
            float before = Restart().Gold;
            SignUpManager.Instance.GetASignUpPrize();
            Assert.Equal(before + 5000, (float)User.Me.CurHero.Gold);
        }

        /// <summary>
        /// On the hero's first day, the genius ten-draw activity runs with a 0.8 discount, and both
        /// day counters read 1. The gift code succeeds once, putting two mails on the server
        /// record, and a second use fails. The day-2 login reward must be refused on day 1, and the
        /// day-1 reward pays 50.
        /// </summary>
        [Fact]
        public void J42_SevenDayLoginFromTheHerosFirstDayAndAGiftCodeOnce()
        {
            string uuid = NewHero("七日登录").HeroUUID;
            EDActivityManager activities = EDActivityManager.Instance;
            Assert.True(activities.AllActivityDic["btn_geniusTence"].IsInTime);
            Assert.Equal(0.8f, activities.GeniusDiscount);
            Assert.Equal(1, (int)activities.ActivityDay);
            Assert.Equal(1, (int)TimeLimitedGiftManager.Instance.TotalLoginDays);

            // Reply pumps frames until the exchangeGift answer reaches the game, then returns its
            // data.
            JsonData reply = Reply("exchangeGift", () => activities.SendChangeCode("XINSHOU"));
            Assert.True((bool)reply["isSuccess"]);
            Assert.Equal(2, World.Heroes[uuid]["mails"].Count);
            Assert.False((bool)Reply("exchangeGift", () => activities.SendChangeCode("XINSHOU"))["isSuccess"]);

            int diamonds = User.Me.CurHero.Diamond;
            activities.GetReward(activities.SevenDayLogInActivityDic[2]);
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);
            activities.GetReward(activities.SevenDayLogInActivityDic[1]);
            Assert.Equal(diamonds + 50, (int)User.Me.CurHero.Diamond);
            Assert.NotNull(ServerCopy("activityData"));
        }

        /// <summary>
        /// The edit passed to Restart gives the server record a past dailyDay for the login that
        /// follows. The day's dungeon and arena attempts must then be twice the DailyCommonData
        /// base values.
        /// </summary>
        [Fact]
        public void J42_ANewDayAtLoginDoublesTheDungeonAndArenaAttemptsWhileTheirActivitiesRun()
        {
            string uuid = NewHero("双倍次数").HeroUUID;
            Restart(() => World.Heroes[uuid]["dailyDay"] = "2000-01-01");
            DailyDataManager daily = DailyDataManager.Instance;
            Assert.Equal(daily.DailyCommonData.LeftDungeonStageRushTime * 2, (int)daily.LeftDungeonStageRushTime);
            Assert.Equal(daily.DailyCommonData.PvpTime * 2, (int)daily.LeftPvpRushTime);
        }

        /// <summary>
        /// Level 6 completes happy-seven task 1 but not task 2, and task 1 pays 20. GetAllReward
        /// does nothing while the seven days still run. After moving the register time back, it
        /// closes the event and adds one shard of the reward genius.
        /// </summary>
        [Fact]
        public void J43_HappySevenTaskPaysWhenTheLevelIsReached()
        {
            NewHero("七天乐");
            HappySevenDayManager happy = HappySevenDayManager.Instance;
            HappySevenActivityInfo first = happy.AllHappySevenActivityInfo.Find(t => t.ID == 1);
            User.Me.CurHero.CurLevel = 6;
            Cast("LevelUp", 6);
            Assert.True(first.IsCompleted);
            Assert.False(happy.AllHappySevenActivityInfo.Find(t => t.ID == 2).IsCompleted);

            int diamonds = User.Me.CurHero.Diamond;
            happy.ReceiveTask(first);
            Assert.Equal(diamonds + 20, (int)User.Me.CurHero.Diamond);
            Assert.Equal(1, happy.TaskReceiveNum);
            Assert.Contains("true", ServerCopy("happySevenData")["HappySevenData"].ToString());

            happy.GetAllReward();
            Assert.False(happy.IsSevenDayClose);

            // Day 10: the tasks are over and the prize, shards of genius 6, can be taken.
            happy.RegisterTime = ServerManager.Instance.CurrentServerTime.AddDays(-9);
            happy.RefreshHappySeven();
            happy.GetAllReward();
            Assert.True(happy.IsSevenDayClose);
            Assert.Equal(1, User.Me.CurHero.GeniusFragList[happy.HappySevenRewardID]);
        }

        /// <summary>
        /// Task 1 is claimed, and the server record's createdTime is put twelve days back before a
        /// restart. The test waits on the same record object it edited, so it expects the server to
        /// write happySevenRewarded into it, and the client to see the event as closed.
        /// </summary>
        [Fact]
        public void J43_AHeroBackOnDay12WithClaimedTasksIsSentTheGrandPrize()
        {
            NewHero("七天乐回归");
            User.Me.CurHero.CurLevel = 6;
            Cast("LevelUp", 6);
            HappySevenDayManager.Instance.ReceiveTask(HappySevenDayManager.Instance.AllHappySevenActivityInfo.Find(t => t.ID == 1));
            JsonData record = Record(User.Me.CurHero.HeroUUID);
            record["createdTime"] = System.DateTime.Now.AddDays(-12).ToString("yyyy-MM-dd HH:mm:ss");

            Restart();
            Until(() => record.ContainsKey("happySevenRewarded"));
            Assert.True(HappySevenDayManager.Instance.IsSevenDayClose);
        }

        /// <summary>
        /// The VIP deal is refused before any payment. Paying for the diamond6 product must
        /// complete sum-up activity 1 and raise the privilege to 1; the sum-up reward pays 60.
        /// </summary>
        [Fact]
        public void J44_PurchaseActivitiesFollowTheMoneyPaid()
        {
            NewHero("充值活动");
            PurchaseActivityInfo sumUp = PurchaseActivityManager.Instance.SumUpAcitvityList[1];
            SevenDayDiamondActivityInfo vipDeal = PurchaseActivityManager.Instance.AllSevenDayDic[1];
            User.Me.CurHero.Diamond = 1000;
            vipDeal.FinishTask();
            Assert.Equal(1000, (int)User.Me.CurHero.Diamond);

            PayFor("ixdezo.diamond6");
            Until(() => sumUp.IsCompleted && (int)PrivilegeManager.Instance.UserPrivilege == 1);
            int diamonds = User.Me.CurHero.Diamond;
            EDActivityManager.Instance.GetReward(sumUp);
            Assert.Equal(diamonds + 60, (int)User.Me.CurHero.Diamond);

            float gold = User.Me.CurHero.Gold;
            vipDeal.FinishTask();
            // The balance falls from diamonds + 60 to diamonds + 10, so the deal takes 50 diamonds
            // while paying 100000 gold.
            Assert.Equal(diamonds + 10, (int)User.Me.CurHero.Diamond);
            Assert.Equal(gold + 100000, (float)User.Me.CurHero.Gold);
            Assert.NotNull(ServerCopy("purchaseSevenDaily"));
        }

        /// <summary>
        /// With 100000 diamonds but no VIP, the fund purchase is refused. After the diamond30
        /// payment brings privilege 2, it succeeds. At level 10, fund entry 1 then pays 200
        /// diamonds.
        /// </summary>
        [Fact]
        public void J45_FundNeedsVip2AndPaysByLevel()
        {
            NewHero("成长基金");
            DevelopFundManager fund = DevelopFundManager.Instance;
            User.Me.CurHero.Diamond = 100000;
            fund.PurchaseFund();
            Assert.False(fund.IsFundPurchase);

            PayFor("ixdezo.diamond30");
            Until(() => (int)PrivilegeManager.Instance.UserPrivilege == 2);
            fund.PurchaseFund();
            Assert.True(fund.IsFundPurchase);

            DevelopFundInfo first = fund.AllDevelopFundInfo[1];
            User.Me.CurHero.CurLevel = 10;
            Cast("LevelUp", 10);
            int diamonds = User.Me.CurHero.Diamond;
            EDActivityManager.Instance.GetReward(first);
            Assert.Equal(diamonds + 200, (int)User.Me.CurHero.Diamond);
            Assert.NotNull(ServerCopy("developFund"));
        }

        /// <summary>
        /// The six turntable slots come from the server. One spin is available, the prize is one of
        /// those slots, and the spin count reaches the server's plateData.
        /// </summary>
        [Fact]
        public void J46_TurntableSlotsComeFromTheServer()
        {
            NewHero("转盘");
            TurnPlateManager plate = TurnPlateManager.Instance;
            Assert.Equal(6, plate.AllRewardInfo.Count);
            Assert.Equal(1, plate.AvailableTimes);
            PlateRewardInfo reward = plate.GetPlateReward();
            Assert.Equal(1, plate.TurnPlateTimes);
            Assert.Contains(plate.AllRewardInfo, slot => slot.Id == reward.Id);
            Assert.Contains("\"TurnPlateTimes\":1", ServerCopy("plateData")["plateReward"].ToString());
        }

        /// <summary>
        /// The rankings are fetched through Reply. On a new run this hero is the only row, so it
        /// ranks first. Chest 1 pays nothing until MaxFight is raised to 1500 and RefreshPowerFight
        /// runs; it then pays 50, and the claim reaches the server.
        /// </summary>
        [Fact]
        public void J47_PowerRankAndItsChest()
        {
            NewHero("战力榜");
            EDTotalRankManager ranks = EDTotalRankManager.Instance;
            Reply("getPowerRank", ranks.GetPowerRank);
            Assert.Single(ranks.PowerRank);
            Assert.Equal(1, User.Me.CurHero.PowerRank);
            Reply("getPvpDamageRank", ranks.GetPvpDamageRank);
            Assert.Single(ranks.PvpDamageRank);

            RankChestInfo chest = ranks.AllRankChestInfo[1];
            int diamonds = User.Me.CurHero.Diamond;
            ranks.GetChestReward(chest);
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);
            GameStatisticsData.Instance.MaxFight = 1500;
            ranks.RefreshPowerFight();
            ranks.GetChestReward(chest);
            Assert.Equal(diamonds + 50, (int)User.Me.CurHero.Diamond);
            Assert.Contains("true", ServerCopy("powerRankReward")["PowerRankReward"].ToString());
        }

        /// <summary>
        /// The hero gets 2000 diamonds and creates a guild, and frames run until it is in the
        /// guild. The guild ranking must then hold a single row with that guild's name and its
        /// positive total power, matching the guild's own data.
        /// </summary>
        [Fact]
        public void J47_GuildRankShowsEachGuildsNameAndPower()
        {
            NewHero("公会榜").Diamond = 2000;
            GuildDataManager.Instance.AskToCreateGuild("榜上公会", 3, TermsOfEntry.Free, 0, "");
            Until(() => GuildDataManager.Instance.MyCurrentGuildStatus.IsInGuild);
            EDTotalRankManager ranks = EDTotalRankManager.Instance;
            Reply("getGuildTotalPowerRank", ranks.GetGuildPowerRank);
            GuildTotalPowerInfo row = Assert.Single(ranks.GuildTotalPowerRank);
            Assert.Equal("榜上公会", row.guildName);
            Assert.True(row.guildTotalPower > 0);
            Assert.Equal(GuildDataManager.Instance.MyCurrentGuildStatus.BasicGuildData.GuildTotalPower, row.guildTotalPower);
            Assert.Equal("榜上公会", ranks.MyGuild.guildName);
        }
    }
}
