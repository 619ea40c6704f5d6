/*
 * Drives invasions from both sides against the test server. One test has the local hero ask for a
 * ghost of a seeded veteran, open its popup, invade and win. The other has a seeded raider invade
 * the local hero, first below stage 11 and then past it, and lose the defence. The Lua popups and
 * the fight are replaced by direct InvadeDataManager and StageShell calls. Server-driven state is
 * awaited with AccountGame.Until, and scores are read back from the played HeroInfo.
 */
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
    /// Job J17: invasions. The invasion popups are Lua windows and the fight is not played, so the tests
    /// call what the popups and the fight call.
    /// </summary>
    public class InvadeTests
    {
        /// <summary>Another player past stage 10, so it can be invaded.</summary>
        static OtherPlayer Veteran(string name)
        {
            // The other player seeds its own server record through a heroCommonData request;
            // CurMaxStage 11 puts it past stage 10, which makes it a target that RequestAGhost can
            // return.
            OtherPlayer other = new OtherPlayer(name);
            JsonData common = new JsonData();
            common["HeroUUID"] = other.HeroUUID;
            common["CurLevel"] = 20;
            common["CurMaxStage"] = 11;
            common["CurrentPower"] = 3000;
            other.Ask("heroCommonData", common);
            return other;
        }

        [Fact]
        public void J17_AnotherPlayersGhostWandersInAndBeatingItRaisesTheScore()
        {
            // The first run only creates the hero and waits for its saves to reach the server; the
            // invasion is played in the second run that Restart starts.
            HeroGame.NewHero("入侵者", HeroType.Knight);
            OtherPlayer target = Veteran("被入侵者");
            // A returning player's session, which opens on the fight window.
            HeroInfo me = HeroGame.Restart();
            // Restart returns once a hero is selected, but the stage starts later, so the
            // FightWindow check has to wait for IsStart.
            AccountGame.Until(() => StageShell.Instance.IsStart);
            Assert.True(MMUIManager.Instance.IsWindowOpen("FightWindow"));

            // The ghost is spawned asynchronously, so the test polls for the scene object by name
            // before reading its Hero component.
            StageShell.Instance.RequestAGhost();
            AccountGame.Until(() => Player.Find("PVPEnemy_Mage") != null);
            IxdeZo.Role.Hero ghost = Player.Find("PVPEnemy_Mage").GetComponent<IxdeZo.Role.Hero>();
            Assert.True(ghost.IsGhostHero);
            Assert.Equal("被入侵者", ghost.OwnerName);
            Assert.Equal(target.HeroUUID, InvadeDataManager.Instance.CurInvadeHeroInfo.HeroUUID);

            // Opening the ghost's popup also closes new ghost requests, as the next asserts show,
            // until the attack is settled.
            StageShell.Instance.OnGhostHeroClick();
            Assert.True(MMUIManager.Instance.IsWindowOpen("InvadeInfoPopup"));
            Assert.False(InvadeDataManager.Instance.IsNewRequireAble);

            // The invade request reaches the target, whose last invaded message carries this
            // hero's name, and flags StageShell to spawn the ghost enemy.
            InvadeDataManager.Instance.AskServerToInvadeAPlayer();
            Assert.True(StageShell.Instance.m_PendingGhostEnemey);
            Assert.Equal("入侵者", (string)target.Last("invaded")["Name"]);

            // FightWin stands in for a won fight. The result popup opens after a server round
            // trip; a delta of 10 takes a fresh hero's BonusScore from 0 to 10 and WinCount from 0
            // to 1, and ghost requests open again.
            InvadeDataManager.Instance.FightWin();
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("InvadeResultPopup"));
            InvadeResultInfo result = InvadeDataManager.Instance.WaitingResultInfo;
            Assert.True(result.IsSuccess);
            Assert.False(result.IsDefend);
            Assert.Equal(10, result.DeltaScore);
            AccountGame.Until(() => me.BonusScore == 10);
            Assert.Equal(1, (int)me.WinCount);
            Assert.True(InvadeDataManager.Instance.IsNewRequireAble);
            // After its own attack the hero can be invaded again.
            Assert.True(InvadeDataManager.Instance.IsNewDefenseAble);
        }

        [Fact]
        public void OnlyAHeroPastStageTenDefendsAndALostDefenceNeverTakesTheScoreBelowZero()
        {
            // A new hero's CurMaxStage is below 11 until the test raises it, so the first raid
            // must not be defended.
            HeroInfo me = HeroGame.NewHero("守家者", HeroType.Mage);
            AccountGame.Until(() => StageShell.Instance.IsStart);
            OtherPlayer raider = Veteran("强盗");
            JsonData raid = new JsonData();
            raid["HeroUUID"] = raider.HeroUUID;
            raid["TargetUUID"] = me.HeroUUID;

            // The first raid still reaches the client, since CurInvaderHeroInfo is set, but no
            // ghost is queued and defence stays closed because the hero is not past stage 10.
            raider.Ask("invadePlayer", raid);
            AccountGame.Until(() => InvadeDataManager.Instance.CurInvaderHeroInfo != null);
            Assert.False(StageShell.Instance.m_PendingInvadingGhostEnemey);
            Assert.False(InvadeDataManager.Instance.IsNewDefenseAble);

            // Clears the ignored raid's state before the second raid, so the later checks see only
            // the new invader.
            InvadeDataManager.Instance.ResetInvadeData();
            // Raising the max stage locally to 11 is the only change between the two identical
            // raids, and it is what lets the second one be defended.
            me.CurMaxStage = 11;
            raider.Ask("invadePlayer", raid);
            AccountGame.Until(() => StageShell.Instance.m_PendingInvadingGhostEnemey);
            Assert.Equal("强盗", InvadeDataManager.Instance.CurInvaderHeroInfo.UserHeroName);
            Assert.Equal(InvadeDataManager.InvadeState.defending, InvadeDataManager.Instance.CurState);

            // A lost defence at score 0: MyScore and BonusScore stay at 0 rather than going
            // negative, while LoseCount still rises to 1 and defence opens again.
            InvadeDataManager.Instance.DefenseLose();
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("InvadeResultPopup"));
            InvadeResultInfo result = InvadeDataManager.Instance.WaitingResultInfo;
            Assert.True(result.IsDefend);
            Assert.False(result.IsSuccess);
            Assert.Equal(0, result.MyScore);
            AccountGame.Until(() => (int)me.LoseCount == 1);
            Assert.Equal(0, (int)me.BonusScore);
            Assert.True(InvadeDataManager.Instance.IsNewDefenseAble);
        }
    }
}
