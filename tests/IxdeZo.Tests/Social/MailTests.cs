/*
 * Checks MailBoxManager against mails added straight to the test server with
 * SocialGame.Server.AddMail, then fetched and claimed as the mail window would. Rewards builds the
 * one-item reward array a mail carries. Fetch asks for the mailbox and waits until the mail ID
 * appears. Balances and the server's "mails" record show that each claim pays once, that claiming
 * all skips Purchase mails, and that rewards last through a restart.
 */
using System.Linq;
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using LitJson;
using Xunit;

namespace IxdeZo.Tests.Social
{
    /// <summary>J48: mails sent by the server, claimed one by one or all at once.</summary>
    public class MailTests
    {
        static JsonData Rewards(string type, int value)
        {
            // Starts from an empty JSON array, so the result is an array even with one reward.
            JsonData list = JsonMapper.ToObject("[]");
            JsonData reward = new JsonData();
            reward["Type"] = type;
            reward["Value"] = value;
            list.Add(reward);
            return list;
        }

        static MailData Fetch(int mailId)
        {
            // Asks for the whole mailbox, so every mail added before this call is loaded, not only
            // mailId.
            MailBoxManager.Instance.AskForServerData();
            AccountGame.Until(() => MailBoxManager.Instance.GetMailDataByID(mailId) != null);
            return MailBoxManager.Instance.GetMailDataByID(mailId);
        }

        [Fact]
        public void J48_AMailIsAnnouncedClaimedOnceAndAllOthersButPurchasesTogether()
        {
            HeroInfo hero = HeroGame.NewHero("收信人");
            int id = SocialGame.Server.AddMail(hero.HeroUUID, "补偿", "维护补偿", "系统", "Normal", Rewards("Gold", 1000));
            // IsNewMailInBox is set by the server's push for the new mail.
            AccountGame.Until(() => MailBoxManager.Instance.IsNewMailInBox);

            MailData mail = Fetch(id);
            float gold = hero.Gold;
            MailBoxManager.Instance.TryReceiveAMail(mail);
            AccountGame.Until(() => mail.IsReceived);
            Assert.Equal(gold + 1000, (float)hero.Gold);
            // A second claim of the same mail is refused by the server and grants nothing.
            MailBoxManager.Instance.TryReceiveAMail(mail);
            // A refused claim changes nothing, so a few frames are run instead of waiting for a
            // state.
            UnityEngine.Player.RunFrames(5);
            Assert.Equal(gold + 1000, (float)hero.Gold);

            int purchase = SocialGame.Server.AddMail(hero.HeroUUID, "购买", "购买钻石", "系统", "Purchase", Rewards("Diamond", 60));
            int gift = SocialGame.Server.AddMail(hero.HeroUUID, "礼物", "送你金币", "系统", "Normal", Rewards("Gold", 500));
            Fetch(purchase);
            // Both mails must be in the local mailbox before TryReceiveAllMails.
            Fetch(gift);
            int diamond = hero.Diamond;
            MailBoxManager.Instance.TryReceiveAllMails();
            AccountGame.Until(() => MailBoxManager.Instance.GetMailDataByID(gift).IsReceived);
            // Gold is 1000 from the first mail plus 500 from the gift, so 1500 above the start.
            Assert.Equal(gold + 1500, (float)hero.Gold);
            Assert.Equal(diamond, (int)hero.Diamond);
            // The Purchase mail is skipped: no diamonds arrive and it stays unclaimed, locally and
            // on the server.
            Assert.False(MailBoxManager.Instance.GetMailDataByID(purchase).IsReceived);
            JsonData stored = SocialGame.MyRecord["mails"];
            Assert.False((bool)stored.Cast<JsonData>().First(m => (int)m["MailId"] == purchase)["IsReceived"]);
            Assert.True((bool)stored.Cast<JsonData>().First(m => (int)m["MailId"] == gift)["IsReceived"]);

            // Two mails claimed before the first reply each give their own rewards once.
            int first = SocialGame.Server.AddMail(hero.HeroUUID, "礼物", "送你金币", "系统", "Normal", Rewards("Gold", 200));
            int second = SocialGame.Server.AddMail(hero.HeroUUID, "礼物", "送你钻石", "系统", "Normal", Rewards("Diamond", 30));
            // One fetch loads both mails, since the second was added before it.
            Fetch(first);
            MailBoxManager.Instance.TryReceiveAMail(MailBoxManager.Instance.GetMailDataByID(first));
            MailBoxManager.Instance.TryReceiveAMail(MailBoxManager.Instance.GetMailDataByID(second));
            // Gold reaches 1000 plus 500 plus 200, so 1700 above the start.
            AccountGame.Until(() => (float)hero.Gold == gold + 1700);
            UnityEngine.Player.RunFrames(5);
            // The second mail adds its own 30 diamonds once.
            Assert.Equal(diamond + 30, (int)hero.Diamond);
        }

        [Fact]
        public void J48_WhatAClaimedMailGaveOutlastsAQuitLocallyAndInTheServersCopy()
        {
            HeroInfo hero = HeroGame.NewHero("存钻石的人");
            int id = SocialGame.Server.AddMail(hero.HeroUUID, "补偿", "维护补偿", "系统", "Normal", Rewards("Diamond", 100));
            MailData mail = Fetch(id);
            MailBoxManager.Instance.TryReceiveAMail(mail);
            AccountGame.Until(() => mail.IsReceived);

            Assert.Equal(100, (int)HeroGame.Restart().Diamond);
            // The diamonds are still 100 after a restart, both with the local save and with only
            // the server's copy.
            Assert.Equal(100, (int)HeroGame.Restart(withoutLocalSave: true).Diamond);
        }
    }
}
