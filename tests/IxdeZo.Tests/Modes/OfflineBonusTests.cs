/*
 * Checks the login offline bonus and the hourly gift in one test. The first run records the hero's
 * gold. Restart's beforeSelect hook then rewinds the server's lastTime by two hours before the
 * second login, and the cached bonus is compared with the gold and bag it was paid into.
 */
using System;
using FensaVel.UI;
using IxdeZo.Data;
using IxdeZo.Stage;
using IxdeZo.Tests.Account;
using LitJson;
using Xunit;

namespace IxdeZo.Tests.Modes
{
    /// <summary>Job J20: the offline bonus at login and the hourly mystery gift.</summary>
    public class OfflineBonusTests
    {
        [Fact]
        public void J20_TwoHoursAwayPayTheStagesGoldAndTheHourlyGiftOpensAnHourAfterTheLast()
        {
            HeroInfo hero = HeroGame.NewHero("离线者", HeroType.Mage);
            AccountGame.Until(() => StageShell.Instance.IsStart);
            float gold = hero.Gold;
            string uuid = hero.HeroUUID;

            // The server last saw the hero two hours ago.
            hero = HeroGame.Restart(() => HeroGame.Record(uuid)["lastTime"] = DateTimeOffset.Now.ToUnixTimeSeconds() - 7200);
            // Worked number: 7200 s is 2 hours or 120 minutes, and at 20 gold a minute that is
            // 2400; the upper bound 2410 leaves room for the seconds between the rewind and the
            // login.
            OfflineBonusInfo bonus = OfflineBonusManager.Instance.CachedOfflineBonus;
            Assert.Equal(2, bonus.hour);
            // Stage 1 pays 20 gold a minute.
            Assert.InRange(bonus.Gold, 2400, 2410);
            Assert.Equal(gold + bonus.Gold, (float)hero.Gold);
            Assert.NotEmpty(bonus.EquipList);
            Assert.All(bonus.EquipList, e => Assert.Contains(e, hero.BagEquipList));

            AccountGame.Until(() => StageShell.Instance.IsStart);
            OffLineRewardManager gifts = OffLineRewardManager.Instance;
            gold = hero.Gold;
            // The first take pays nothing and counts nothing, since the gift has not opened yet.
            gifts.GetOfflineReward();
            Assert.Equal(0, gifts.TodayGetTimes);
            Assert.Equal(gold, (float)hero.Gold);

            // Backdating LastGetTime by one hour on the server clock opens the gift: the take pays
            // 1000 gold, counts one, and is saved to the server's offlineRewardData section as a
            // JSON string.
            gifts.LastGetTime = ServerManager.Instance.CurrentServerTime.AddHours(-1);
            gifts.GetOfflineReward();
            Assert.Equal(1, gifts.TodayGetTimes);
            Assert.Equal(gold + 1000, (float)hero.Gold);
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("CommonRewardPopup"));
            OffLineRewardSaveData saved = JsonHelper.Deserialize<OffLineRewardSaveData>((string)HeroGame.ServerCopy("offlineRewardData")["OfflineRewardData"]);
            Assert.Equal(1, saved.TodayGetTimes);
            Assert.False(gifts.IsRewardAvailable);
        }
    }
}
