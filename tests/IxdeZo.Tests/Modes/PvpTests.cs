/*
 * Exercises the arena against the test server. Ranks are seeded straight into the server records
 * through HeroGame.Record, PvpManager calls replace the Lua window, and outcomes are read from
 * HeroInfo, the server records and whichever popups open. The first test wins a challenge upward.
 * The second loses one and then runs out of attempts. The third plays a real fight through
 * FightGame to fill the arena damage rank.
 */
using FensaVel.UI;
using IxdeZo.Data;
using IxdeZo.Stage;
using IxdeZo.Tests.Account;
using IxdeZo.Tests.Fight;
using IxdeZo.Tests.Social;
using LitJson;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.Modes
{
    /// <summary>Job J18: the arena. The arena window is a Lua window, so the tests call what it calls.</summary>
    public class PvpTests
    {
        [Fact]
        public void J18_BeatingABetterRankedOpponentTakesItsRank()
        {
            HeroInfo me = HeroGame.NewHero("挑战者", HeroType.Warrior);
            OtherPlayer rival = new OtherPlayer("守擂者");
            // Ranks written before EnterPvp are what the window loads, so the rival at rank 1 is
            // expected as the only opponent of this hero at rank 2.
            HeroGame.Record(rival.HeroUUID)["pvpRank"] = 1;
            HeroGame.Record(me.HeroUUID)["pvpRank"] = 2;
            // With a best rank of 2, reaching rank 1 is a new best, and the win is expected to
            // open TopPvpRankPopup.
            HeroGame.Record(me.HeroUUID)["topPvpRank"] = 2;

            PvpManager.Instance.EnterPvp();
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("PvpWindow"));
            Assert.Equal(2, (int)me.CurrentPvpRank);
            PvpSimpleInfo opponent = Assert.Single(PvpManager.Instance.OpponentList);
            Assert.Equal(rival.HeroUUID, opponent.HeroUUID);

            // StartPvp fetches the opponent's full info asynchronously, hence the wait, and flags
            // StageShell to spawn the arena enemy.
            PvpManager.Instance.StartPvp(opponent);
            AccountGame.Until(() => PvpManager.Instance.CurrentOpponent != null);
            Assert.Equal("守擂者", PvpManager.Instance.CurrentOpponent.UserHeroName);
            Assert.True(StageShell.Instance.m_PendingPVPEnemey);

            // Passing true reports a win, and the two ranks swap: this hero goes from 2 to 1, and
            // the rival's server record goes from 1 to 2.
            PvpManager.Instance.EndPvp(PvpManager.Instance.CurrentOpponent, true);
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("TopPvpRankPopup"));
            Assert.Equal(1, (int)me.CurrentPvpRank);
            Assert.Equal(2, (int)HeroGame.Record(rival.HeroUUID)["pvpRank"]);

            // The single record's RankDelta of 1 is the climb from rank 2 to rank 1.
            PvpManager.Instance.GetPvpRecord();
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("PvpRecordPopup"));
            PvpRecordInfo record = Assert.Single(PvpManager.Instance.RecordList);
            Assert.True(record.IsWin);
            Assert.Equal(1, record.RankDelta);
        }

        [Fact]
        public void ALostChallengeKeepsTheRanksAndNoAttemptLeftIsRefused()
        {
            HeroInfo me = HeroGame.NewHero("擂主", HeroType.Archer);
            OtherPlayer rival = new OtherPlayer("挑战者");
            // With no ranks seeded, the hero made first is expected at rank 1 and the rival below
            // it, so this challenge goes downward.
            PvpManager.Instance.EnterPvp();
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("PvpWindow"));
            Assert.Equal(1, (int)me.CurrentPvpRank);
            PvpSimpleInfo below = Assert.Single(PvpManager.Instance.OpponentList);
            int attempts = DailyDataManager.Instance.LeftPvpRushTime;

            PvpManager.Instance.StartPvp(below);
            AccountGame.Until(() => PvpManager.Instance.CurrentOpponent != null);
            // A loss opens PvpResultPopup rather than TopPvpRankPopup, uses one daily attempt and
            // leaves both ranks unchanged.
            PvpManager.Instance.EndPvp(PvpManager.Instance.CurrentOpponent, false);
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("PvpResultPopup"));
            Assert.False(MMUIManager.Instance.IsWindowOpen("TopPvpRankPopup"));
            Assert.Equal(attempts - 1, (int)DailyDataManager.Instance.LeftPvpRushTime);
            Assert.Equal(1, (int)HeroGame.Record(me.HeroUUID)["pvpRank"]);
            Assert.Equal(2, (int)HeroGame.Record(rival.HeroUUID)["pvpRank"]);
            // The rival's server record gains an entry naming this hero with IsWin true, so a lost
            // challenge is recorded as a win for the other side.
            JsonData rivalRecord = HeroGame.Record(rival.HeroUUID)["pvpRecords"][0];
            Assert.True((bool)rivalRecord["IsWin"]);
            Assert.Equal("擂主", (string)rivalRecord["Name"]);

            // With zero attempts left, StartPvp is refused with a short popup message and no fight
            // starts.
            DailyDataManager.Instance.LeftPvpRushTime = 0;
            PvpManager.Instance.StartPvp(below);
            Assert.Contains("挑战次数不足！", Player.Show("UIRoot/ShortPopUpWindow"));
        }

        [Fact]
        public void J47_AnArenaFightShowsItsDamageOnTheArenaDamageRank()
        {
            // FightGame.EnterFight sets up a hero in a playable fight, which this test needs
            // because the arena fight is played for real.
            FightGame.EnterFight();
            OtherPlayer rival = new OtherPlayer("陪练");
            PvpManager.Instance.EnterPvp();
            AccountGame.Until(() => MMUIManager.Instance.IsWindowOpen("PvpWindow"));
            PvpManager.Instance.StartPvp(Assert.Single(PvpManager.Instance.OpponentList));
            // The fight runs for up to 60 seconds until either result popup opens, because a win
            // and a loss end it differently.
            FightGame.Play(() => MMUIManager.Instance.IsWindowOpen("PvpResultPopup") || MMUIManager.Instance.IsWindowOpen("TopPvpRankPopup"), 60f);

            EDTotalRankManager.Instance.GetPvpDamageRank();
            // The damage rank holds two entries, one for this hero and one for the rival; this
            // hero is expected first after dealing damage.
            AccountGame.Until(() => EDTotalRankManager.Instance.PvpDamageRank.Count == 2);
            PvpDamageAccountInfo mine = EDTotalRankManager.Instance.PvpDamageRank.Find(r => r.HeroUUID == User.Me.CurHero.HeroUUID);
            Assert.True(mine.PvpDamage > 0);
            Assert.Equal(1, User.Me.CurHero.PvpDamageRank);
        }
    }
}
