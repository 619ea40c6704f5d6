/*
 * Gives Lua a constructor for DailyTaskItem and two instance methods, SetThisDailyTaskInfo and
 * RefreshUI. __Register binds the method callbacks into the object metatable and the constructor
 * into the class table. At call time each callback resolves the ObjectTranslator for the state,
 * unwraps the receiver from slot 1 and calls straight into C#. Nothing here ties the two methods
 * together, so any ordering between them is up to the Lua caller.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIDailyTaskItemWrap
    {
        public IxdeZoUIDailyTaskItemWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Two method slots are reserved for the two METHOD_IDX entries below, and the -1 lets
            // xLua pick the type id.
            Utils.BeginObjectRegister(typeof(IxdeZo.UI.DailyTaskItem), L, objectTranslator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetThisDailyTaskInfo", new LuaDLL.lua_CSFunction(_m_SetThisDailyTaskInfo));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshUI", new LuaDLL.lua_CSFunction(_m_RefreshUI));
            Utils.EndObjectRegister(typeof(IxdeZo.UI.DailyTaskItem), L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(IxdeZo.UI.DailyTaskItem), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.DailyTaskItem));
            Utils.EndClassRegister(typeof(IxdeZo.UI.DailyTaskItem), L, objectTranslator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                {
                    // Only zero-argument construction is supported; the class table accounts for
                    // the single stack slot.
                    if (LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        IxdeZo.UI.DailyTaskItem gen_ret = new IxdeZo.UI.DailyTaskItem();
                        objectTranslator.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.UI.DailyTaskItem constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetThisDailyTaskInfo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.UI.DailyTaskItem gen_to_be_invoked = (IxdeZo.UI.DailyTaskItem)objectTranslator.FastGetCSObj(L, 1);
            try	
            {
                // Slot 2 is converted to DailyTaskInfo with no prior Assignable check. Any
                // exception during the conversion or the call is reported through the catch below.
                IxdeZo.Data.DailyTaskInfo _info = (IxdeZo.Data.DailyTaskInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.DailyTaskInfo));
                
                gen_to_be_invoked.SetThisDailyTaskInfo( _info );
                
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshUI(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.UI.DailyTaskItem gen_to_be_invoked = (IxdeZo.UI.DailyTaskItem)objectTranslator.FastGetCSObj(L, 1);
            try {
                // The return of 0 below tells Lua that no result was pushed.
                gen_to_be_invoked.RefreshUI(  );
                
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
