/*
 * Each test builds a new hero with NewHero and sets its currencies directly on User.Me.CurHero. It
 * then drives a store through the same manager calls the store windows make, or through Tap on the
 * window's buttons. Afterwards it checks two things: the client-side state, and the JSON the
 * server now holds for the hero, read through ServerCopy. Until runs frames until a condition
 * holds, for results that arrive through the server connection. World.Push sends a server push to
 * one hero's client, and Won sums the diamonds a draw paid out.
 */
using System.Collections.Generic;
using System.Linq;
using FensaVel.UI;
using IxdeZo.Data;
using LitJson;
using UnityEngine;
using Xunit;
using static IxdeZo.Tests.Account.AccountGame;
using static IxdeZo.Tests.HeroGame;
using static IxdeZo.Tests.Stores.ShopGame;

namespace IxdeZo.Tests.Stores
{
    /// <summary>Jobs J31–J36: the stores, through the managers the store windows call.</summary>
    public class StoreTests
    {
        /// <summary>
        /// Entry 1 is bought with ample diamonds and gold, and IsCostAvailable is asserted first so
        /// that a funds failure shows up apart from a purchase failure. The sold-out flag must then
        /// be set on the client and in the server's commonStoreData. An empty needRefreshStore push
        /// must clear every sold-out flag.
        /// </summary>
        [Fact]
        public void J31_MysteryStoreSellsItsGoodsOnceAndRefreshesOnThePush()
        {
            string uuid = NewHero("神秘商人").HeroUUID;
            StoreManager store = StoreManager.Instance;
            Assert.Equal(6, store.AllStoreItemInfo.Count);
            User.Me.CurHero.Diamond = 100000;
            User.Me.CurHero.Gold = 10000000f;

            StoreItemInfo item = store.AllStoreItemInfo[1];
            Assert.True(RewardHelper.IsCostAvailable(item.ThisUsedItemType, item.Price));
            store.PurchaseItem(item);
            Assert.True(item.IsSoldOut);
            // No frames run between the purchase and this check, so the sold-out flag is expected
            // on the server as soon as PurchaseItem returns.
            Assert.Contains("\"IsSoldOut\":true", ServerCopy("commonStoreData")["StoreItemData"].ToString());

            World.Push(uuid, "needRefreshStore", JsonMapper.ToObject("{}"));
            // The push reaches the client through its connection, so frames are pumped until the
            // store has refreshed.
            Until(() => !store.AllStoreItemInfo.Values.Any(i => i.IsSoldOut));
        }

        /// <summary>
        /// Only the direction is checked: after one paid refresh the next refresh price must be
        /// above the first, whatever the amounts.
        /// </summary>
        [Fact]
        public void J31_PaidRefreshCostsMoreEachTime()
        {
            NewHero("刷新商店");
            StoreManager store = StoreManager.Instance;
            int first = store.CurrentRefreshPrice;
            store.RefreshStoreItemInfo();
            Assert.True(store.CurrentRefreshPrice > first);
        }

        /// <summary>
        /// The first draw has one diamond too few, and it must leave both the diamonds and the draw
        /// count untouched. The second draw has 10000 diamonds and pays GoldOncePrice, plus any
        /// diamonds the single reward holds. With a price of 300 and a 50-diamond reward, for
        /// example, the expected balance is 10000 - 300 + 50 = 9750.
        /// </summary>
        [Fact]
        public void J32_GoldDrawCostsDiamondsAndShowsItsReward()
        {
            NewHero("抽天赋");
            int price = GeniusStoreManager.Instance.GoldOncePrice;
            User.Me.CurHero.Diamond = price - 1;
            // The object carries nothing but its name, which is all StartLottery is given to tell
            // which draw was asked for.
            GameObject button = new GameObject("btn_goldOnce");
            LotteryHelper.StartLottery(button);
            Assert.Equal(price - 1, (int)User.Me.CurHero.Diamond);
            Assert.Equal(0, (int)GeniusStoreManager.Instance.GoldOnceTimes);

            User.Me.CurHero.Diamond = 10000;
            LotteryHelper.StartLottery(button);
            // The draw itself may pay diamonds.
            CommonRewardData reward = Assert.Single(GeniusStoreManager.Instance.CurrentRewardList);
            int won = reward.RewardType == CommonRewardType.Diamond ? reward.Value : 0;
            Assert.Equal(10000 - price + won, (int)User.Me.CurHero.Diamond);
            Assert.Equal(1, (int)GeniusStoreManager.Instance.GoldOnceTimes);
            Until(() => Active("UIRoot/DrawingRewardPopup"));
            // The draw count must also reach the server's geniusStoreData.
            Assert.Contains("\"goldOnceTimes\":1", ServerCopy("geniusStoreData")["GeniusStoreData"].ToString());
        }

        /// <summary>
        /// The window is opened and its buttons are tapped by path. The first ten-draw costs
        /// nothing, and its ten rewards include the first genius of the hero's damage type, taken
        /// from the mage list. The retry from the reward popup pays GoldTencePrice.
        /// </summary>
        [Fact]
        public void J32_TheStoreWindowsGoldTenDrawAndItsRetryByTaps()
        {
            NewHero("十连抽", HeroType.Mage);
            User.Me.CurHero.Diamond = 10000;
            MMUIManager.Instance.OpenWindow("StoreWindow");
            Tap("UIRoot/StoreWindow/geniusPage/gold/btn_goldTence");
            List<CommonRewardData> rewards = GeniusStoreManager.Instance.CurrentRewardList;
            Assert.Equal(10, rewards.Count);
            // It holds the first genius of the hero's damage type.
            Assert.Contains(rewards, r => r.RewardType == CommonRewardType.Genius && r.Genius.Id == LocalData.Instance.MagicFirstList[0].Id);
            // The first ten-pack is free (any diamonds won come on top).
            int diamond = 10000 + Won();
            // diamond is read after the free draw, so it holds only that draw's winnings on top of
            // 10000.
            Assert.Equal(diamond, (int)User.Me.CurHero.Diamond);
            Until(() => Active("UIRoot/DrawingRewardPopup/btn_retry"));

            // The retry pays diamonds.
            Tap("UIRoot/DrawingRewardPopup/btn_retry");
            // Won now sums the retry's reward list, which has replaced the first draw's list. With
            // diamond 10030, a price of 2000 and nothing won, for example, 8030 is expected.
            Assert.Equal(diamond - GeniusStoreManager.Instance.GoldTencePrice + Won(), (int)User.Me.CurHero.Diamond);
            // The count is 2 because the free first draw is counted as well.
            Assert.Equal(2, (int)GeniusStoreManager.Instance.GoldTenceTimes);
            Until(() => Active("UIRoot/DrawingRewardPopup/btn_retry"));

            // A destroyed store window no longer hears the data messages.
            Object.Destroy(Player.Find("UIRoot/StoreWindow"));
            // Object.Destroy takes effect at the end of the frame, so one frame is run before the
            // Data listeners are inspected. Neither page UI may remain bound after its window is
            // gone.
            Player.RunFrames(1);
            Assert.DoesNotContain(MessageManager.Instance.BindingList["Data"], l => l.Target is IxdeZo.UI.StoreGeniusPageUI || l.Target is IxdeZo.UI.DressStorePageUI);
        }

        /// <summary>
        /// Adds up the Value of every Diamond reward in the current draw list, giving 0 when there
        /// are none.
        /// </summary>
        static int Won()
        {
            return GeniusStoreManager.Instance.CurrentRewardList.Where(r => r.RewardType == CommonRewardType.Diamond).Sum(r => r.Value);
        }

        /// <summary>
        /// The hero is given exactly item.Price of item 1, and the purchase is made by tapping
        /// item_1's button on the dress page. That item must show as sold out, with its soldOut
        /// marker active, and its fashion must be in the bag.
        /// </summary>
        [Fact]
        public void J33_TheStoreWindowSellsAFashionForFashionCoinsByTaps()
        {
            NewHero("时装店");
            StoreItemInfo item = DressStoreManager.Instance.AllDressItemDic[1];
            User.Me.CurHero.AddNewItem(ItemManager.Instance.AllItemDic[1], item.Price);
            MMUIManager.Instance.OpenWindow("StoreWindow");
            Tap("UIRoot/StoreWindow/dressPage/items/item_1/btn_purchase");
            Assert.True(item.IsSoldOut);
            Assert.True(Active("UIRoot/StoreWindow/dressPage/items/item_1/soldOut"));
            Assert.Contains(User.Me.CurHero.BagFashionList, f => f.FasionId == item.Dress.FasionId);
        }

        /// <summary>
        /// Guild gold is set to three times the price, and the item is bought twice. Only one
        /// purchase may succeed: with a price of 100, the balance goes from 300 to 200, and the
        /// item is then sold out. The second call must pay nothing.
        /// </summary>
        [Fact]
        public void J34_GuildStoreSpendsGuildGoldUpToTheLimit()
        {
            NewHero("公会商人");
            GuildStoreItemInfo item = GuildStoreManager.Instance.AllGuildStoreInfo[2];
            GuildDataManager.Instance.MyGuildGoldNumber = item.Price * 3;
            GuildStoreManager.Instance.PurchaseItem(item);
            GuildStoreManager.Instance.PurchaseItem(item);
            Assert.Equal(item.Price * 2, GuildDataManager.Instance.MyGuildGoldNumber);
            Assert.True(item.IsSoldOut);
            Assert.NotNull(ServerCopy("guildStoreData"));
        }

        /// <summary>
        /// SellItem is the purchase call here. Without pet coins it must leave the item unsold.
        /// With exactly item.Price pet coins, it must spend them all and leave item.Value of the
        /// bought item in the bag.
        /// </summary>
        [Fact]
        public void J35_PetStoreSellsForPetCoinsOnly()
        {
            NewHero("宠物商店");
            StoreItemInfo item = PetStoreManager.Instance.PetStoreItemList[2];
            ItemInfo petCoin = ItemManager.Instance.AllItemDic[22];
            PetStoreManager.Instance.SellItem(item);
            Assert.False(item.IsSoldOut);

            User.Me.CurHero.AddNewItem(petCoin, item.Price);
            PetStoreManager.Instance.SellItem(item);
            Assert.Equal(0, User.Me.CurHero.ItemInfoList[petCoin]);
            Assert.Equal(item.Value, User.Me.CurHero.ItemInfoList[item.Item]);
        }

        /// <summary>
        /// The first buy costs 10 diamonds and must raise the gold. The daily buys left are then
        /// used up, and one further buy must cost no diamonds.
        /// </summary>
        [Fact]
        public void J36_BuyGoldIsCappedByTheVipLevel()
        {
            NewHero("买金币");
            User.Me.CurHero.Diamond = 100000;
            float gold = User.Me.CurHero.Gold;
            PurchaseGoldManager.Instance.BuyOnce();
            Assert.True((float)User.Me.CurHero.Gold > gold);
            Assert.Equal(100000 - 10, (int)User.Me.CurHero.Diamond);

            // The count of buys left is read after the first purchase, so the loop buys only what
            // remains of the day's allowance.
            int left = DailyDataManager.Instance.LeftPurchaseGoldTime;
            for (int i = 0; i < left; i++)
            {
                PurchaseGoldManager.Instance.BuyOnce();
            }
            int diamonds = User.Me.CurHero.Diamond;
            PurchaseGoldManager.Instance.BuyOnce();
            Assert.Equal(diamonds, (int)User.Me.CurHero.Diamond);
            // After the refused buy, the day's counter is expected to stand one above the
            // privilege's PurchaseGoldTime; for example, 6 with a PurchaseGoldTime of 5.
            Assert.Equal(PrivilegeManager.Instance.Privilege.PurchaseGoldTime + 1, (int)DailyDataManager.Instance.PurchaseGoldTime_Num);
        }
    }
}
