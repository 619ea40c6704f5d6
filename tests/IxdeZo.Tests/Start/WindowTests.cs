/*
 * Drives MMUIManager's pop-ups from the login screen. A warn popup's confirm button runs the
 * passed Action and closes the popup. A short message closes itself after a while. A queued popup
 * opens when the open window closes. A mask tap closes a popup. A child window opens its parent
 * first, and Escape asks before quitting. Each step is checked through IsWindowOpen or the text
 * Player.Show returns.
 */
using System;
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.GameStart
{
    [Collection("Player")]
    public class WindowTests
    {
        // J05: pop-ups open and close by key, the queue, the mask tap, parent windows and Escape.
        [Fact]
        public void PopupsOpenAndCloseByKey()
        {
            StartSession.EnsureLoginWindow();
            MMUIManager ui = MMUIManager.Instance;

            bool confirmed = false;
            // MMUIHelper.Hash takes keys and values in turn; here they are the content text and
            // the Action the confirm button calls.
            ui.OpenWindow("WarnMessagePopup", MMUIHelper.Hash("content", "服务器维护中", "action_confirm", (Action)(() => confirmed = true)));
            Assert.Contains("label_content \"服务器维护中\"", Player.Show("UIRoot/WarnMessagePopup"));
            Player.Tap("UIRoot/WarnMessagePopup/btn_confirm");
            Assert.True(confirmed);
            Assert.False(ui.IsWindowOpen("WarnMessagePopup"));

            MessageHelper.ShowShortMessage("购买成功！");
            Assert.Contains("\"购买成功！\"", Player.Show("UIRoot/ShortPopUpWindow"));
            // 1.5 seconds is long enough for the short message to close on its own.
            Player.Wait(1.5f);
            Assert.False(ui.IsWindowOpen("ShortPopUpWindow"));

            ui.OpenWindow("LoadingPopup");
            ui.EnqueueNewPopup("MonthCardPopup", MMUIHelper.Hash());
            Assert.True(ui.IsWindowOpen("LoadingPopup"));
            ui.CloseWindow("LoadingPopup");
            Assert.False(ui.IsWindowOpen("LoadingPopup"));

            // closing a window opened the queued pop-up; a tap on its mask closes it
            Assert.True(ui.IsWindowOpen("MonthCardPopup"));
            Player.Tap("UIRoot/MonthCardPopup/mask");
            // One frame lets the close from the mask tap take effect before the check.
            Player.RunFrames(1);
            Assert.False(ui.IsWindowOpen("MonthCardPopup"));

            // a child window opens its parent first; Escape asks before quitting
            ui.OpenWindow("GuildTechWindow");
            Assert.True(ui.IsWindowOpen("GuildMainWindow"));
            Assert.NotNull(Player.Find("UIRoot/GuildMainWindow/GuildTechWindow"));
            Player.Key("Escape");
            Player.RunFrames(1);
            Assert.True(ui.IsWindowOpen("NormalMessagePopup"));
            Assert.Contains("label_content \"确定要退出游戏吗？\"", Player.Show("UIRoot/NormalMessagePopup"));
            ui.CloseAllPopup();
            Assert.False(ui.IsWindowOpen("NormalMessagePopup"));
            // Opening the login window is expected to close the guild windows opened above.
            ui.OpenWindow(GameManager.LoginWindowKey);
            Assert.False(ui.IsWindowOpen("GuildMainWindow"));
        }
    }
}
