/*
 * Tests GuildTaskManager's three task slots, keyed 1 to 3 in CurrentGuildTaskDic. It covers
 * progress from game events, the reward and redraw when a task is finished, the daily limit, and
 * donation tasks. SetSlots puts chosen table tasks into the slots, so each test knows what a slot
 * needs. KillMonsters raises the same event a monster kill in a stage does.
 */
using System.Linq;
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using Xunit;

namespace IxdeZo.Tests.Social
{
    /// <summary>J51: the day's three guild tasks, their progress from the player's actions and their rewards.</summary>
    public class GuildTaskTests
    {
        static GuildTaskManager Tasks
        {
            get { return GuildTaskManager.Instance; }
        }

        static GuildTaskInfo Task(int id)
        {
            // Builds a GuildTaskInfo from the LocalData table row with this ID and returns its
            // GetCopy.
            return new GuildTaskInfo(LocalData.Instance.GuildTaskDataList.Find(t => t.ID == id)).GetCopy();
        }

        /// <summary>The table's tasks of those IDs in slots 1 to 3, as the task window would show them.</summary>
        static void SetSlots(params int[] ids)
        {
            // ids[0] goes to slot 1, ids[1] to slot 2 and so on, so SetSlots(1, 4, 6) puts task 1
            // in slot 1; slots past the given IDs keep their tasks.
            for (int i = 0; i < ids.Length; i++)
            {
                Tasks.CurrentGuildTaskDic[i + 1] = Task(ids[i]);
            }
        }

        static void KillMonsters(int count)
        {
            for (int i = 0; i < count; i++)
            {
                // One "NormalMonsterKill" event is raised for each monster.
                MessageManager.Instance.CastEvent("Stage", "NormalMonsterKill");
            }
        }

        [Fact]
        public void J51_KillingMonstersCompletesATaskWhoseRewardIsPaidAndWhoseSlotIsRedrawn()
        {
            HeroInfo hero = HeroGame.NewHero("任务达人");
            // A new hero already has three slots filled.
            Assert.Equal(3, Tasks.CurrentGuildTaskDic.Count);
            SetSlots(1, 4, 6);
            GuildTaskInfo task = Tasks.CurrentGuildTaskDic[1];
            KillMonsters(99);
            // Task 1 needs 100 kills: after 99 it is still open.
            Assert.False(task.IsCompleted);
            KillMonsters(1);
            Assert.True(task.IsCompleted);
            // The hundredth kill completes it, and progress stops at exactly 100.
            Assert.Equal(100, task.CurrentValue);

            int guildGold = GuildDataManager.Instance.MyGuildGoldNumber;
            float gold = hero.Gold;
            Tasks.FinishTask(task);
            // Finishing task 1 pays 20 guild gold and 1000 hero gold.
            Assert.Equal(guildGold + 20, GuildDataManager.Instance.MyGuildGoldNumber);
            Assert.Equal(gold + 1000, (float)hero.Gold);
            Assert.Contains(task, Tasks.FinishedGuildTaskList);
            Assert.NotEqual(1, Tasks.CurrentGuildTaskDic[1].ID);
            // Slot 1 is redrawn, and task 1 is then in no slot at all.
            Assert.DoesNotContain(Tasks.CurrentGuildTaskDic.Values, t => t.ID == 1);
            // The finished task reaches the server's copy, found by searching the saved JSON text.
            AccountGame.Until(() => SocialGame.MyRecord["recovery"]["guildTaskListData"]["FinishData"].ToString().Contains("\"ID\":1"));
        }

        [Fact]
        public void J51_OnlyFiveTasksAreFinishedADay()
        {
            HeroGame.NewHero("勤劳会员");
            for (int i = 0; i < 5; i++)
            {
                Tasks.FinishTask(Tasks.CurrentGuildTaskDic[1]);
            }
            // The slots are read after five finishes, so the sixth finish can be compared with
            // them.
            int[] slots = Tasks.CurrentGuildTaskDic.Values.Select(t => t.ID).ToArray();
            Tasks.FinishTask(Tasks.CurrentGuildTaskDic[1]);
            // The sixth finish is refused: the finished list stays at 5 and no slot is redrawn.
            Assert.Equal(5, Tasks.FinishedGuildTaskList.Count);
            Assert.Equal(slots, Tasks.CurrentGuildTaskDic.Values.Select(t => t.ID).ToArray());
        }

        [Fact]
        public void J51_ADonationCountsOnlyForTheTaskOfItsTier()
        {
            HeroInfo hero = HeroGame.NewHero("捐献会员");
            hero.Diamond = 2000;
            GuildDataManager.Instance.AskToCreateGuild("任务公会", 1, TermsOfEntry.Free, 0, "");
            AccountGame.Until(() => GuildDataManager.Instance.MyCurrentGuildStatus.IsInGuild);
            // Task 9 goes to slot 1 and task 8 to slot 2.
            SetSlots(9, 8, 1);
            GuildTaskInfo gem = Tasks.CurrentGuildTaskDic[1];
            GuildTaskInfo copper = Tasks.CurrentGuildTaskDic[2];

            // donatingInfo must hold the setting for the tier before GuildDonate is called.
            GuildDataManager.Instance.donatingInfo = LocalData.Instance.GuildCommonSettingList.Find(s => s.ValueDescribe == "Donate2");
            GuildDataManager.Instance.GuildDonate(2, 50, 500);
            AccountGame.Until(() => GuildDataManager.Instance.MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday == 2);
            // Completion is read after RefreshData, and RefreshData is called only once the
            // donation reply has set today's donate level to 2.
            Tasks.RefreshData();
            Assert.True(gem.IsCompleted);
            // Task 9 counts this tier-2 donation; task 8 in slot 2 does not.
            Assert.False(copper.IsCompleted);
        }
    }
}
