/*
 * Binds ChestItemUI to Lua, registering SetTaskInfo and Refresh as instance methods and a
 * parameterless constructor on the class table. Calls go through the ObjectTranslator for the
 * current Lua state. The receiver comes from stack slot 1 and arguments from the slots after it.
 * Any C# exception is turned into a Lua error with its message, and neither call leaves a value on
 * the Lua stack.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIChestItemUIWrap
    {
        public IxdeZoUIChestItemUIWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.UI.ChestItemUI), L, objectTranslator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTaskInfo", new LuaDLL.lua_CSFunction(_m_SetTaskInfo));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", new LuaDLL.lua_CSFunction(_m_Refresh));
            Utils.EndObjectRegister(typeof(IxdeZo.UI.ChestItemUI), L, objectTranslator, null, null, null, null, null);
            // The class table gets one field, UnderlyingSystemType, so Lua code can reach the
            // System.Type of ChestItemUI.
            Utils.BeginClassRegister(typeof(IxdeZo.UI.ChestItemUI), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.ChestItemUI));
            Utils.EndClassRegister(typeof(IxdeZo.UI.ChestItemUI), L, objectTranslator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                {
                    // A top of 1 means the call carried no arguments beyond the class table. That
                    // is the only shape this constructor accepts.
                    if (LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        IxdeZo.UI.ChestItemUI gen_ret = new IxdeZo.UI.ChestItemUI();
                        objectTranslator.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count does not match. luaL_error raises the Lua error and
            // does not return normally; the return only satisfies the signature.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.UI.ChestItemUI constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTaskInfo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.UI.ChestItemUI gen_to_be_invoked = (IxdeZo.UI.ChestItemUI)objectTranslator.FastGetCSObj(L, 1);
            try	
            {
                // Unlike the data-type constructors, no Assignable check is made here; the value
                // in slot 2 is converted directly to ChestTaskInfo.
                IxdeZo.Data.ChestTaskInfo _info = (IxdeZo.Data.ChestTaskInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.ChestTaskInfo));
                
                gen_to_be_invoked.SetTaskInfo( _info );
                
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Refresh(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.UI.ChestItemUI gen_to_be_invoked = (IxdeZo.UI.ChestItemUI)objectTranslator.FastGetCSObj(L, 1);
            try {
                // Refresh takes no arguments, so only slot 1 is read.
                gen_to_be_invoked.Refresh(  );
                
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
