/*
 * Drives the account flows end to end by tapping UI paths, then checks both the client state
 * (User.Me, PlayerPrefs, DistrictManager) and the server-side store exposed as World (Accounts,
 * Heroes, Settings). Every test first calls Start on a folder from NewFolder. Calling Start again
 * on the same folder models a second program run that keeps the local saves, and deleting
 * PlayerPrefs.json from that folder forces the hero to come back from the server's copy. NewHero
 * and SelectFirstHero each call Login and then block in Until until User.Me.CurHero is set, so
 * they only work after a Start. PathOf builds full scene paths for popups that may sit anywhere
 * under UIRoot.
 */
using System;
using System.IO;
using System.Reflection;
using BestHTTP;
using FensaVel.UI;
using GameServer;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Stage;
using UnityEngine;
using Xunit;
using static IxdeZo.Tests.Account.AccountGame;

namespace IxdeZo.Tests.Account
{
    /// <summary>Jobs J06–J10, J53, J55: login, heroes, saves and the server's copy, through taps.</summary>
    public class AccountTests
    {
        /// <summary>
        /// Prefix of the hero-creation panel; each control path is this plus the child's name.
        /// </summary>
        const string Create = "UIRoot/CreateHeroWindow/createPanel/";

        /// <summary>
        /// Logs in, creates a hero through the panel and returns its HeroUUID, which tests use as
        /// the key into World.Heroes. Unlike HeroGame.NewHero, it neither starts a run nor waits
        /// for the saves to reach the server.
        /// </summary>
        static string NewHero(string name)
        {
            Login();
            Player.Type(Create + "inputName", name);
            Tap(Create + "btn_create");
            // Checking the name as well as non-null makes the wait end on the hero just created,
            // not on any hero that was already current.
            Until(() => User.Me.CurHero != null && User.Me.CurHero.UserHeroName == name);
            return User.Me.CurHero.HeroUUID;
        }

        static void SelectFirstHero()
        {
            Login();
            // Plays the first hero in the list; the tests that call this have created exactly one
            // hero on the account.
            Tap("UIRoot/CreateHeroWindow/heroList/slot_1");
            Until(() => User.Me.CurHero != null);
        }

        const string LoginWin = "UIRoot/LoginWindow/";

        [Fact]
        public void J06_WeChatSignInThenLoginInTheChosenDistrictAndThroughTheChannelSdk()
        {
            // With the social-login setting: a WeChat sign-in shows the district button; the player picks the second district.
            Start(NewFolder(), "U8", "WeChatAndQQ");
            Tap(LoginWin + "SDKPanel/btn_weChat");
            // Sign-in finishes asynchronously; the district button only appears once it has.
            Until(() => Active(LoginWin + "LoginPanel/btn_district"));
            Tap(LoginWin + "LoginPanel/btn_district");
            // The first entry being visible shows the district list opened; picking the second
            // must close it and store 2 under "lastDistrict", whose read default is 0.
            Assert.True(Active(LoginWin + "selectDistrictBg/grid/district_1"));
            Tap(LoginWin + "selectDistrictBg/grid/district_2");
            Assert.False(Active(LoginWin + "selectDistrictBg"));
            Assert.Equal(2, PlayerPrefs.GetInt("lastDistrict", 0));
            Login();
            // Login uses the district stored just before, so the current district id is 2.
            Assert.Equal(2, DistrictManager.CurDistrict.DisId);
            // The server's account, keyed by the SDK user name, must carry the same userId the
            // client logged in with.
            Assert.Equal(User.Me.UserId, (string)World.Accounts[MMSDKBrige.SDKUserName]["userId"]);

            // Android's default channel: the first tap signs in through the SDK (verified by the server), the next logs in.
            Start(NewFolder(), androidSdk: null);
            Tap(LoginWin + "LoginPanel/btn_quickLogin");
            // SDKUserName turns non-empty only when the SDK sign-in has completed, so Login cannot
            // run before it.
            Until(() => MMSDKBrige.SDKUserName != string.Empty);
            Login();
            // On this channel the server keys the account by a value derived from the device id
            // through AccountHost.ChannelUserId.
            Assert.True(World.Accounts.ContainsKey(AccountHost.ChannelUserId(SystemInfo.deviceUniqueIdentifier)));
        }

        [Fact]
        public void J06_GuestBindsItsAccountToAQQAccountAndLogsInWithItNextTime()
        {
            // The folder is kept so the later Start calls reuse this run's local saves.
            string folder = NewFolder();
            Start(folder, "U8", "WeChatAndQQ");
            Tap(LoginWin + "SDKPanel/btn_visitor");
            Until(() => Active(LoginWin + "LoginPanel/btn_quickLogin"));
            // The hero's uuid and the guest's userId are kept to prove that the QQ account later
            // is the same account with the same hero.
            string uuid = NewHero("游客的英雄");
            string userId = User.Me.UserId;

            // Second start: the guest is asked to bind; the binding page's QQ sign-in binds (over HTTPS) and logs in.
            Start(folder, "U8", "WeChatAndQQ");
            Tap(LoginWin + "LoginPanel/btn_quickLogin");
            Tap("UIRoot/NormalMessagePopup/btn_yes");
            // Reflection turns the private static AccountHost.Account handler into a delegate, so
            // the test can wrap it and later put it back.
            var account = (Func<HTTPRequest, HTTPResponse>)Delegate.CreateDelegate(typeof(Func<HTTPRequest, HTTPResponse>),
                typeof(AccountHost).GetMethod("Account", BindingFlags.NonPublic | BindingFlags.Static));
            string scheme = null;
            // The wrapper only records the scheme of the binding request and then forwards to the
            // real handler, so server behaviour stays unchanged.
            HTTPManager.SetHandler("account.example", r =>
            {
                if (r.Uri.AbsolutePath == "/user/binding")
                {
                    scheme = r.Uri.Scheme;
                }
                return account(r);
            });
            // The finally block restores the plain handler even if Until throws, so later tests
            // run against the unwrapped host.
            try
            {
                Tap(LoginWin + "bindingPage/btn_qq");
                // The hero list showing means both the binding and the login that follows it have
                // finished.
                Until(() => Active("UIRoot/CreateHeroWindow/heroList/slot_1"));
            }
            finally
            {
                HTTPManager.SetHandler("account.example", account);
            }
            Assert.Equal("https", scheme);
            string qqUser = MMSDKBrige.SDKUserName;
            // The QQ account maps to the guest's userId, so binding kept the account instead of
            // creating a new one.
            Assert.Equal(userId, (string)World.Accounts[qqUser]["userId"]);
            // The device-keyed guest entry no longer exists on the server after binding.
            Assert.False(World.Accounts.ContainsKey(SystemInfo.deviceUniqueIdentifier));

            // Next start: the WeChat logout clears the sign-in; a QQ sign-in logs in as that account, same hero.
            Start(folder, "U8", "WeChatAndQQ");
            // Logging out of WeChat must return to the SDK panel and remove the stored
            // "userToken".
            Tap(LoginWin + "LoginPanel/wechatLogout");
            Assert.True(Active(LoginWin + "SDKPanel"));
            Assert.False(PlayerPrefs.HasKey("userToken"));
            Tap(LoginWin + "SDKPanel/btn_qq");
            Until(() => Active(LoginWin + "LoginPanel/btn_quickLogin"));
            SelectFirstHero();
            Assert.Equal(qqUser, MMSDKBrige.SDKUserName);
            // Same uuid as the guest's hero: the QQ login reached the bound account.
            Assert.Equal(uuid, User.Me.CurHero.HeroUUID);
        }

        /// <summary>
        /// Each row sets one server-side refusal before login; the second value is the exact text
        /// the warning popup must show.
        /// </summary>
        [Theory]
        [InlineData("version", "版本已过期，请下载最新版本进行游戏")]
        [InlineData("ban", "该账号已封停，如有疑问请联系客服！")]
        [InlineData("maintenance", "服务器维护中，稍候再来试试吧！")]
        public void J06_RefusedLoginShowsItsPopupAndQuits(string refusal, string message)
        {
            Start(NewFolder());
            if (refusal == "version")
            {
                // A minimum version one above the local code makes the local build always count as
                // outdated.
                World.Settings["minVersionCode"] = GameManager.LocalVersionCode + 1;
            }
            else if (refusal == "ban")
            {
                World.Ban(SystemInfo.deviceUniqueIdentifier);
            }
            else
            {
                World.Settings["maintenance"] = true;
            }
            Tap("UIRoot/LoginWindow/LoginPanel/btn_quickLogin");
            // PathOf is used because the warning popup's place under UIRoot is looked up at run
            // time.
            Until(() => Active(PathOf("WarnMessagePopup")));
            Assert.Equal(message, Text(PathOf("label_content")));
            Tap(PathOf("btn_confirm"));
            // Confirming the popup must ask the program to quit.
            Assert.True(Player.QuitRequested);
        }

        [Fact]
        public void J07_CreateHeroWithRandomNameAfterRefusedNames()
        {
            Start(NewFolder());
            Login();
            // A name with a space and, next, a name containing the first forbidden string are both
            // refused; after three frames the server still holds zero heroes.
            Player.Type(Create + "inputName", "坏 人");
            Tap(Create + "btn_create");
            Player.Type(Create + "inputName", "我" + RandomNameManager.Instance.ForbiddenString[0]);
            Tap(Create + "btn_create");
            Player.RunFrames(3);
            Assert.Equal(0, World.Heroes.Count);

            // Mage is picked before the random name, and the final asserts check both the class
            // and that name.
            Tap(Create + "btn_Mage");
            Tap(Create + "btn_random");
            string name = Player.Find(Create + "inputName").GetComponent<UIInput>().value;
            Assert.False(string.IsNullOrEmpty(name));
            Tap(Create + "btn_create");
            // Either the stage starting or the loading popup appearing counts as entering the
            // game.
            Until(() => StageShell.Instance.IsStart || Active(PathOf("LoadingPopup")));
            Assert.Equal(HeroType.Mage, User.Me.CurHero.HeroType);
            // The server stores exactly the name the random button put in the input.
            Assert.Equal(name, (string)World.Heroes[User.Me.CurHero.HeroUUID]["UserHeroName"]);
        }

        [Fact]
        public void J08_SelectHeroFromLocalSaveOrServerCopy()
        {
            string folder = NewFolder();
            Start(folder);
            NewHero("林中猎手");
            // Gold is changed and saved so it can be checked after each restart.
            User.Me.CurHero.Gold = 4321f;
            User.Me.CurHero.SaveCommonData();

            // A second run on the same folder loads the hero from the local save.
            Start(folder);
            SelectFirstHero();
            Assert.Equal(4321f, (float)User.Me.CurHero.Gold);

            // With PlayerPrefs.json gone, the hero's name and gold can only come from the server's
            // copy, and the rebuilt local save must then pass validation.
            File.Delete(Path.Combine(folder, "PlayerPrefs.json"));
            Start(folder);
            SelectFirstHero();
            Assert.Equal("林中猎手", User.Me.CurHero.UserHeroName);
            Assert.Equal(4321f, (float)User.Me.CurHero.Gold);
            Assert.True(ServerDataManager.Instance.ValidateLocalData(User.Me.CurHero.HeroUUID));
        }

        [Fact]
        public void J09_RenameTakesThePriceAndRefusesATakenName()
        {
            Start(NewFolder());
            NewHero("旧名字");
            // 1000 diamonds covers the rename; the balance must drop by exactly ChangeNamePrice,
            // so a price of 100 would leave 900.
            User.Me.CurHero.Diamond = 1000;
            AccountManager.Instance.AskForChangeName("新名字");
            Until(() => User.Me.CurHero.UserHeroName == "新名字");
            Assert.Equal(1000 - CommonData.Instance.ChangeNamePrice, (int)User.Me.CurHero.Diamond);
            Assert.Equal("新名字", (string)World.Heroes[User.Me.CurHero.HeroUUID]["UserHeroName"]);

            // A blank name must be refused: after three frames the old name remains.
            AccountManager.Instance.AskForChangeName(" ");
            Player.RunFrames(3);
            Assert.Equal("新名字", User.Me.CurHero.UserHeroName);
        }

        [Fact]
        public void J10_ReconnectRefreshesAndResendsThenLogout()
        {
            Start(NewFolder());
            NewHero("断线重连");
            int refreshes = 0;
            // Counts only refresh messages whose isSuccess is true.
            ServerManager.Instance.OnServerMessageEvent += (key, data) => { if (key == "refresh" && (bool)data["isSuccess"]) refreshes++; };

            // With connections dropped, the rename has to survive a reconnect; Until needs exactly
            // one successful refresh and the new name.
            GameServerHost.DropConnections();
            AccountManager.Instance.AskForChangeName("重连之后");
            Until(() => refreshes == 1 && User.Me.CurHero.UserHeroName == "重连之后");

            // The server's day rolls over a second after its last time: the daily resets run once.
            int dayRolls = 0;
            ServerManager.Instance.DailyCommonRefreshServer += () => dayRolls++;
            // Sets the server time to one second before the next midnight; the 1.2 s real sleep
            // crosses it, and two frames let the reset fire exactly once.
            ServerManager.Instance.RefreshTime(TimeHelper.DateTimeToTimeStamp(System.DateTime.Today.AddDays(1).AddSeconds(-1)));
            System.Threading.Thread.Sleep(1200);
            Player.RunFrames(2);
            Assert.Equal(1, dayRolls);

            // Logging out must bring back the login window.
            GameManager.Instance.SendLogoutRequest();
            Until(() => Active("UIRoot/LoginWindow"));
        }

        [Fact]
        public void J53_AnnouncementShowsWhenEnteringTheGame()
        {
            string folder = NewFolder();
            Start(folder);
            NewHero("读公告的人");
            FensaVel.Guider.GuiderManager.Instance.FinishGuider(FensaVel.Guider.GuiderTag.Welcome);
            // The title is changed on the server after the first run, so the second run must fetch
            // it.
            World.Settings["announcement"]["title"] = "停服公告";

            Start(folder);
            SelectFirstHero();
            Until(() => Active("UIRoot/AnnouncementPopup"));
            Assert.Equal("停服公告", Text("UIRoot/AnnouncementPopup/label_title"));
            // The content is compared with the server's setting rather than a literal.
            Assert.Equal((string)World.Settings["announcement"]["content"], Text("UIRoot/AnnouncementPopup/label_content"));
            Tap("UIRoot/AnnouncementPopup/btn_close");
            Assert.False(Active("UIRoot/AnnouncementPopup"));
        }

        [Fact]
        public void J55_EverySaveReachesTheServerAndTheLocalSaveValidates()
        {
            Start(NewFolder());
            string uuid = NewHero("存档的人");
            // recovery holds the server's copy of every save section of the hero.
            LitJson.JsonData recovery = World.Heroes[uuid]["recovery"];
            foreach (string section in new[] { "heroCommonData", "heroEquipData", "heroSkillData", "heroGeniusData", "heroItemData",
                                               "dailyResetData", "commonStoreData", "taskData", "petData", "heroJewelData", "upgradeData" })
            {
                // Passing the section as the message names whichever section is missing.
                Assert.True(recovery.ContainsKey(section), section);
            }
            Assert.True(ServerDataManager.Instance.ValidateLocalData(uuid));
        }

        /// <summary>Path (from its scene root) of the first object with that name under UIRoot.</summary>
        static string PathOf(string name)
        {
            // Searches the whole tree under UIRoot for the first object with this name; if none is
            // found it falls back to the name directly under UIRoot.
            Transform found = MMUIHelper.FindDeepChild(GameObject.Find("UIRoot"), name);
            if (found == null)
            {
                return "UIRoot/" + name;
            }
            // Walks up to the scene root, putting each parent's name in front; for example
            // label_content under a popup X under UIRoot gives "UIRoot/X/label_content".
            string path = found.name;
            for (Transform t = found.parent; t != null; t = t.parent)
            {
                path = t.name + "/" + path;
            }
            return path;
        }
    }
}
