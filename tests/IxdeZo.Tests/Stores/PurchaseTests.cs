/*
 * Tests real-money purchases against the in-process GameServer through ShopGame.PayFor. The first
 * is a payment the server confirms while the game never gets the SDK's message. Then come a month
 * card with its daily claim, and VIP gifts that pay out only once a purchase raises the privilege.
 * Diamond and honour totals are read from User.Me.CurHero before and after, and Until runs frames
 * until the expected value arrives.
 */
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
        public void J37_APurchasePaidWhileTheGameWasAwayIsClaimedOnItsReturn()
        {
            NewHero("断线充值");
            int diamonds = User.Me.CurHero.Diamond;
            // With message: false the server is paid but the game is not told, so the diamonds
            // must stay as they were.
            PayFor("ixdezo.diamond30", message: false);
            Player.RunFrames(5);
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);

            // Back in the game the connection is made again and the server answers with a "refresh".
            GameServerHost.DropConnections();
            // diamond30 is expected to add 600 diamonds and raise the privilege to level 2.
            Until(() => (int)User.Me.CurHero.Diamond == diamonds + 600);
            Assert.Equal(2, (int)PrivilegeManager.Instance.UserPrivilege);
        }

        [Fact]
        public void J38_MonthCardDailyClaim()
        {
            NewHero("月卡用户");
            MonthCardManager cards = MonthCardManager.Instance;
            PayFor("ixdezo.monthcard");
            Until(() => cards.IsMonthCardUser);
            int diamonds = User.Me.CurHero.Diamond;
            int honour = User.Me.CurHero.CurrentHonour;
            // Reply hooks the server's messages before StartGetTodayMonthCard sends, so the
            // receiveMonthCard answer cannot be missed.
            Assert.True((bool)Reply("receiveMonthCard", cards.StartGetTodayMonthCard)["isSuccess"]);
            Assert.Equal(diamonds + 100, (int)User.Me.CurHero.Diamond);
            Assert.Equal(honour + 500, (int)User.Me.CurHero.CurrentHonour);
            Assert.True(cards.HasTodayMonthCardGet);
        }

        [Fact]
        public void J39_VipGiftsOpenWithTheVipLevel()
        {
            NewHero("贵宾");
            int diamonds = User.Me.CurHero.Diamond;
            // Without a purchase, claiming the level 1 gift adds nothing.
            PrivilegeManager.Instance.ReceiveReward(1);
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);

            PayFor("ixdezo.diamond6");
            Until(() => (int)User.Me.CurHero.Diamond == diamonds + 120);
            PrivilegeManager.Instance.ReceiveReward(1);
            // The total goes from +120 to +220, so the level 1 gift adds 100. The level 2 gift
            // that follows adds nothing here.
            Assert.Equal(diamonds + 220, (int)User.Me.CurHero.Diamond);
            PrivilegeManager.Instance.ReceiveReward(2);
            Assert.Equal(diamonds + 220, (int)User.Me.CurHero.Diamond);
            // The server's copy of privilegeRewardData must now mark a gift as claimed.
            Assert.Contains("true", ServerCopy("privilegeRewardData")["PrivilegeRewardData"].ToString());
        }
    }
}
