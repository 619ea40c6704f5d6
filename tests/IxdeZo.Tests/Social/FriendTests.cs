/*
 * Walks the friend flow end to end: the hero finds a player made by OtherPlayer and sends a friend
 * request. That player accepts and sends a friend coin through its own server requests. The hero
 * then collects the coin and opens the player-info popup. Each step waits for the FriendsManager
 * or UI state that the server's reply sets.
 */
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using LitJson;
using Xunit;

namespace IxdeZo.Tests.Social
{
    /// <summary>J49: finding a player, befriending, friend coins and the player-info popup.</summary>
    public class FriendTests
    {
        [Fact]
        public void J49_AFoundPlayerBecomesAFriendSendsACoinAndShowsItsInfo()
        {
            HeroInfo hero = HeroGame.NewHero("交友者");
            OtherPlayer other = new OtherPlayer("路人乙");
            FriendsManager friends = FriendsManager.Instance;

            friends.SearchFriend(other.Name);
            // SearchedFriend is filled in by the search reply.
            AccountGame.Until(() => friends.SearchedFriend != null);
            Assert.Equal(other.HeroUUID, friends.SearchedFriend.UUID);
            friends.SendFriendRequest(friends.SearchedFriend);
            // SearchedFriend is cleared again once the request is sent, which is the signal to
            // look at the other player's pushes.
            AccountGame.Until(() => friends.SearchedFriend == null);
            JsonData request = other.Last("newFriendRequest");
            Assert.Equal(hero.HeroUUID, (string)request["HeroUUID"]);

            JsonData accept = new JsonData();
            accept["targetUUID"] = hero.HeroUUID;
            // Accepting needs the request ID that came with the other player's newFriendRequest
            // push.
            accept["friendRequestId"] = request["RequestId"];
            Assert.True((bool)other.AskAsMe("addFriend", accept)["isSuccess"]);
            AccountGame.Until(() => friends.FriendsList.Exists(f => f.UUID == other.HeroUUID));

            JsonData coin = new JsonData();
            coin["HeroUUID"] = hero.HeroUUID;
            Assert.True((bool)other.AskAsMe("sendFriendCoin", coin)["isSuccess"]);
            // The balance is taken before the claim, so the gain can be compared with
            // SendFriendCoinNumOnce.
            int coins = hero.FriendCoin;
            friends.ReceiveFriendCoin(friends.FriendsList.Find(f => f.UUID == other.HeroUUID));
            AccountGame.Until(() => (int)hero.FriendCoin > coins);
            Assert.Equal(coins + CommonData.Instance.SendFriendCoinNumOnce, (int)hero.FriendCoin);

            friends.ShowSimpleInfo(other.HeroUUID);
            AccountGame.Until(() => Account.AccountGame.Active("UIRoot/CommonHeroInfoPopup"));
            // The popup's name label must show the other player's name.
            Assert.Equal(other.Name, Account.AccountGame.Text("UIRoot/CommonHeroInfoPopup/label_name"));
        }
    }
}
