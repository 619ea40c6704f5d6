/*
 * Exposes one game data manager type to Lua scripts through xLua by mapping Lua-side member names
 * to static C# callbacks. `__Register` runs once per Lua state and fills the instance tables
 * (methods, getters, setters) and then the class table (constructor and `UnderlyingSystemType`).
 * After that, every Lua access to a manager dispatches into one of the callbacks. Each callback
 * finds the `ObjectTranslator` for the calling state, reads the manager from the stack and
 * forwards to the real property or method. No state is kept in this class; all state lives on the
 * manager instances and in the translator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Bridges IxdeZo.Data.InvadeDataManager to Lua. Every callback follows one shape: slot 1 holds
    /// the manager instance, slot 2 holds the new value for setters, and the int returned is the
    /// number of values pushed back to Lua (1 for getters, 0 for methods and setters). Managed
    /// exceptions never cross into native Lua; each becomes a Lua error.
    /// </summary>
    public class IxdeZoDataInvadeDataManagerWrap
    {
        /// <summary>
        /// Builds the Lua-side description of the manager type in two phases. Each Begin call must
        /// be closed by its matching End call before the next phase starts, so instance members are
        /// finished before the class table is opened.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 8, 6 and 6 arguments match the eight method, six getter and six setter
            // registrations that follow. Keep them in step when a member is added or removed.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.InvadeDataManager), L, translator, 0, 8, 6, 6, -1);
            // A Lua colon call such as `mgr:FightWin()` passes `mgr` as the first argument, which
            // is why the method callbacks read the instance from slot 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._m_InitEventListener));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AskServerForAnInvade", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._m_AskServerForAnInvade));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AskServerToInvadeAPlayer", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._m_AskServerToInvadeAPlayer));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FightWin", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._m_FightWin));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FightLose", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._m_FightLose));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DefenseWin", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._m_DefenseWin));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DefenseLose", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._m_DefenseLose));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetInvadeData", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._m_ResetInvadeData));
            // Getters and setters are registered under the same names in separate index tables. A
            // Lua read of `mgr.CurState` and a Lua write to it therefore reach two different
            // callbacks.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurInvadeHeroInfo", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._g_get_CurInvadeHeroInfo));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurInvaderHeroInfo", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._g_get_CurInvaderHeroInfo));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsNewRequireAble", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._g_get_IsNewRequireAble));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsNewDefenseAble", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._g_get_IsNewDefenseAble));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurState", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._g_get_CurState));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WaitingResultInfo", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._g_get_WaitingResultInfo));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurInvadeHeroInfo", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._s_set_CurInvadeHeroInfo));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurInvaderHeroInfo", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._s_set_CurInvaderHeroInfo));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsNewRequireAble", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._s_set_IsNewRequireAble));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsNewDefenseAble", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._s_set_IsNewDefenseAble));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurState", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._s_set_CurState));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WaitingResultInfo", new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap._s_set_WaitingResultInfo));
            // No extra handlers are supplied here, so member lookup relies only on the tables
            // registered above.
            Utils.EndObjectRegister(typeof(IxdeZo.Data.InvadeDataManager), L, translator, null, null, null, null, null);
            // `__CreateInstance` becomes the function Lua runs when the class itself is called.
            // The count of 1 matches the single class-level entry registered on the next line.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.InvadeDataManager), L, new LuaDLL.lua_CSFunction(IxdeZoDataInvadeDataManagerWrap.__CreateInstance), 1, 0, 0);
            // Gives Lua scripts access to the `System.Type` of the manager under the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.InvadeDataManager));
            Utils.EndClassRegister(typeof(IxdeZo.Data.InvadeDataManager), L, translator);
        }

        /// <summary>
        /// The attribute lets the static method be handed to native Lua as a callback under
        /// ahead-of-time compilation. Every callback below carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with exactly one stack value builds a manager. For example, calling
                // the class with no arguments leaves one value and yields a new instance, while
                // passing one extra value makes the count 2 and falls through to the error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    IxdeZo.Data.InvadeDataManager manager = new IxdeZo.Data.InvadeDataManager();
                    translator.Push(L, manager);
                    // One value, the new manager, is returned to Lua.
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // Concatenating the exception calls its `ToString`, so the Lua error text carries
                // the exception type, message and stack trace after the prefix.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached whenever the argument count check fails and no exception occurred.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.InvadeDataManager constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurInvadeHeroInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // If slot 1 does not hold a manager, the cast throws and the catch below turns
                // that into a Lua error rather than a crash.
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // The hero info value goes through the translator, so Lua receives a handle to the
                // C# object, not a Lua table copy.
                translator.Push(L, manager.CurInvadeHeroInfo);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurInvaderHeroInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // Same pattern as the other hero info getter but reads the separate
                // `CurInvaderHeroInfo` property.
                translator.Push(L, manager.CurInvaderHeroInfo);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurState(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // `CurState` is pushed through the translator like the object-valued properties,
                // unlike the two flags, which are pushed as plain Lua booleans.
                translator.Push(L, manager.CurState);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsNewDefenseAble(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // The flag is pushed as a native Lua boolean, so Lua scripts can test it directly
                // in conditions.
                LuaDLL.Lua.lua_pushboolean(L, manager.IsNewDefenseAble);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsNewRequireAble(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // Same boolean handling as `IsNewDefenseAble`, but for `IsNewRequireAble`.
                LuaDLL.Lua.lua_pushboolean(L, manager.IsNewRequireAble);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_WaitingResultInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // Pushes the pending result object through the translator so Lua can read its
                // members.
                translator.Push(L, manager.WaitingResultInfo);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AskServerForAnInvade(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only slot 1 is read. Any further arguments Lua passes are ignored, because the
            // manager method takes none.
            IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Whatever the manager does runs synchronously inside this Lua call. An exception
                // it throws surfaces in Lua as an error from this call.
                manager.AskServerForAnInvade();
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AskServerToInvadeAPlayer(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Forwarded with no arguments. Nothing the manager method produces is handed back
                // to Lua.
                manager.AskServerToInvadeAPlayer();
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DefenseLose(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Like the other outcome methods, it takes no arguments and returns nothing to
                // Lua.
                manager.DefenseLose();
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DefenseWin(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Same forwarding pattern as `DefenseLose`. Which outcome method Lua calls is the
                // only thing that distinguishes them here.
                manager.DefenseWin();
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_FightLose(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Forwarded unchanged; the callback itself records nothing about the outcome.
                manager.FightLose();
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_FightWin(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Forwarded unchanged; any bookkeeping for a win happens inside the manager.
                manager.FightWin();
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitEventListener(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
            try
            {
                // The wrapper does not guard against repeated calls. Each Lua call forwards to
                // `InitEventListener` again.
                manager.InitEventListener();
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ResetInvadeData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Forwarded with no arguments. Any clearing of the properties exposed above
                // happens inside the manager, not here.
                manager.ResetInvadeData();
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurInvadeHeroInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted by the translator to the hero info type before
                // assignment. A conversion or cast failure is caught and raised as a Lua error.
                manager.CurInvadeHeroInfo = (IxdeZo.Data.InvadeHeroInfo) translator.GetObject(L, 2, typeof(IxdeZo.Data.InvadeHeroInfo));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurInvaderHeroInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // Same conversion as the `CurInvadeHeroInfo` setter, written to the separate
                // invader property.
                manager.CurInvaderHeroInfo = (IxdeZo.Data.InvadeHeroInfo) translator.GetObject(L, 2, typeof(IxdeZo.Data.InvadeHeroInfo));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurState(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                IxdeZo.Data.InvadeDataManager.InvadeState state;
                // The generic `Get` reads slot 2 straight into a typed local through an `out`
                // parameter, instead of fetching an object and casting it as the other object
                // setters do.
                translator.Get<IxdeZo.Data.InvadeDataManager.InvadeState>(L, 2, out state);
                manager.CurState = state;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_IsNewDefenseAble(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: only nil and false give false. For example, assigning 0
                // or an empty string from Lua sets the flag to true.
                manager.IsNewDefenseAble = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_IsNewRequireAble(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // Same truthiness rule as `IsNewDefenseAble`, so passing nil from Lua clears the
                // flag.
                manager.IsNewRequireAble = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_WaitingResultInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.InvadeDataManager manager = (IxdeZo.Data.InvadeDataManager) translator.FastGetCSObj(L, 1);
                // The conversion here targets the result info type, not the hero info type used by
                // the two hero setters.
                manager.WaitingResultInfo = (IxdeZo.Data.InvadeResultInfo) translator.GetObject(L, 2, typeof(IxdeZo.Data.InvadeResultInfo));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
