/*
 * Runs Lua in the game's shared LuaEnv after each test has booted to the login window. The first
 * test calls C# managers, events and enums through xLua, including the errors bad arguments raise.
 * The second shows that a Lua window takes its handlers from the global table named by its window
 * key. The third patches injected members with xlua.hotfix and removes the patches with nil. The
 * tests put back the manager fields, scripts and patches they change, because the env and the
 * managers are shared with the rest of the run.
 */
using System;
using System.Collections;
using FensaVel.UI;
using IxdeZo.Data;
using IxdeZo.Lua;
using UnityEngine;
using XLua;
using Xunit;

namespace IxdeZo.Tests.LuaRuntime
{
    /// <summary>
    /// J04: Lua through the game's own LuaBehavManager (its shared LuaEnv and its bundle loader).
    /// </summary>
    [Collection("Player")]
    public class LuaRuntimeTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test starts from its own fresh boot.
        /// </summary>
        public LuaRuntimeTests()
        {
            IxdeZo.Tests.GameStart.StartSession.EnsureLoginWindow();
        }

        static LuaEnv Env
        {
            get { return LuaBehavManager.Instance.SharedLuaEnv; }
        }

        [Fact]
        public void LuaCallsManagersThroughTheGeneratedWrappers()
        {
            // The script saves three SecretStageManager members, then overwrites them;
            // ShowJumpToReward becomes a Lua function. A handler added with '+' hears 'LuaTest'.
            // After it is removed with '-', 'NotHeard' leaves heard unchanged. __CastFrom converts
            // a name or a number to the enum value.
            object[] r = Env.DoString(@"
                local secret = CS.IxdeZo.Data.SecretStageManager.Instance
                saved = { secret.CurrentMonsterWaves, secret.IsResetAvailable, secret.ShowJumpToReward }
                secret.CurrentMonsterWaves = 7
                secret.IsResetAvailable = true
                secret.ShowJumpToReward = function() jumped = true end

                local stage = CS.IxdeZo.Data.StageStateManager.Instance
                function onStage(key) heard = key end
                stage:StageStateEvent('+', onStage)
                stage:InvokeStageStateEvent('LuaTest')
                stage:StageStateEvent('-', onStage)
                stage:InvokeStageStateEvent('NotHeard')

                local pos = CS.IxdeZo.Data.EquipPos
                return secret.CurrentMonsterWaves, heard,
                    stage.CurStageState == CS.IxdeZo.Data.StageState.__CastFrom(tostring(stage.CurStageState)),
                    pos.__CastFrom('Weapon') == pos.Weapon, pos.__CastFrom(2) == pos.Weapon, tostring(pos.Ring)");
            Assert.Equal(new object[] { 7, "LuaTest", true, true, true, "Ring" }, r);
            Assert.True(Singleton<SecretStageManager>.Instance.IsResetAvailable);
            // Calling the C# delegate runs the Lua function, which sets the global jumped.
            Singleton<SecretStageManager>.Instance.ShowJumpToReward();
            Assert.True(Env.Global.Get<bool>("jumped"));
            // Restores the saved values so that later code sees the manager as it was.
            Env.DoString(@"
                local secret = CS.IxdeZo.Data.SecretStageManager.Instance
                secret.CurrentMonsterWaves, secret.IsResetAvailable, secret.ShowJumpToReward = saved[1], saved[2], saved[3]");

            // A params method through reflection: the trailing arguments make the array.
            Env.DoString("CS.IxdeZo.Data.MessageHelper.ShowShortMessage('第一行', '第二行')");
            Assert.Contains("\"第二行\"", Player.Show("UIRoot/ShortPopUpWindow"));
            Player.Wait(1.5f);

            // '*' is neither '+' nor '-', so the call is rejected with an invalid-arguments error.
            LuaException e = Assert.Throws<LuaException>(() => Env.DoString(
                "CS.IxdeZo.Data.StageStateManager.Instance:StageStateEvent('*', function() end)"));
            Assert.Contains("invalid arguments to IxdeZo.Data.StageStateManager.StageStateEvent", e.Message);
            // A name that is not an EquipPos member fails the cast.
            e = Assert.Throws<LuaException>(() => Env.DoString("return CS.IxdeZo.Data.EquipPos.__CastFrom('Hat')"));
            Assert.Contains("invalid string for IxdeZo.Data.EquipPos", e.Message);
            // The env still runs scripts after these errors.
            Assert.Equal(2, Env.DoString("return 1 + 1")[0]);
        }

        [Fact]
        public void LuaWindowTakesItsHandlersFromTheTableNamedByUIKeyName()
        {
            // NormalMessagePopup: a shipped Lua window (view + module). It is opened once so that its
            // object holds delegates of the module as loaded; the reload must clear them.
            MMUIManager ui = Singleton<MMUIManager>.Instance;
            ui.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", "first"));
            ui.CloseWindow("NormalMessagePopup");
            Env.DoString("NormalMessagePopup.beforeReload = true");
            // The reload replaces the NormalMessagePopup table, so the marker set just before it
            // is gone.
            LuaBehavManager.Instance.ReloadLuaScripts();
            Assert.False(Env.Global.GetInPath<bool>("NormalMessagePopup.beforeReload"));

            // The reloaded table, given the handlers the shipped module leaves out.
            Env.DoString(@"
                calls = {}
                local shippedOpen = NormalMessagePopup.OnOpen
                NormalMessagePopup.OnInit = function() table.insert(calls, 'init') end
                NormalMessagePopup.OnOpen = function(hash, info) shippedOpen(hash, info) table.insert(calls, 'open ' .. info.WindowKeyName) end
                NormalMessagePopup.OnUpdate = function() updates = (updates or 0) + 1 end
                NormalMessagePopup.OnClose = function() table.insert(calls, 'close') end
                NormalMessagePopup.OnDestroy = function() table.insert(calls, 'destroy') end");
            // This open uses the patched table. OnInit runs, and OnOpen forwards to the shipped
            // handler that sets the label before it records the window key.
            ui.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", "from lua"));
            Player.RunFrames(3);
            Assert.Equal("from lua", Player.Find("UIRoot/NormalMessagePopup/label_content").GetComponent<UILabel>().text);
            ui.CloseWindow("NormalMessagePopup");
            // Closing alone records only 'close'; destroying the object makes OnDestroy run on the
            // next frame.
            UnityEngine.Object.Destroy(ui.GetWindow("NormalMessagePopup").WindowObject);
            Player.RunFrames(1);
            Assert.Equal("init,open NormalMessagePopup,close,destroy", (string)Env.DoString("return table.concat(calls, ',')")[0]);
            // The window stayed open for three frames, so OnUpdate ran at least three times.
            Assert.True(Env.Global.Get<int>("updates") >= 3);

            // A Lua window whose module the bundle does not hold runs without handlers.
            ui.OpenWindow("MagicCardPopup");
            Player.RunFrames(1);
            Assert.True(ui.IsWindowOpen("MagicCardPopup"));
            ui.CloseWindow("MagicCardPopup");
            Assert.False(ui.IsWindowOpen("MagicCardPopup"));
            // Reloading again drops the handlers added above, so later code gets the shipped
            // module.
            LuaBehavManager.Instance.ReloadLuaScripts();
        }

        [Fact]
        public void HotfixPatchesTheInjectedMembersAndNilRestoresThem()
        {
            // The boot ran DoHotFix: Main came from the "localdata" bundle through LuaBehavManager's loader.
            LuaBehavManager.Instance.DoHotFix();
            // Main must have been loaded through require and must have defined a global ReloadAll.
            Assert.True(Env.Global.GetInPath<bool>("package.loaded.Main"));
            Assert.NotNull(Env.Global.Get<Action>("ReloadAll"));

            // The unpatched ID is kept so the test can check that nil brings it back.
            int originalId = new BaseActivityInfo().ID;
            // A hotfix replaces one member by name, or several through a table; '.ctor' patches
            // the constructor.
            Env.DoString(@"
                xlua.hotfix(CS.IxdeZo.Data.BaseActivityInfo, 'get_ID', function(self) return 4242 end)
                xlua.hotfix(CS.IxdeZo.Data.CommonRewardData, {
                    ['.ctor'] = function(self, rewardType, value) self.Value = value * 10 end,
                    ToString = function(self) return 'patched ' .. self.Value end,
                })
                xlua.hotfix(CS.IxdeZo.Data.DamageAccount, 'EventHandler', function(self, key, hash) heardKey = key end)");

            Assert.Equal(4242, new BaseActivityInfo().ID);
            CommonRewardData reward = new CommonRewardData(CommonRewardType.Gold, 3);
            // 3 passed through the patched constructor gives 3 * 10 = 30.
            Assert.Equal(30, reward.Value);
            Assert.Equal("patched 30", reward.ToString());
            new DamageAccount().EventHandler("SomeKey", new Hashtable());
            Assert.Equal("SomeKey", Env.Global.Get<string>("heardKey"));

            // Passing nil removes a member's patch; each patched member is cleared by name,
            // including both set through the table.
            Env.DoString(@"
                xlua.hotfix(CS.IxdeZo.Data.BaseActivityInfo, 'get_ID', nil)
                xlua.hotfix(CS.IxdeZo.Data.CommonRewardData, '.ctor', nil)
                xlua.hotfix(CS.IxdeZo.Data.CommonRewardData, 'ToString', nil)
                xlua.hotfix(CS.IxdeZo.Data.DamageAccount, 'EventHandler', nil)");

            Assert.Equal(originalId, new BaseActivityInfo().ID);
            reward = new CommonRewardData(CommonRewardType.Gold, 3);
            Assert.Equal(3, reward.Value);
            Assert.NotEqual("patched 3", reward.ToString());
            // Naming a member that does not exist raises an error rather than doing nothing.
            Assert.Throws<LuaException>(() => Env.DoString("xlua.hotfix(CS.IxdeZo.Data.BaseActivityInfo, 'NoSuchMember', nil)"));
        }
    }
}
