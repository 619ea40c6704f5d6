using IxdeZo.Data;
using IxdeZo.Tests.Account;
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
            return LocalData.Instance.GuildCommonSettingList.Find(s => s.ValueDescribe == name);
        }

        static HeroInfo HeroInANewGuild(string heroName, string guildName)
        {
            HeroInfo hero = HeroGame.NewHero(heroName);
            hero.Diamond = 2000;
            Guild.AskToCreateGuild(guildName, 3, TermsOfEntry.Free, 0, "欢迎加入");
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.IsInGuild);
            return hero;
        }

        static void Donate(string level)
        {
            Guild.donatingInfo = Setting(level);
            Guild.GuildDonate(int.Parse(level.Substring(6)), (int)Guild.donatingInfo.GetValue1, (int)Guild.donatingInfo.GetValue2);
        }

        [Fact]
        public void J50_AGuildIsCreatedJoinedDonatedToAndItsTechLearned()
        {
            HeroInfo hero = HeroInANewGuild("会长大人", "铁血公会");
            Assert.Equal(2000 - (int)Setting("CreateGuildCost").CostValue, (int)hero.Diamond);
            Assert.Equal(GuildAuthor.Leader, Guild.MyCurrentGuildStatus.MyAuthor);
            int guildId = Guild.MyCurrentGuildStatus.BasicGuildData.GuildID;

            OtherPlayer other = new OtherPlayer("新成员");
            JsonData join = new JsonData();
            join["targetGuildID"] = guildId.ToString();
            Assert.True((bool)other.AskAsMe("joinAGuild", join)["isSuccess"]);
            Guild.GetGuildMainData();
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.GuildMemberList.Count == 2);

            int guildGold = Guild.MyGuildGoldNumber;
            int diamond = hero.Diamond;
            Donate("Donate2");
            AccountGame.Until(() => Guild.MyGuildGoldNumber == guildGold + 50);
            Assert.Equal(diamond - 50, (int)hero.Diamond);
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday == 2);
            Assert.Equal(0, Guild.MyCurrentGuildStatus.DonateInfo.RemainChance);

            GuildTechItemData tech = Guild.MyCurrentGuildStatus.TechInfo.HPTechDataList[0];
            Guild.LearningTech = tech;
            Guild.LearnNewGuildTech(tech.techLevel, tech.bonusType.ToString());
            AccountGame.Until(() => tech.isPurchased);
            Assert.Equal(0.01f, Guild.MyCurrentGuildStatus.TechInfo.HPbonusValue, 3);
            Assert.Equal(0f, Guild.MyCurrentGuildStatus.TechInfo.DMGbonusValue);
            Assert.Equal(1, (int)SocialGame.MyRecord["techHP"]);
            AccountGame.Until(() => SocialGame.MyRecord.ContainsKey("hpBonus") && SocialGame.MyRecord["hpBonus"].ToString() == "0.01");
        }

        [Fact]
        public void J50_ASecondDonationTheSameDayIsRefusedAndCostsNothing()
        {
            HeroInfo hero = HeroInANewGuild("捐献者", "捐献公会");
            Donate("Donate3");
            AccountGame.Until(() => Guild.donatingInfo == null);
            int diamond = hero.Diamond;
            int guildGold = Guild.MyGuildGoldNumber;
            Donate("Donate2");
            AccountGame.Until(() => Guild.donatingInfo == null);
            Assert.Equal(diamond, (int)hero.Diamond);
            Assert.Equal(guildGold, Guild.MyGuildGoldNumber);
        }

        [Fact]
        public void J50_TechAboveTheGuildLevelOrOutOfOrderIsRefused()
        {
            HeroInANewGuild("学者", "学院公会");
            GuildTechItemData second = Guild.MyCurrentGuildStatus.TechInfo.DMGTechDataList[1];
            Guild.LearningTech = second;
            Guild.LearnNewGuildTech(second.techLevel, second.bonusType.ToString());
            UnityEngine.Player.RunFrames(5);
            Assert.False(second.isPurchased);
            Assert.False(SocialGame.MyRecord.ContainsKey("techDMG"));
        }

        [Fact]
        public void J50_APowerLimitKeepsWeakHeroesOutAndALeaderCannotLeaveItsMembers()
        {
            HeroInfo hero = HeroGame.NewHero("高门槛会长");
            hero.Diamond = 1000;
            Guild.AskToCreateGuild("精英公会", 2, TermsOfEntry.PowerNeeded, 1000000, "战力百万");
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.IsInGuild);
            JsonData join = new JsonData();
            join["targetGuildID"] = Guild.MyCurrentGuildStatus.BasicGuildData.GuildID.ToString();
            OtherPlayer weak = new OtherPlayer("弱者");
            Assert.False((bool)weak.AskAsMe("joinAGuild", join)["isSuccess"]);

            Guild.ChangeGuildSetting(2, TermsOfEntry.Free, 0, "都来吧");
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.BasicGuildData.EntryTerm == TermsOfEntry.Free);
            Assert.True((bool)weak.AskAsMe("joinAGuild", join)["isSuccess"]);

            Guild.ExitGuild();
            UnityEngine.Player.RunFrames(5);
            Assert.True(Guild.MyCurrentGuildStatus.IsInGuild);

            Guild.KickMember(weak.HeroUUID);
            AccountGame.Until(() => weak.Last("kickedFromGuild") != null);
            Guild.ExitGuild();
            AccountGame.Until(() => !Guild.MyCurrentGuildStatus.IsInGuild);
            // Too soon after leaving to found another guild: nothing is charged.
            int diamond = hero.Diamond;
            Guild.AskToCreateGuild("又一个公会", 1, TermsOfEntry.Free, 0, "");
            UnityEngine.Player.RunFrames(5);
            Assert.False(Guild.MyCurrentGuildStatus.IsInGuild);
            Assert.Equal(diamond, (int)hero.Diamond);
        }

        [Fact]
        public void J50_AGuildBossFightUsesAChanceAndItsDamageHurtsTheBossAndPaysTheAttendReward()
        {
            HeroInANewGuild("屠龙者", "屠龙公会");
            Guild.GetGuildBossData();
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.BossInfo.GuildBossDataList.Count == 3);
            Assert.True(Guild.MyCurrentGuildStatus.BossInfo.IsGuildBossFightAvailable);

            Guild.CurSelectGuildBoss = Guild.AllGuildBossInfoList[0];
            Guild.StartGuildBossFight(1);
            AccountGame.Until(() => (int)SocialGame.MyRecord["bossChances"] == 2);
            int guildGold = Guild.MyGuildGoldNumber;
            Guild.FightDamageCount = 20000;
            Guild.EndGuildBossFight();
            Assert.Equal(guildGold + 30, Guild.MyGuildGoldNumber);
            Guild.GetGuildBossData();
            AccountGame.Until(() => Guild.MyCurrentGuildStatus.BossInfo.TotalDamage == 20000);
            GuildBossSimpleData boss = Guild.MyCurrentGuildStatus.BossInfo.GuildBossDataList[0];
            Assert.Equal(80000f, boss.HPRemain);
            Assert.False(boss.IsDefeated);

            // The second boss opens only once the first is defeated.
            Guild.StartGuildBossFight(2);
            UnityEngine.Player.RunFrames(5);
            Assert.Equal(2, (int)SocialGame.MyRecord["bossChances"]);
        }
    }
}
