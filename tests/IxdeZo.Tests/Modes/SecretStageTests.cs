/*
 * Covers the team secret realm. A seeded teammate is picked through SecretStageManager, a realm is
 * started, and its layers are cleared by direct OnSecretBossClear calls. Gold, flip card, egg and
 * the server's teamSecretData copy are then checked. The second test covers the one-realm-a-day
 * rule and the daily reset, which keeps the first clear and moves the realm into
 * LastTimeSecretInfo. It also checks the lower starting layer the next day and recovery from the
 * server copy once the local save is deleted.
 */
using System;
using FensaVel.UI;
using IxdeZo.Data;
using IxdeZo.Stage;
using IxdeZo.Tests.Account;
using IxdeZo.Tests.Social;
using LitJson;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.Modes
{
    /// <summary>
    /// Job J16: the secret realm with a teammate, and the flip card it leaves. The realm windows are Lua
    /// windows and the fight is not played, so the tests call what the windows and the fight call.
    /// </summary>
    public class SecretStageTests
    {
        /// <summary>Another player whose hero has played a while (its saves are on the server).</summary>
        static OtherPlayer Teammate(string name, int power)
        {
            // SelectTeamMate reads these values back from the server, so the later checks on
            // CurLevel 12 and Power depend on what is seeded here.
            OtherPlayer mate = new OtherPlayer(name);
            JsonData common = new JsonData();
            common["HeroUUID"] = mate.HeroUUID;
            common["CurLevel"] = 12;
            common["CurMaxStage"] = 15;
            common["CurrentPower"] = power;
            mate.Ask("heroCommonData", common);
            return mate;
        }

        [Fact]
        public void J16_ARealmClearedWithATeammatePaysEachLayerAndLeavesAnEggAndAFlipCard()
        {
            HeroInfo me = HeroGame.NewHero("秘境客", HeroType.Archer);
            OtherPlayer mate = Teammate("好队友", 1200);
            SecretStageManager secrets = SecretStageManager.Instance;

            // Only the UUID and name of this FriendInfo come from the teammate; the level is
            // fetched from the server, which is why CurLevel is checked after the wait.
            secrets.SelectTeamMate(new FriendInfo(mate.HeroUUID, mate.Name, HeroType.Mage, 0, 1, DateTime.Now, 0, 0, 0));
            AccountGame.Until(() => secrets.CurrentTeamMate != null);
            Assert.Equal("好队友", secrets.CurrentTeamMate.UserHeroName);
            Assert.Equal(12, (int)secrets.CurrentTeamMate.CurLevel);
            Assert.Equal(1200, secrets.MyTeammate.Power);

            // Realm 1 is expected to start at layer 1 with boss 3 and to have three layers, the
            // count the gold total below depends on.
            TeamSecretInfo realm = secrets.AllSecretInfoList.Find(t => t.ID == 1);
            secrets.ChooseSecret(realm);
            Assert.True(MMUIManager.Instance.IsWindowOpen("ChooseSecretPopup"));
            secrets.StartSecret(realm);
            Assert.Same(realm, secrets.CurrentSecretInfo);
            Assert.Equal(1, realm.CurrentLayer);
            Assert.Equal(3, realm.CurrentBossID);
            Assert.True(StageShell.Instance.m_pendingStartSecret);

            float gold = me.Gold;
            // Each call clears one layer and pays its gold, so three calls give 500 + 1000 + 1500
            // = 3000 on top of the starting gold.
            for (int layer = 1; layer <= realm.TotalLayer; layer++)
            {
                secrets.OnSecretBossClear();
            }
            Assert.True(realm.HasAllPass);
            Assert.True(realm.IsFinished);
            Assert.Equal(gold + 500 + 1000 + 1500, (float)me.Gold);
            // The top layer's flip card; an egg was opened half a second later.
            Assert.Single(MagicCardManager.Instance.CurrentMagicCardList);
            // The egg opens about half a second after the last clear, so the popup is awaited
            // rather than asserted straight away.
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("PetEggPopup"));

            // The section stores the realm list and the current team state as JSON strings, so
            // each one is parsed separately.
            JsonData saved = HeroGame.ServerCopy("teamSecretData");
            SecretSaveData realmSave = JsonHelper.JsonToClasses<SecretSaveData>((string)saved["AllTeamSecretData"]).Find(t => t.ID == 1);
            Assert.True(realmSave.HasAllPass);
            Assert.Equal(mate.HeroUUID, JsonHelper.Deserialize<SecretStageSaveData>((string)saved["TeamSecretData"]).TeammateUUID);

            // Using the card opens its popup and takes it out of the pending list.
            MagicCardManager.Instance.UseNewMagicCard();
            Assert.True(MMUIManager.Instance.IsWindowOpen("MagicCardPopup"));
            Assert.Empty(MagicCardManager.Instance.CurrentMagicCardList);
        }

        [Fact]
        public void OneRealmADayAndTheNextDayKeepsTheFirstClearAndStartsAFewLayersLower()
        {
            HeroGame.NewHero("秘境老手", HeroType.Warrior);
            OtherPlayer mate = Teammate("老队友", 800);
            SecretStageManager secrets = SecretStageManager.Instance;
            secrets.SelectTeamMate(new FriendInfo(mate.HeroUUID, mate.Name, HeroType.Mage, 0, 1, DateTime.Now, 0, 0, 0));
            AccountGame.Until(() => secrets.CurrentTeamMate != null);
            TeamSecretInfo forest = secrets.AllSecretInfoList.Find(t => t.ID == 1);
            TeamSecretInfo abyss = secrets.AllSecretInfoList.Find(t => t.ID == 2);
            // Forest is cleared fully, so it is today's realm, and any other choice must be
            // refused.
            secrets.StartSecret(forest);
            for (int layer = 1; layer <= forest.TotalLayer; layer++)
            {
                secrets.OnSecretBossClear();
            }

            // Choosing a different realm on the same day leaves the choose popup closed and shows
            // a short message naming today's realm.
            secrets.ChooseSecret(abyss);
            Assert.False(MMUIManager.Instance.IsWindowOpen("ChooseSecretPopup"));
            Assert.Contains("今天只能继续挑战幽暗密林哦！", Player.Show("UIRoot/ShortPopUpWindow"));

            // A new day.
            secrets.ResetSecretData();
            // After the reset no realm is current (ID 0). Yesterday's realm keeps its final layer
            // 3 in LastTimeSecretInfo and keeps HasAllPass, but it is no longer finished and its
            // own layer is back to 0.
            Assert.Equal(0, secrets.CurrentSecretInfo.ID);
            Assert.Equal(1, secrets.LastTimeSecretInfo.ID);
            Assert.Equal(3, secrets.LastTimeSecretInfo.CurrentLayer);
            Assert.True(forest.HasAllPass);
            Assert.False(forest.IsFinished);
            Assert.Equal(0, forest.CurrentLayer);

            // Yesterday's realm again: one to five layers below yesterday's, at least the first.
            secrets.GoSecretFight(forest);
            Assert.InRange(forest.CurrentLayer, 1, 2);
            Assert.Equal(3, forest.CurrentBossID);

            // Without the local save the realms come back from the server's copy.
            HeroGame.Restart(withoutLocalSave: true);
            // The second run has its own manager, so the reference is fetched again.
            secrets = SecretStageManager.Instance;
            Assert.True(secrets.AllSecretInfoList.Find(t => t.ID == 1).HasAllPass);
            Assert.False(secrets.AllSecretInfoList.Find(t => t.ID == 2).HasAllPass);
            Assert.Equal(3, secrets.LastTimeSecretInfo.CurrentLayer);
        }
    }
}
