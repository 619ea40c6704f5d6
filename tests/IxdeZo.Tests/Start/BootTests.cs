using IxdeZo.UI;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.GameStart
{
    [Collection("Player")]
    public class BootTests
    {
        // J01: the first scene starts the game: data check, tables, login window with its buttons and version.
        [Fact]
        public void FirstSceneEndsOnTheLoginWindow()
        {
            StartSession.EnsureLoginWindow();

            string screen = Player.Show("UIRoot/LoginWindow");
            string version = GameObject.Find("UIRoot").GetComponent<GameEntry>().VersionName;
            Assert.Contains("btn_quickLogin", screen);
            Assert.Contains("label_versionName \"" + version + "\"", screen);
            Assert.Null(Player.Find("UIRoot/UpdateConfigWindow"));
        }
    }
}
