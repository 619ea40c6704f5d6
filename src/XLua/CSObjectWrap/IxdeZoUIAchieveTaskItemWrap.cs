/*
 * Lets Lua create AchieveTaskItem objects and call SetThisTaskInfo and RefreshUI on them.
 * __Register puts both method callbacks in the instance metatable and sets __CreateInstance as the
 * class constructor. Each callback resolves the translator for the calling state, takes the target
 * object from stack slot 1 and forwards the call to the C# method. Neither method returns a value
 * to Lua, so both callbacks report 0 results.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIAchieveTaskItemWrap
    {
        public IxdeZoUIAchieveTaskItemWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts here are 0 metamethods, 2 methods and no getters or setters, matching the
            // two METHOD_IDX registrations.
            Utils.BeginObjectRegister(typeof(IxdeZo.UI.AchieveTaskItem), L, objectTranslator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetThisTaskInfo", new LuaDLL.lua_CSFunction(_m_SetThisTaskInfo));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshUI", new LuaDLL.lua_CSFunction(_m_RefreshUI));
            Utils.EndObjectRegister(typeof(IxdeZo.UI.AchieveTaskItem), L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(IxdeZo.UI.AchieveTaskItem), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.AchieveTaskItem));
            Utils.EndClassRegister(typeof(IxdeZo.UI.AchieveTaskItem), L, objectTranslator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                {
                    // Only a bare call with no arguments is accepted, because a top of 1 is just
                    // the class table itself. Passing anything extra ends in the invalid-arguments
                    // error.
                    if (LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        IxdeZo.UI.AchieveTaskItem gen_ret = new IxdeZo.UI.AchieveTaskItem();
                        objectTranslator.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.UI.AchieveTaskItem constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetThisTaskInfo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.UI.AchieveTaskItem gen_to_be_invoked = (IxdeZo.UI.AchieveTaskItem)objectTranslator.FastGetCSObj(L, 1);
            try	
            {
                // The info argument is read from slot 2 as an AchievementTaskInfo. A C# exception
                // from the conversion or from SetThisTaskInfo becomes a Lua error.
                IxdeZo.Data.AchievementTaskInfo _info = (IxdeZo.Data.AchievementTaskInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.AchievementTaskInfo));
                
                gen_to_be_invoked.SetThisTaskInfo( _info );
                
                
                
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
            IxdeZo.UI.AchieveTaskItem gen_to_be_invoked = (IxdeZo.UI.AchieveTaskItem)objectTranslator.FastGetCSObj(L, 1);
            try {
                // Lua calls this with colon syntax, so the object sits in slot 1 and no further
                // arguments are read.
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
