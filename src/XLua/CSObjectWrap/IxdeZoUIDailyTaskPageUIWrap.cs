/*
 * Registers DailyTaskPageUI with xLua so Lua can construct it and call RefreshUI and
 * RefreshDailyTask. Both method callbacks share one shape: get the translator for the Lua state,
 * unwrap the page object from slot 1, call the method with no arguments and report zero results. A
 * C# exception inside either call is caught and raised as a Lua error, so Lua scripts can handle
 * it with pcall.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIDailyTaskPageUIWrap
    {
        public IxdeZoUIDailyTaskPageUIWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The arguments are 0 metamethods, 2 methods, 0 getters and 0 setters, followed by -1
            // for a type id that xLua assigns.
            Utils.BeginObjectRegister(typeof(IxdeZo.UI.DailyTaskPageUI), L, objectTranslator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshUI", new LuaDLL.lua_CSFunction(_m_RefreshUI));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshDailyTask", new LuaDLL.lua_CSFunction(_m_RefreshDailyTask));
            Utils.EndObjectRegister(typeof(IxdeZo.UI.DailyTaskPageUI), L, objectTranslator, null, null, null, null, null);
            // __CreateInstance becomes the call handler for the class table, and the 1 reserves
            // room for UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(IxdeZo.UI.DailyTaskPageUI), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.DailyTaskPageUI));
            Utils.EndClassRegister(typeof(IxdeZo.UI.DailyTaskPageUI), L, objectTranslator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                {
                    // The class table itself is the only stack entry for a valid call, so the top
                    // must be exactly 1.
                    if (LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        IxdeZo.UI.DailyTaskPageUI gen_ret = new IxdeZo.UI.DailyTaskPageUI();
                        objectTranslator.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.UI.DailyTaskPageUI constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshUI(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.UI.DailyTaskPageUI gen_to_be_invoked = (IxdeZo.UI.DailyTaskPageUI)objectTranslator.FastGetCSObj(L, 1);
            try {
                // Any values Lua passes after the object are ignored; only slot 1 is read.
                gen_to_be_invoked.RefreshUI(  );
                
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshDailyTask(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.UI.DailyTaskPageUI gen_to_be_invoked = (IxdeZo.UI.DailyTaskPageUI)objectTranslator.FastGetCSObj(L, 1);
            try {
                // This follows the same pattern as RefreshUI: the page object from slot 1 is the
                // only input, and 0 results are returned.
                gen_to_be_invoked.RefreshDailyTask(  );
                
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
