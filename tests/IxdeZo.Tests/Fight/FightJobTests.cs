/*
 * Each test enters the fight with a fresh hero through FightGame.EnterFight and lets game time
 * pass with Play until a stage, state or reward condition holds. It then checks the hero's data,
 * the managers' state and, after a few frames, the copy of the save that ServerCopy returns. When
 * time runs out, Play throws with the stage, the kill count and the state, so a stalled fight
 * fails with that summary.
 */
using System.Linq;
using IxdeZo.Data;
using IxdeZo.Map;
using IxdeZo.Map.FileMap;
using IxdeZo.Role;
using IxdeZo.Stage;
using LitJson;
using UnityEngine;
using Xunit;
using static IxdeZo.Tests.Fight.FightGame;
using static IxdeZo.Tests.HeroGame;

namespace IxdeZo.Tests.Fight
{
    /// <summary>Jobs J11–J15: the main scene and the fight, as a new hero plays them.</summary>
    public class FightJobTests
    {
        /// <summary>
        /// Returns how many of an item the current hero holds, looked up by table id, or zero when
        /// the hero has none. The key in ItemInfoList is the table's ItemInfo object.
        /// </summary>
        static int Items(int itemId)
        {
            ItemInfo item = ItemManager.Instance.AllItemDic[itemId];
            return User.Me.CurHero.ItemInfoList.TryGetValue(item, out int num) ? num : 0;
        }

        [Fact]
        public void J11_LoadingBuildsTheMapAndPutsTheHeroInARoom()
        {
            IxdeZo.Role.Hero hero = EnterFight();

            Assert.NotNull(GameObject.Find("Environment"));
            RoomObj[] rooms = Object.FindObjectsOfType<RoomObj>();
            // The loaded map must have four rooms and eight doors, and the hero must stand at one
            // room's position within 0.01.
            Assert.Equal(4, rooms.Length);
            Assert.Equal(8, Object.FindObjectsOfType<DoorObj>().Length);
            Assert.Contains(rooms, r => (r.transform.position - hero.transform.position).magnitude < 0.01f);
            Assert.True(hero.IsMainHero);
            Assert.Same(RoleDataManager.Me, hero.RoleBehaviorData);
            // The bar runs through the five loaders' phases in order and ends full.
            Assert.Equal(Progress.OrderBy(p => p), Progress);
            // Each phase-end value must appear in the reported progress within 1e-4. For example,
            // a report of 0.29995 still counts as 0.3.
            foreach (float phaseEnd in new[] { 0.3f, 0.5f, 0.65f, 0.85f, 1f })
            {
                Assert.Contains(Progress, p => System.Math.Abs(p - phaseEnd) < 1e-4f);
            }
        }

        [Fact]
        public void J12_TheIdleFightKillsMonstersSummonsTheBossAndClearsTheStage()
        {
            EnterFight();
            float gold = User.Me.CurHero.Gold;

            // The idle fight must earn gold and exp on its way to the boss challenge (up to 180 s
            // of play), then beat the boss so the highest stage becomes 2.
            Play(() => StageStateManager.Instance.CurStageState == StageState.ChallengeBoss, 180);
            Assert.True(User.Me.CurHero.Gold > gold);
            Assert.True(User.Me.CurHero.CurExp > 0);
            Play(() => User.Me.CurHero.CurMaxStage == 2, 120);

            Assert.Equal(2, StageManager.Instance.CurrentStage.ID);
            Assert.Equal(0, StageManager.Instance.mKilledInStage);
            Assert.Equal(StageState.Normal, StageStateManager.Instance.CurStageState);
            // Five frames give the save time to reach the server copy before it is read.
            Player.RunFrames(5);
            Assert.Equal(2, (int)ServerCopy("heroCommonData")["CurMaxStage"]);
        }

        [Fact]
        public void J12_AfterARestartTheIdleFightCountsKillsAndCallsTheBoss()
        {
            EnterFight();
            // After Restart reruns the program on the same folder, the fight must start again in
            // the normal state and still reach the boss challenge.
            Restart();
            Play(() => StageShell.Instance.IsStart, 30);
            Assert.Equal(StageState.Normal, StageStateManager.Instance.CurStageState);
            Play(() => StageStateManager.Instance.CurStageState == StageState.ChallengeBoss, 180);
        }

        [Fact]
        public void J13_SweepingAStageGivesMetalGoldAndUsesADailySweep()
        {
            EnterFight();
            // Stopping the hero AI keeps further fighting from changing gold or items between the
            // reads and the sweep.
            StageShell.Instance.StopHeroAI();
            int left = DailyDataManager.Instance.LeftStageRushTime;
            float gold = User.Me.CurHero.Gold;
            int metal = Items(2);
            StageInfo stage = StageManager.Instance.StageInfoList[0];

            StageManager.Instance.OnRush(stage);

            // One daily sweep is used. Gold grows by the current stage's ClearGoldBonus, and item
            // 2 grows by the swept stage's BossDropMetalNum.
            Assert.Equal(left - 1, (int)DailyDataManager.Instance.LeftStageRushTime);
            Assert.Equal(gold + StageManager.Instance.CurrentStage.ClearGoldBonus, (float)User.Me.CurHero.Gold);
            Assert.Equal(metal + stage.BossDropMetalNum, Items(2));
            Player.RunFrames(5);
            // The daily data is kept in the server copy as a JSON string, so it is parsed a second
            // time.
            JsonData daily = JsonMapper.ToObject(ServerCopy("dailyResetData")["DailyResetData"].ToString());
            Assert.Equal(left - 1, (int)daily["LeftStageRushTime"]);

            // A fast fight pays two hours of the stage, its equipment too.
            int bag = User.Me.CurHero.BagEquipList.Count;
            OfflineBonusManager.Instance.GetFastFightBonus();
            Assert.True(User.Me.CurHero.BagEquipList.Count > bag);
        }

        [Fact]
        public void J14_ClearingNewStagesGivesChestsThatOpenForTheirRewards()
        {
            EnterFight();
            // The chest of stage 4, the first whose drop 1 is the stage's own equipment draw.
            Play(() => EDStageChestManager.Instance.CurrentStageChestInfo.Count == 4, 300);
            // The AI is stopped so that no new chest arrives while the chest count is checked.
            StageShell.Instance.StopHeroAI();
            EDStageChestInfo chest = EDStageChestManager.Instance.CurrentStageChestInfo[3];
            // Stage 4's chest holds five rewards, and its first reward carries an equipment piece.
            Assert.Equal(5, chest.RewardList.Count);
            EquipInfo equip = chest.RewardList[0].Equip;
            Assert.NotNull(equip);
            float gold = User.Me.CurHero.Gold;
            int metal = Items(2);

            EDStageChestManager.Instance.UseStageChest(chest);

            // Opening the chest removes it (4 → 3), moves its equipment into the bag, adds the
            // gold rewards' sum, and adds stage 4's metal drop.
            Assert.Equal(3, EDStageChestManager.Instance.CurrentStageChestInfo.Count);
            Assert.Contains(equip, User.Me.CurHero.BagEquipList);
            Assert.Equal(gold + chest.RewardList.Where(r => r.RewardType == CommonRewardType.Gold).Sum(r => r.Value), (float)User.Me.CurHero.Gold);
            Assert.Equal(metal + StageManager.Instance.StageInfoList[3].BossDropMetalNum, Items(2));
            Player.RunFrames(5);
            Assert.Equal(3, JsonMapper.ToObject(ServerCopy("edStageChestData")["EDStageChestData"].ToString()).Count);
        }

        [Fact]
        public void J15_PastStageTenTheDungeonOpensAndItsRunsReachLevelFive()
        {
            EnterFight();
            Assert.False(DungeonManager.Instance.IsDungeonUnlocked(1));
            // A lost boss fight turns the auto-challenge off; the fight window turns it on again.
            Play(() => (StageManager.Instance.isAutoChallenge = true) && User.Me.CurHero.CurMaxStage > 10, 900);
            Assert.True(DungeonManager.Instance.IsDungeonUnlocked(1));
            int checks = 0;
            // Counts "CheckArtifact" messages across all the dungeon runs. Exactly one is
            // expected.
            MessageManager.Instance.AddListener((key, hash) => { if (key == "CheckArtifact") checks++; }, "Data");
            float gold = User.Me.CurHero.Gold;

            // Each level of dungeon 1 is run in table order, and each run must raise the dungeon's
            // passed count to that level's LevelId + 1.
            foreach (DungeonInfo level in DungeonManager.Instance.AllDungeonList[1])
            {
                DungeonManager.Instance.CurSelect = level;
                StageShell.Instance.StartDungeonBossFight();
                Play(() => User.Me.CurHero.DungeonPassList[1] == level.LevelId + 1, 120);
            }

            Assert.Equal(1, checks);
            // The check is "at least" the sum of the levels' ClearGold, because other gold may be
            // earned during the runs.
            Assert.True(User.Me.CurHero.Gold >= gold + DungeonManager.Instance.AllDungeonList[1].Sum(d => d.ClearGold));
            Player.RunFrames(5);
            // Spaces are removed from the JSON before searching, so the match does not depend on
            // how the text is spaced.
            Assert.Contains("\"PassStageId\":6", ServerCopy("heroDungeonData").ToJson().Replace(" ", ""));
        }
    }
}
