/*
 * Boots to the login window and compares LocalData's tables with what the managers built from
 * them: the window count, the month-card product id from a compensate row, the dungeon count, and
 * the guild tasks.
 */
using FensaVel.UI;
using IxdeZo.Data;
using Xunit;

namespace IxdeZo.Tests.GameStart
{
    [Collection("Player")]
    public class TablesTests
    {
        // J03: the tables of bundle "localdata" reach every manager's InitLocalData without an error.
        [Fact]
        public void ShippedTablesLoadIntoTheManagers()
        {
            StartSession.EnsureLoginWindow();

            Assert.Empty(StartSession.BootErrors);
            LocalData tables = LocalData.Instance;
            Assert.Equal(tables.UIWindowDataList.Count, MMUIManager.Instance.AllUIWindowInfo.Count);
            Assert.Equal(tables.CompensateData.Find(t => t.CompensateId == "月卡补偿").ProductId,
                MonthCardManager.Instance.MonthCardPurchaseInfo.ProductID);
            // This check holds only if dungeon ids run from 1 without gaps. For example, ids 1 to
            // 40 give 40 dungeons.
            Assert.Equal(tables.DungeonDataList[tables.DungeonDataList.Count - 1].DungeonId, DungeonManager.Instance.AllDungeonList.Count);
            Assert.Equal(3, GuildTaskManager.Instance.CurrentGuildTaskDic.Count);
        }
    }
}
