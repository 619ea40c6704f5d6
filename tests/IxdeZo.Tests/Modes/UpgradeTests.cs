/*
 * Drives UpgradeManager on a hero made by HeroGame.NewHero and checks its popups and the server's
 * record. GoUpgrade either refuses with ShortPopUpWindow when the level is too low, advances and
 * shows UpgradePopup, or for a rebirth waits for the yes tap in NormalMessagePopup. The rebirth's
 * server answer logs out, and the saved sections show the reborn hero. The second test reads the
 * nickname table and the reward labels without advancing.
 */
using FensaVel.UI;
using IxdeZo.Data;
using IxdeZo.Stage;
using IxdeZo.Tests.Account;
using LitJson;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.Modes
{
    /// <summary>Job J19: advancing the hero (upgrade) and its rebirth.</summary>
    public class UpgradeTests
    {
        [Fact]
        public void J19_UpgradeOnceTheTasksAreDoneThenRebirthSendsTheResetHeroAndLogsOut()
        {
            HeroInfo hero = HeroGame.NewHero("转生者", HeroType.Warrior);
            AccountGame.Until(() => StageShell.Instance.IsStart);
            UpgradeManager upgrades = UpgradeManager.Instance;
            Assert.Equal(UpgradeType.Upgrade, upgrades.TargetType);

            // Stage 1 asks for level 5.
            upgrades.GoUpgrade();
            Assert.True(MMUIManager.Instance.IsWindowOpen("ShortPopUpWindow"));
            Assert.Equal(0, (int)upgrades.currentLevel);

            // 5000 exp lifts the hero to at least level 10, enough for both the level-5 and the
            // level-10 stage.
            hero.AddExp(5000);
            Assert.True((int)hero.CurLevel >= 10);
            upgrades.GoUpgrade();
            Assert.Equal(1, (int)upgrades.currentLevel);
            Assert.True(MMUIManager.Instance.IsWindowOpen("UpgradePopup"));
            Assert.Equal("剑圣", upgrades.CurrentHeroNickName);

            // Stage 2 (level 10) is a rebirth: confirmed in the message popup.
            Assert.Equal(UpgradeType.Reborn, upgrades.TargetType);
            upgrades.GoUpgrade();
            // A rebirth waits for confirmation, so the level stays 1 until the yes tap.
            Assert.Equal(1, (int)upgrades.currentLevel);
            // The uuid is read before the tap, since the record is looked up after the logout.
            string uuid = hero.HeroUUID;
            AccountGame.Tap("UIRoot/NormalMessagePopup/btn_yes");

            // The server's answer logs the hero out; its saves are the reborn hero's: level 1 again,
            // the second stage reached and the rebirth talent (a physical one for a warrior) owned.
            AccountGame.Until(() => AccountGame.Active("UIRoot/LoginWindow"));
            JsonData recovery = HeroGame.Record(uuid)["recovery"];
            Assert.Equal("1", recovery["heroCommonData"]["CurLevel"].ToString());
            // upgradeData holds its save as a JSON string that must be deserialized.
            UpgradeSaveData upgrade = JsonHelper.Deserialize<UpgradeSaveData>((string)recovery["upgradeData"]["UpgradeData"]);
            Assert.Equal(2, upgrade.currentLevel);
            Assert.True(upgrade.OnReborn);
            Assert.Contains(ServerDataHelper.LoadServerDataList<GeniusSaveData>(recovery["heroGeniusData"], "GeniusData"), g => g.ID == 3);
        }

        [Fact]
        public void NicknamesFollowTheClassAndStopAtTheSixthAdvance()
        {
            HeroGame.NewHero("起名字的人", HeroType.Mage);
            UpgradeManager upgrades = UpgradeManager.Instance;
            // Advance 0 gives the class's plain description; advance 9 still yields a name.
            Assert.Equal(IxdeZo.UI.HeroUIUtil.GetHeroTypeDes(HeroType.Mage), upgrades.GetHeroNickName(HeroType.Mage, 0));
            Assert.Equal("法神", upgrades.GetHeroNickName(HeroType.Mage, 9));
            Assert.Equal("初阶元素师", upgrades.CurrentHeroRewardLabel);
            Assert.Null(upgrades.CurrentRewardSkill);
            Assert.Equal(new[] { "属性点+5", "解锁新称号" }, upgrades.RewardLabelList);
        }
    }
}
