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
            Assert.Equal(4, rooms.Length);
            Assert.Equal(8, Object.FindObjectsOfType<DoorObj>().Length);
            Assert.Contains(rooms, r => (r.transform.position - hero.transform.position).magnitude < 0.01f);
            Assert.True(hero.IsMainHero);
            Assert.Same(RoleDataManager.Me, hero.RoleBehaviorData);
            // The bar runs through the five loaders' phases in order and ends full.
            Assert.Equal(Progress.OrderBy(p => p), Progress);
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

            Play(() => StageStateManager.Instance.CurStageState == StageState.ChallengeBoss, 180);
            Assert.True(User.Me.CurHero.Gold > gold);
            Assert.True(User.Me.CurHero.CurExp > 0);
            Play(() => User.Me.CurHero.CurMaxStage == 2, 120);

            Assert.Equal(2, StageManager.Instance.CurrentStage.ID);
            Assert.Equal(0, StageManager.Instance.mKilledInStage);
            Assert.Equal(StageState.Normal, StageStateManager.Instance.CurStageState);
            Player.RunFrames(5);
            Assert.Equal(2, (int)ServerCopy("heroCommonData")["CurMaxStage"]);
        }

        [Fact]
        public void J13_SweepingAStageGivesMetalGoldAndUsesADailySweep()
        {
            EnterFight();
            StageShell.Instance.StopHeroAI();
            int left = DailyDataManager.Instance.LeftStageRushTime;
            float gold = User.Me.CurHero.Gold;
            int metal = Items(2);
            StageInfo stage = StageManager.Instance.StageInfoList[0];

            StageManager.Instance.OnRush(stage);

            Assert.Equal(left - 1, (int)DailyDataManager.Instance.LeftStageRushTime);
            Assert.Equal(gold + StageManager.Instance.CurrentStage.ClearGoldBonus, (float)User.Me.CurHero.Gold);
            Assert.Equal(metal + stage.BossDropMetalNum, Items(2));
            Player.RunFrames(5);
            JsonData daily = JsonMapper.ToObject(ServerCopy("dailyResetData")["DailyResetData"].ToString());
            Assert.Equal(left - 1, (int)daily["LeftStageRushTime"]);
        }

        [Fact]
        public void J14_ClearingANewStageGivesAChestThatOpensForItsRewards()
        {
            EnterFight();
            // The tenth kill's call (J12 plays the way there): the boss comes with the next wave.
            StageShell.Instance.StartBossFight();
            Play(() => EDStageChestManager.Instance.CurrentStageChestInfo.Count == 1, 60);
            StageShell.Instance.StopHeroAI();
            EDStageChestInfo chest = EDStageChestManager.Instance.CurrentStageChestInfo[0];
            float gold = User.Me.CurHero.Gold;
            int metal = Items(2);

            EDStageChestManager.Instance.UseStageChest(chest);

            Assert.Empty(EDStageChestManager.Instance.CurrentStageChestInfo);
            Assert.Equal(gold + StageManager.Instance.StageInfoList[0].ClearGoldBonus, (float)User.Me.CurHero.Gold);
            Assert.Equal(metal + StageManager.Instance.StageInfoList[0].BossDropMetalNum, Items(2));
            Player.RunFrames(5);
            Assert.Equal("[]", ServerCopy("edStageChestData")["EDStageChestData"].ToString());
        }

        [Fact]
        public void J15_ADungeonRunKillsTheBossAndOpensTheNextLevel()
        {
            EnterFight();
            DungeonManager.Instance.CurSelect = DungeonManager.Instance.AllDungeonList[1][0];
            float gold = User.Me.CurHero.Gold;

            StageShell.Instance.StartDungeonBossFight();
            Play(() => StageStateManager.Instance.CurStageState == StageState.ChallengeDungeonBoss, 60);
            Play(() => User.Me.CurHero.DungeonPassList[1] == 2, 90);

            Assert.Equal(StageState.Normal, StageStateManager.Instance.CurStageState);
            Assert.True(User.Me.CurHero.Gold >= gold + DungeonManager.Instance.CurSelect.ClearGold);
            Player.RunFrames(5);
            Assert.Contains("\"PassStageId\":2", ServerCopy("heroDungeonData").ToJson().Replace(" ", ""));
        }
    }
}
