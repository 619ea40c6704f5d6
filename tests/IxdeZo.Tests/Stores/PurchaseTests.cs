using GameServer;
using IxdeZo.Data;
using UnityEngine;
using Xunit;
using static IxdeZo.Tests.Account.AccountGame;
using static IxdeZo.Tests.HeroGame;
using static IxdeZo.Tests.Stores.ShopGame;

namespace IxdeZo.Tests.Stores
{
    /// <summary>Jobs J37–J39: real-money purchases, the cards and the VIP gifts.</summary>
    public class PurchaseTests
    {
        [Fact]
        public void J37_DiamondsArriveOnlyForAPaidOrder()
        {
            string uuid = NewHero("充值的人").HeroUUID;
            int diamonds = User.Me.CurHero.Diamond;

            // The SDK's success message without the channel's payment notice grants nothing.
            PayFor("ixdezo.diamond6", paid: false);
            Player.RunFrames(10);
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);
            Assert.Equal(0, (int)SDKPayMentManager.Instance.AllPurchaseList["ixdezo.diamond6"].PurchaseTimes);

            PayFor("ixdezo.diamond6");
            Until(() => (int)User.Me.CurHero.Diamond == diamonds + 120);
            Assert.Equal(1, (int)SDKPayMentManager.Instance.AllPurchaseList["ixdezo.diamond6"].PurchaseTimes);
            Assert.Equal(1, (int)PrivilegeManager.Instance.UserPrivilege);
            Assert.True((bool)World.Heroes[uuid]["mails"][0]["IsReceived"]);

            // The same SDK message again finds no second paid order.
            SDKPayMentManager.Instance.GoPurchaseCallBack("ixdezo.diamond6");
            Player.RunFrames(10);
            Assert.Equal(diamonds + 120, (int)User.Me.CurHero.Diamond);
        }

        [Fact]
        public void J37_APurchasePaidWhileTheGameWasAwayIsClaimedOnItsReturn()
        {
            NewHero("断线充值");
            int diamonds = User.Me.CurHero.Diamond;
            PayFor("ixdezo.diamond30", message: false);
            Player.RunFrames(5);
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);

            // Back in the game the connection is made again and the server answers with a "refresh".
            GameServerHost.DropConnections();
            Until(() => (int)User.Me.CurHero.Diamond == diamonds + 600);
            Assert.Equal(2, (int)PrivilegeManager.Instance.UserPrivilege);
        }

        [Fact]
        public void J38_MonthCardDailyClaimOncePerDayForCardHolders()
        {
            NewHero("月卡用户");
            MonthCardManager cards = MonthCardManager.Instance;
            Assert.Equal("您还不是月卡用户", (string)Reply("receiveMonthCard", cards.StartGetTodayMonthCard)["error"]);

            PayFor("ixdezo.monthcard");
            Until(() => cards.IsMonthCardUser);
            int diamonds = User.Me.CurHero.Diamond;
            int honour = User.Me.CurHero.CurrentHonour;
            Assert.True((bool)Reply("receiveMonthCard", cards.StartGetTodayMonthCard)["isSuccess"]);
            Assert.Equal(diamonds + 100, (int)User.Me.CurHero.Diamond);
            Assert.Equal(honour + 500, (int)User.Me.CurHero.CurrentHonour);
            Assert.True(cards.HasTodayMonthCardGet);

            Assert.False((bool)Reply("receiveMonthCard", cards.StartGetTodayMonthCard)["isSuccess"]);
            Assert.Equal(diamonds + 100, (int)User.Me.CurHero.Diamond);
        }

        [Fact]
        public void J39_VipGiftsOpenWithTheVipLevel()
        {
            NewHero("贵宾");
            int diamonds = User.Me.CurHero.Diamond;
            PrivilegeManager.Instance.ReceiveReward(1);
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);

            PayFor("ixdezo.diamond6");
            Until(() => (int)User.Me.CurHero.Diamond == diamonds + 120);
            PrivilegeManager.Instance.ReceiveReward(1);
            Assert.Equal(diamonds + 220, (int)User.Me.CurHero.Diamond);
            PrivilegeManager.Instance.ReceiveReward(2);
            Assert.Equal(diamonds + 220, (int)User.Me.CurHero.Diamond);
            Assert.Contains("true", ServerCopy("privilegeRewardData")["PrivilegeRewardData"].ToString());
        }
    }
}
