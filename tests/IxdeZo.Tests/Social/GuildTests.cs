/*
 * Tests GuildDataManager through creating and joining a guild, donating, learning tech and
 * fighting guild bosses, calling the methods the guild windows would. HeroInANewGuild gives a new
 * hero 2000 diamonds, creates a guild and waits for membership. Donate sets donatingInfo before
 * each GuildDonate call. Results are checked both on MyCurrentGuildStatus and on
 * SocialGame.MyRecord, the server's record.
 */
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using IxdeZo.Tests.Fight;
using LitJson;
using Xunit;

namespace IxdeZo.Tests.Social
{
    /// <summary>J50: creating, joining and running a guild (the guild windows are missing, so the tests call what they call).</summary>
    public class GuildTests
    {
        static GuildDataManager Guild
        {
            get { return GuildDataManager.Instance; }
        }

        static GuildCommonSetting Setting(string name)
        {
            // Finds a GuildCommonSetting by its ValueDescribe, such as "CreateGuildCost" or
            // "Donate2".
            return LocalData.Instance.GuildCommonSettingList.Find(s => s.ValueDescribe == name);
        }

        static HeroInfo HeroInANewGuild(string heroName, string guildName)
        {
            HeroInfo hero = HeroGame.NewHero(heroName);
            // The 2000 diamonds pay for the guild, whose price is read from "CreateGuildCost" in
            // the first test.
            hero.Diamond = 2000;
            Guild.AskToCreateGuild(guildName, 3, TermsOfEntry.Free, 0, "欢迎加入");
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.IsInGuild);
            return hero;
        }

        static void Donate(string level)
        {
            Guild.donatingInfo = Setting(level);
            // The tier number is the text after "Donate": "Donate2".Substring(6) gives "2". The
            // two amounts come from the setting's GetValue1 and GetValue2.
            Guild.GuildDonate(int.Parse(level.Substring(6)), (int)Guild.donatingInfo.GetValue1, (int)Guild.donatingInfo.GetValue2);
        }

        [Fact]
        public void J50_AGuildIsCreatedJoinedDonatedToAndItsTechLearned()
        {
            HeroInfo hero = HeroInANewGuild("会长大人", "铁血公会");
            // Creating the guild charges exactly CreateGuildCost: 2000 minus that cost.
            Assert.Equal(2000 - (int)Setting("CreateGuildCost").CostValue, (int)hero.Diamond);
            Assert.Equal(GuildAuthor.Leader, Guild.MyCurrentGuildStatus.MyAuthor);
            int guildId = Guild.MyCurrentGuildStatus.BasicGuildData.GuildID;

            OtherPlayer other = new OtherPlayer("新成员");
            JsonData join = new JsonData();
            // The guild ID is sent as a string.
            join["targetGuildID"] = guildId.ToString();
            Assert.True((bool)other.AskAsMe("joinAGuild", join)["isSuccess"]);
            // The member list is fetched again here, so the new member shows up only after this
            // call's reply.
            Guild.GetGuildMainData();
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.GuildMemberList.Count == 2);

            int guildGold = Guild.MyGuildGoldNumber;
            int diamond = hero.Diamond;
            Donate("Donate2");
            AccountGame.Until(() => Guild.MyGuildGoldNumber == guildGold + 50);
            // A Donate2 donation adds 50 guild gold and takes 50 diamonds from the hero.
            Assert.Equal(diamond - 50, (int)hero.Diamond);
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday == 2);
            // After one donation, no chances remain today.
            Assert.Equal(0, Guild.MyCurrentGuildStatus.DonateInfo.RemainChance);
            // Fetching all the guild data again keeps the guild gold.
            Guild.GetMyGuildData();
            // The check waits until no request is pending, so the reply to GetMyGuildData has
            // already been applied.
            AccountGame.Until(() => IxdeZo.ServerManager.Instance.CachedRequest == null);
            Assert.Equal(guildGold + 50, Guild.MyGuildGoldNumber);

            // Index 0 is the first HP tech level.
            GuildTechItemData tech = Guild.MyCurrentGuildStatus.TechInfo.HPTechDataList[0];
            // LearningTech must be set before the request is sent.
            Guild.LearningTech = tech;
            Guild.LearnNewGuildTech(tech.techLevel, tech.bonusType.ToString());
            AccountGame.Until(() => tech.isPurchased);
            // One HP level gives a 0.01 HP bonus and leaves the damage bonus at 0.
            Assert.Equal(0.01f, Guild.MyCurrentGuildStatus.TechInfo.HPbonusValue, 3);
            Assert.Equal(0f, Guild.MyCurrentGuildStatus.TechInfo.DMGbonusValue);
            // The server records the learned level as techHP 1.
            Assert.Equal(1, (int)SocialGame.MyRecord["techHP"]);
            AccountGame.Until(() => SocialGame.MyRecord.ContainsKey("hpBonus") && SocialGame.MyRecord["hpBonus"].ToString() == "0.01");
        }

        [Fact]
        public void J50_ASecondDonationTheSameDayIsRefusedAndCostsNothing()
        {
            HeroInfo hero = HeroInANewGuild("捐献者", "捐献公会");
            Donate("Donate3");
            // donatingInfo is cleared when the reply comes, so it is the signal both for an
            // accepted and a refused donation.
            AccountGame.Until(() => Guild.donatingInfo == null);
            int diamond = hero.Diamond;
            int guildGold = Guild.MyGuildGoldNumber;
            Donate("Donate2");
            AccountGame.Until(() => Guild.donatingInfo == null);
            Assert.Equal(diamond, (int)hero.Diamond);
            // The refused second donation leaves diamonds and guild gold unchanged.
            Assert.Equal(guildGold, Guild.MyGuildGoldNumber);
        }

        [Fact]
        public void J50_TechAboveTheGuildLevelOrOutOfOrderIsRefused()
        {
            HeroInANewGuild("学者", "学院公会");
            // Index 1 is the second damage level, asked for without the first.
            GuildTechItemData second = Guild.MyCurrentGuildStatus.TechInfo.DMGTechDataList[1];
            Guild.LearningTech = second;
            Guild.LearnNewGuildTech(second.techLevel, second.bonusType.ToString());
            // A refusal changes nothing, so the test runs a few frames instead of waiting for a
            // state.
            UnityEngine.Player.RunFrames(5);
            Assert.False(second.isPurchased);
            // The server never records any damage tech.
            Assert.False(SocialGame.MyRecord.ContainsKey("techDMG"));
        }

        [Fact]
        public void J50_AGuildBossFallsToItsGuildsFightsReachesTheFirstDamageTierAndTheNextOneOpens()
        {
            // The boss fight needs a running fight, so the hero comes from FightGame through
            // User.Me.CurHero.
            FightGame.EnterFight();
            User.Me.CurHero.Diamond = 2000;
            Guild.AskToCreateGuild("屠龙公会", 3, TermsOfEntry.Free, 0, "");
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.IsInGuild);
            Guild.GetGuildBossData();
            // The boss reply lists three bosses.
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.BossInfo.GuildBossDataList.Count == 3);
            Guild.CurSelectGuildBoss = Guild.AllGuildBossInfoList[0];
            // The first boss's MaxHP equals the total HP the server reports for it.
            Assert.Equal(Guild.CurSelectGuildBoss.GetGuildBoss().MaxHP, Guild.MyCurrentGuildStatus.BossInfo.GuildBossDataList[0].totalHP);

            // The boss the hero fights has the HP the server gives it: it falls, and the next one opens.
            Guild.StartGuildBossFight(1);
            // The fight plays until the server has recorded damage to the boss.
            FightGame.Play(() => (int)SocialGame.MyRecord["bossDamage"] > 0, 40f);
            Guild.GetGuildBossData();
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.BossInfo.GuildBossDataList[0].IsDefeated);
            GuildBossTotalDamageRewardData tier = LocalData.Instance.GuildBossTotalDamageRewardDataList[0];
            // Total damage has reached the first reward tier, and the reward red dot is lit.
            Assert.True(Guild.MyCurrentGuildStatus.BossInfo.TotalDamage >= tier.DamageValue);
            Assert.True(NewLogicManager.Instance.IsNewGuildBossTotalDamageReward);

            // The claim, as the boss window makes it.
            int diamond = User.Me.CurHero.Diamond;
            // The record index is the tier ID minus one: tier 1 is at index 0.
            Guild.BossTotalDamagePrizeRecordList[tier.ID - 1] = true;
            RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Diamond, tier.PrizeID1, tier.PrizeValue1));
            Guild.SaveGuildBossRewardData();
            // The claim adds the tier's PrizeValue1 to the hero's diamonds.
            Assert.Equal(diamond + tier.PrizeValue1, (int)User.Me.CurHero.Diamond);
            // The server's saved record starts with the first tier marked as taken.
            AccountGame.Until(() => HeroGame.ServerCopy("guildBossSaveData") != null
                && HeroGame.ServerCopy("guildBossSaveData")["totalDamageRewardRecord"].ToString().StartsWith("[{\"IsGet\":true"));

            Guild.StartGuildBossFight(2);
            // Starting the second boss leaves one chance in the server's record.
            AccountGame.Until(() => (int)SocialGame.MyRecord["bossChances"] == 1);
        }
    }
}
