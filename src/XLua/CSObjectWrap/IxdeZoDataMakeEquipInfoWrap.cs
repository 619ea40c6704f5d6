/*
 * Exposes the MakeEquipInfo type to Lua scripts, following the same registration and callback
 * pattern as the other wrappers. __Register builds an instance table of getters and setters and a
 * class table whose call runs __CreateInstance. Each callback finds the translator for the Lua
 * state, takes the instance from slot 1, converts values, and reports any C# exception as a Lua
 * error. The constructor picks its form by the number of stack slots.
 */
using System;
using XLua.LuaDLL;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.MakeEquipInfo for Lua. The constructor has two forms, three values are
    /// readable, and only EquipToMake and DiamondPrice are writable. MeltValueCost can be set only
    /// at construction.
    /// </summary>
    public class IxdeZoDataMakeEquipInfoWrap
    {
        public IxdeZoDataMakeEquipInfoWrap()
        {
        }
        
        /// <summary>
        /// Object registration must be closed by EndObjectRegister before class registration
        /// begins.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The trailing 0, 0, 3, 2 count metamethods, methods, getters and setters, and
                // they must stay in step with the RegisterFunc calls below.
                Utils.BeginObjectRegister(typeof(IxdeZo.Data.MakeEquipInfo), L, translator, 0, 0, 3, 2);
            
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeltValueCost", _g_get_MeltValueCost);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipToMake", _g_get_EquipToMake);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondPrice", _g_get_DiamondPrice);
            
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipToMake", _s_set_EquipToMake);
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "DiamondPrice", _s_set_DiamondPrice);
            
            Utils.EndObjectRegister(typeof(IxdeZo.Data.MakeEquipInfo), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(IxdeZo.Data.MakeEquipInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.MakeEquipInfo));
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.MakeEquipInfo), L, translator);
        }
        
        /// <summary>
        /// Slot 1 is the class table being called, so the arguments start at slot 2. The two forms
        /// differ in slot count, 4 or 3, so at most one of them can match a call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // This is the full form: an EquipInfo, then meltValueCost, then DiamondPrice.
                if(LuaDLL.Lua.lua_gettop(L) == 4 && translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    IxdeZo.Data.EquipInfo _equipInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    int _meltValueCost = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _DiamondPrice = LuaDLL.Lua.xlua_tointeger(L, 4);
                    
                    var gen_ret = new IxdeZo.Data.MakeEquipInfo(_equipInfo, _meltValueCost, _DiamondPrice);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // In the short form the caller omits the price.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    IxdeZo.Data.EquipInfo _equipInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    int _meltValueCost = LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                    // DiamondPrice defaults to 500 here. For example, MakeEquipInfo(equip, 120)
                    // gives MeltValueCost 120 and DiamondPrice 500.
                    var gen_ret = new IxdeZo.Data.MakeEquipInfo(_equipInfo, _meltValueCost, 500);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither argument form matches and no exception occurred.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.MakeEquipInfo constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MeltValueCost(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MeltValueCost);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipToMake(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipInfo)translator.FastGetCSObj(L, 1);
                // EquipToMake is pushed with the generic Push, so Lua receives the C# object
                // itself rather than a copy built from its fields.
                translator.Push(L, gen_to_be_invoked.EquipToMake);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DiamondPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DiamondPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Slot 2 is converted with GetObject to EquipInfo before it is assigned. A failed
        /// conversion throws an exception, which the catch reports as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EquipToMake(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EquipToMake = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DiamondPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DiamondPrice = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
