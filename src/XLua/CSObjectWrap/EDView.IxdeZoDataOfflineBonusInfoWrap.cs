/*
 * Exposes each OfflineBonusInfo object to Lua as a value whose six fields can be read and written
 * by name, and lets Lua build a new empty instance by calling the class. __Register runs once per
 * Lua state and binds each field name to a getter callback and a setter callback. It then
 * registers the constructor and the UnderlyingSystemType class field. Every callback first finds
 * the ObjectTranslator for the calling state and takes the target object from stack slot 1. It
 * then converts between the Lua value and the field's C# type, and turns any C# exception into a
 * Lua error.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static callbacks and no fields, so nothing is kept here between calls.
    /// </summary>
    public class IxdeZoDataOfflineBonusInfoWrap 
    {
        /// <summary>
        /// Must run before Lua touches an OfflineBonusInfo. Object registration is opened and
        /// closed before class registration begins, and each Begin call is paired with its End
        /// call.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The numbers passed here match the registrations that follow: no metamethods, no
            // methods, six getters and six setters. Adding or removing a field means changing both
            // these counts and the RegisterFunc lines.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.OfflineBonusInfo), L, translator, 0, 0, 6, 6, -1);
			
			// Each name is the Lua-side key, so reading obj.totalMin in Lua reaches
			// _g_get_totalMin. Lua keys are case-sensitive, so Exp and exp are different keys.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "totalMin", _g_get_totalMin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hour", _g_get_hour);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "min", _g_get_min);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Exp", _g_get_Exp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Gold", _g_get_Gold);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipList", _g_get_EquipList);

			// Setters reuse the getter names, so the same key reads through one callback and
			// writes through the other.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "totalMin", _s_set_totalMin);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hour", _s_set_hour);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "min", _s_set_min);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Exp", _s_set_Exp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Gold", _s_set_Gold);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipList", _s_set_EquipList);
            
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.OfflineBonusInfo), L, translator, null, null, 
			    null, null, null);

		    // One class field is declared, matching the single UnderlyingSystemType registration
		    // below, and there are no static getters or setters.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.OfflineBonusInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.OfflineBonusInfo));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.OfflineBonusInfo), L, translator);
		}
        
        /// <summary>
        /// Constructor callback: it pushes one new default instance and returns 1, so Lua receives
        /// exactly that value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Only a stack holding exactly one value is accepted. Any other count skips
                // construction and reaches the invalid-arguments error below, so extra arguments
                // passed from Lua cause an error rather than being ignored.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.OfflineBonusInfo gen_ret = new IxdeZo.Data.OfflineBonusInfo();
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises a Lua error carrying the exception text and does not return
                // normally; the return only satisfies the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.OfflineBonusInfo constructor!");
            
        }
        
		
        
        
        
        
        /// <summary>
        /// Reads totalMin from the object in slot 1, pushes it as a Lua number, and returns 1 for
        /// that single result. If slot 1 yields null or a value of another type, the cast or the
        /// field read throws, and the catch reports it as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_totalMin(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.totalMin);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// hour, min, Exp and Gold cross into Lua as integers through xlua_pushinteger, unlike
        /// totalMin, which is pushed as a floating-point number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hour(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.hour);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_min(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.min);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Exp(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Exp);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Gold(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Gold);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Hands the EquipList value to the translator to push; this callback builds no Lua table
        /// of the items itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EquipList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.EquipList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Every setter takes the new value from slot 2 and returns 0 results. totalMin narrows the
        /// Lua double to float, so 0.1 is stored as about 0.100000001, while 90.5 survives exactly.
        /// A non-numeric argument reads as 0 under lua_tonumber.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_totalMin(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.totalMin = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The integer from slot 2 is assigned as given; no range is enforced here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_hour(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.hour = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_min(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.min = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Exp(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Exp = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Gold(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Gold = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_EquipList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusInfo gen_to_be_invoked = (IxdeZo.Data.OfflineBonusInfo)translator.FastGetCSObj(L, 1);
                // GetObject asks the translator for a List<EquipInfo> from slot 2. If something of
                // another type comes back, the cast throws and the catch reports it as a Lua
                // error.
                gen_to_be_invoked.EquipList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
