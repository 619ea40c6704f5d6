/*
 * Checks red-dot flags, saved settings, the SDK bridge's logout, behaviour logging and game
 * statistics by driving the client's singletons the way the game does. Each test starts from a new
 * hero through HeroGame.NewHero or from a fight through FightGame.EnterFight. It then changes
 * state directly or raises MessageManager events. Where a server reply or record is involved, it
 * polls with AccountGame.Until. Results are read both from local singletons and from
 * SocialGame.MyRecord, the server's record for the hero.
 */
using System.Collections.Generic;
using System.Linq;
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using IxdeZo.Tests.Fight;
using IxdeZo.Tests.Social;
using LitJson;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.Services
{
    /// <summary>J56–J60: red dots, settings, the SDK bridge's logout, behaviour logs and game statistics.</summary>
    public class ServicesTests
    {
        [Fact]
        public void J56_ANewMailLightsTheMailRedDotUntilItIsClaimed()
        {
            HeroInfo hero = HeroGame.NewHero("红点");
            List<string> events = new List<string>();
            // Every event name NewLogicManager raises is collected here, so the test can wait for
            // the "NewMail" push before it fetches the mailbox.
            NewLogicManager.Instance.NewLogicEvent += events.Add;
            JsonData rewards = JsonMapper.ToObject("[{\"Type\":\"Gold\",\"Value\":10}]");
            int id = SocialGame.Server.AddMail(hero.HeroUUID, "新邮件", "内容", "系统", "Normal", rewards);
            // The mailbox is fetched only after the push, so the fetch at the next step already
            // includes the new mail.
            AccountGame.Until(() => events.Contains("NewMail"));

            MailBoxManager.Instance.AskForServerData();
            // GetMailDataByID stays null until the fetch reply has filled the mailbox, so claiming
            // before this wait would pass null.
            AccountGame.Until(() => MailBoxManager.Instance.GetMailDataByID(id) != null);
            Assert.True(NewLogicManager.Instance.hasNewMail);
            MailBoxManager.Instance.TryReceiveAMail(MailBoxManager.Instance.GetMailDataByID(id));
            // The red dot is read only after IsReceived is set by the server's reply to the claim,
            // not right after the request.
            AccountGame.Until(() => MailBoxManager.Instance.GetMailDataByID(id).IsReceived);
            Assert.False(NewLogicManager.Instance.hasNewMail);
        }

        [Fact]
        public void J56_ThreeJewelBagsOfAnyKindLightTheJewelBagRedDot()
        {
            HeroInfo hero = HeroGame.NewHero("宝石控");
            hero.AddNewItem(ItemManager.Instance.AllItemDic[(int)EquipSpecialItemId.SmallJewelBag], 1);
            hero.AddNewItem(ItemManager.Instance.AllItemDic[(int)EquipSpecialItemId.MysteryJewelBagRed], 1);
            // Two bags of two different kinds are not enough to light the dot.
            Assert.False(NewLogicManager.Instance.HasAvailableJewelBag);
            hero.AddNewItem(ItemManager.Instance.AllItemDic[(int)EquipSpecialItemId.MysteryJewelBagYellow], 1);
            // A third bag, of a third kind, lights it, so the count of three adds up bags across
            // kinds.
            Assert.True(NewLogicManager.Instance.HasAvailableJewelBag);
        }

        [Fact]
        public void J57_SettingsApplyAtOnceAndComeBackForTheHero()
        {
            HeroGame.NewHero("调音师");
            GameSetting.Instance.BgmVolumn = 0.3f;
            GameSetting.Instance.AudioVolumn = 0.5f;
            GameSetting.Instance.SetDropSetting(EquipColor.Blue, true);
            // The audio volume reaches AudioListener.volume as soon as the property is set, with
            // no Load call.
            Assert.Equal(0.5f, AudioListener.volume);

            // Resetting the listener to 1 lets the later check prove that Load applies the saved
            // 0.5 again.
            AudioListener.volume = 1f;
            // A new GameSetting is used rather than Instance, so every value it shows must have
            // come from what was saved for the hero.
            GameSetting loaded = new GameSetting();
            loaded.Load();
            // The third argument compares to three decimal places, which allows for float rounding
            // in the save.
            Assert.Equal(0.3f, loaded.BgmVolumn, 3);
            Assert.Equal(0.5f, AudioListener.volume, 3);
            Assert.True(loaded.EquipAutoSellData[EquipColor.Blue]);
            // White was never set, so only the chosen colour's auto-sell flag is on.
            Assert.False(loaded.EquipAutoSellData[EquipColor.White]);
        }

        [Fact]
        public void J57_TheMusicPlaysAtTheSettingsVolume()
        {
            FightGame.EnterFight();
            AudioSource music = BGMManager.Instance.GetComponent<AudioSource>();
            // Entering a fight starts the clip named "Normal" on the BGM manager's AudioSource.
            Assert.Equal("Normal", music.clip.name);
            Assert.True(music.isPlaying);
            GameSetting.Instance.BgmVolumn = 0.3f;
            // Setting BgmVolumn changes the playing source's volume at once.
            Assert.Equal(0.3f, music.volume);
        }

        [Fact]
        public void J58_TheChannelsLogoutFadesTheScreenAndReturnsToTheLogin()
        {
            HeroGame.NewHero("要下线");
            MMSDKBrige.SDKUserName = "channel-user";
            // SendMessage calls the bridge's Logout method by name on its game object.
            MMSDKBrige.Instance.gameObject.SendMessage("Logout");
            Assert.Equal(string.Empty, MMSDKBrige.SDKUserName);
            // The fade mask is already active straight after Logout, before the login window is
            // shown.
            Assert.True(AccountGame.Active("UIRoot/AlphaMaskTransition"));
            AccountGame.Until(() => AccountGame.Active("UIRoot/LoginWindow"));
            Player.Wait(1f);
            // A second after the login window appears, the mask object no longer exists at all,
            // not just hidden.
            Assert.Null(Player.Find("UIRoot/AlphaMaskTransition"));
        }

        [Fact]
        public void J59_ADiamondSpendIsLoggedOnTheServer()
        {
            HeroInfo hero = HeroGame.NewHero("花钱的人");
            hero.Diamond = 100;
            // With 100 diamonds a cost of 30 is available, and the call also logs a behaviour
            // under the given title.
            Assert.True(RewardHelper.IsCostAvailable(UsedItemType.Diamond, 30, "测试消费"));
            AccountGame.Until(() => SocialGame.MyRecord.ContainsKey("behaviors"));
            // The last entry is taken because the record may already hold earlier behaviours.
            JsonData entry = SocialGame.MyRecord["behaviors"].Cast<JsonData>().Last();
            Assert.Equal("测试消费", (string)entry["title"]);
            // The detail is the title followed by the amount: "测试消费" and 30 give "测试消费30".
            Assert.Equal("测试消费30", (string)entry["detail"]);
        }

        [Fact]
        public void J60_CountedActionsAreSavedAndTheBestStageNeverDrops()
        {
            HeroInfo hero = HeroGame.NewHero("统计员");
            // A "Data" event with count 3 and key "Melt_EquipNum" adds 3 melted equips; the
            // "Stage" event after it adds one fast fight.
            MessageManager.Instance.CastEvent("Data", null, 3, "Melt_EquipNum");
            MessageManager.Instance.CastEvent("Stage", "FastFight");
            Assert.Equal(3, (int)GameStatisticsData.Instance.MeltEquipNum);
            Assert.Equal(1, (int)GameStatisticsData.Instance.FastFightNum);

            hero.CurMaxStage = 6;
            MessageManager.Instance.CastEvent("Data", "SetCurMaxStage");
            // Lowering the stage to 2 and raising the event again must not lower MaxStage, which
            // keeps the highest value seen: 6.
            hero.CurMaxStage = 2;
            MessageManager.Instance.CastEvent("Data", "SetCurMaxStage");
            Assert.Equal(6, (int)GameStatisticsData.Instance.MaxStage);
            // The server's copy is checked by searching its JSON text for the saved MaxStage.
            AccountGame.Until(() => SocialGame.MyRecord["recovery"]["gameStatisticData"]["GameStatisticData"].ToString().Contains("\"MaxStage\":6"));
        }
    }
}
