/*
 * Exposes the MakeEquipDataInfo type to Lua scripts. __Register fills two tables for the type: a
 * per-instance table of property getter and setter callbacks, and a class table whose call runs
 * __CreateInstance. Every callback follows the same path. It finds the ObjectTranslator bound to
 * the Lua state, takes the C# instance from stack slot 1, and converts values between the Lua
 * stack and C#. Any C# exception is turned into a Lua error carrying the exception text. The
 * callbacks share no state of their own beyond the translator pool lookup.
 */
using System;
using XLua.LuaDLL;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.MakeEquipDataInfo for Lua: a six-argument constructor, seven readable
    /// properties and six writable ones. FinalLevel is read-only from Lua.
    /// </summary>
    public class IxdeZoDataMakeEquipDataInfoWrap
    {
        public IxdeZoDataMakeEquipDataInfoWrap()
        {
        }
        
        /// <summary>
        /// Must run against a Lua state before any script touches the type. Object registration
        /// goes first, sealed by EndObjectRegister, and class registration follows, sealed by
        /// EndClassRegister; each Begin/End pair brackets its own registrations.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The four trailing numbers are counts of metamethods, methods, getters and
                // setters: 0, 0, 7 and 6. They match the RegisterFunc calls below, so adding or
                // removing a property means updating them too.
                Utils.BeginObjectRegister(typeof(IxdeZo.Data.MakeEquipDataInfo), L, translator, 0, 0, 7, 6);
            
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinalLevel", _g_get_FinalLevel);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeltValueCost", _g_get_MeltValueCost);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "MakeColor", _g_get_MakeColor);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "ExtraLv", _g_get_ExtraLv);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "Chance", _g_get_Chance);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondPrice", _g_get_DiamondPrice);
            
                // Setter callbacks receive the instance in slot 1 and the new value in slot 2.
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "ID", _s_set_ID);
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "MeltValueCost", _s_set_MeltValueCost);
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "MakeColor", _s_set_MakeColor);
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "ExtraLv", _s_set_ExtraLv);
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "Chance", _s_set_Chance);
                Utils.RegisterFunc(L, Utils.SETTER_IDX, "DiamondPrice", _s_set_DiamondPrice);
            
            Utils.EndObjectRegister(typeof(IxdeZo.Data.MakeEquipDataInfo), L, translator, null, null, 
			    null, null, null);

            // __CreateInstance becomes the constructor for the class table. The 1 counts the
            // single class field registered next, UnderlyingSystemType, which lets Lua reach the
            // System.Type object.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.MakeEquipDataInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.MakeEquipDataInfo));
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.MakeEquipDataInfo), L, translator);
        }
        
        /// <summary>
        /// Lua calls the class table, so slot 1 holds that table and the six constructor arguments
        /// sit in slots 2 to 7. Their order is id, finalLevel, makeColor, diamondPrice, chance,
        /// meltValueCost, which differs from the order the getters are registered in.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // A call is accepted only with exactly seven stack slots and the right kinds:
                // numbers in every slot except 4, and a value assignable to EquipColor in slot 4.
                // A wrong count or kind skips to the "invalid arguments" error below.
                if(LuaDLL.Lua.lua_gettop(L) == 7 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && translator.Assignable<IxdeZo.Data.EquipColor>(L, 4) && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 7) == LuaTypes.LUA_TNUMBER)
                {
                    int _id = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int _finalLevel = LuaDLL.Lua.xlua_tointeger(L, 3);
                    // The enum is read through the translator rather than as a raw number, so it
                    // takes whatever form the translator accepts for EquipColor.
                    IxdeZo.Data.EquipColor _makeColor;translator.Get(L, 4, out _makeColor);
                    int _diamondPrice = LuaDLL.Lua.xlua_tointeger(L, 5);
                    // Lua numbers arrive as double; the cast to float can lose precision for
                    // values that need more than a float's digits.
                    float _chance = (float)LuaDLL.Lua.lua_tonumber(L, 6);
                    int _meltValueCost = LuaDLL.Lua.xlua_tointeger(L, 7);
                    
                    // Worked example: MakeEquipDataInfo(1001, 30, color, 200, 0.5, 80) gives ID
                    // 1001, FinalLevel 30, DiamondPrice 200, Chance 0.5 and MeltValueCost 80. The
                    // new object is pushed as the single return value.
                    var gen_ret = new IxdeZo.Data.MakeEquipDataInfo(_id, _finalLevel, _makeColor, _diamondPrice, _chance, _meltValueCost);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally, so the script sees
                // "c# exception:" followed by the exception's text. The return statement only
                // satisfies the C# signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument check fails without any exception being thrown.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.MakeEquipDataInfo constructor!");
        }
        
        
        /// <summary>
        /// Each getter takes the instance from slot 1 with FastGetCSObj and pushes one value,
        /// returning 1 as its result count. A cast failure or a null instance raises an exception
        /// that the catch turns into a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FinalLevel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FinalLevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MeltValueCost(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MeltValueCost);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MakeColor(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                // MakeColor goes through a push that is specific to EquipColor rather than the
                // generic Push.
                translator.PushIxdeZoDataEquipColor(L, gen_to_be_invoked.MakeColor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ExtraLv(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ExtraLv);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Chance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                // The float is widened to a Lua number, so a value set as 0.1 may read back as a
                // slightly different double.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Chance);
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
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DiamondPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Each setter writes slot 2 into the instance from slot 1 and returns 0, because setters
        /// give no result back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MeltValueCost(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MeltValueCost = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MakeColor(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                // As in the constructor, the enum value is obtained through the translator's
                // EquipColor conversion.
                IxdeZo.Data.EquipColor gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.MakeColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ExtraLv(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ExtraLv = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Chance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                // Narrowed from double to float, as in the constructor.
                gen_to_be_invoked.Chance = (float)LuaAPI.lua_tonumber(L, 2);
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
                IxdeZo.Data.MakeEquipDataInfo gen_to_be_invoked = (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DiamondPrice = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
