/*
 * Connects Lua scripts to IxdeZo.Data.JewelBaseInfo objects through xLua. __Register fills the
 * instance lookup tables that map Lua member names to the static callbacks below, then builds the
 * class table whose call creates an instance. Each callback finds the ObjectTranslator for the Lua
 * state, takes the target object from stack slot 1, makes one C# call, and pushes any result. A C#
 * exception thrown inside a callback's try becomes a Lua error whose message begins with "c#
 * exception:". Scripts reach these callbacks only through the tables that __Register fills.
 */
using System;
using System.Collections.Generic;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes IxdeZo.Data.JewelBaseInfo to Lua: one instance method, ten read-only properties, and
    /// a constructor reachable by calling the class table.
    /// </summary>
    public class IxdeZoDataJewelBaseInfoWrap
    {
		/// <summary>
		/// Holds no state; every member used from Lua is static and is handed to xLua as a
		/// delegate.
		/// </summary>
		public IxdeZoDataJewelBaseInfoWrap()
		{
		}
        
        /// <summary>
        /// Registers instance members first and then the class table; each Begin call is paired
        /// with its End call, and each Register call between them adds one Lua-visible name.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 1, 10, 0 are metamethods, methods, getters and setters, matching the
			// one RegisterFunc under METHOD_IDX and the ten under GETTER_IDX below.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelBaseInfo), L, translator, 0, 1, 10, 0, -1);
			
			
			// The string is the key Lua indexes with, so it must match what scripts write;
			// "JewelEffectlType" and "JewelskillId" keep exactly this spelling on the Lua side.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EquipJewel", EquipJewel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", get_Id);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Level", get_Level);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinalValue", get_FinalValue);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", get_Name);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShowDescribe", get_ShowDescribe);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JewelEffectlType", get_JewelEffectlType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisJewelType", get_ThisJewelType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JewelskillId", get_JewelskillId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Price", get_Price);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Power", get_Power);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelBaseInfo), L, translator, null, null, 
			    null, null, null);

            // The class table gets CreateInstance as its constructor and room for one class field,
            // the UnderlyingSystemType registered next, with no static getters or setters.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelBaseInfo), L, CreateInstance, 1, 0, 0);
            
			
            
			// Lets Lua code read the System.Type of JewelBaseInfo from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelBaseInfo));
			
            
            Utils.EndClassRegister(typeof(IxdeZo.Data.JewelBaseInfo), L, translator);
        }
        
        
        /// <summary>
        /// Runs when Lua calls the class table; the __call metamethod passes that table as the
        /// first argument, so a stack of exactly one slot means no constructor arguments. For
        /// example, JewelBaseInfo() in Lua gives top 1 and pushes a new default instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.JewelBaseInfo gen_ret = new IxdeZo.Data.JewelBaseInfo();
                    // The new object is pushed as a Lua value and the count 1 tells Lua one result
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return, so the int here only
                // satisfies the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when anything besides the class table is on the stack, e.g.
            // JewelBaseInfo(5).
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelBaseInfo constructor!");
            
        }
        
        
        /// <summary>
        /// Chooses between two EquipJewel overloads by argument count and types; slot 1 holds the
        /// object itself, so every count includes it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int EquipJewel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The object comes from slot 1, as a colon call such as info:EquipJewel(...) places
            // it; this read happens before the try.
            IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Two slots: self plus a value assignable to List<JewelBaseInfo>, which is
                // converted with GetObject and passed to the C# method.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>>(L, 2)) 
                {
                    System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo> _jewelRegionInfoArry = (System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>));
                    
                    gen_to_be_invoked.EquipJewel( _jewelRegionInfoArry );
                    
                    
                    
                    // The C# method returns nothing, so no Lua results are reported.
                    return 0;
                }
                // Three slots: self, a value assignable to EquipPos, and a value whose Lua type is
                // number; a numeric string such as "3" has Lua type string, fails this test and
                // falls to the error below. Example: info:EquipJewel(pos, 2) takes this branch
                // with _needJewelLevel set to 2.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.EquipPos>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    IxdeZo.Data.EquipPos _jewelRegionInfoArry;translator.Get(L, 2, out _jewelRegionInfoArry);
                    int _needJewelLevel = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.EquipJewel( _jewelRegionInfoArry, _needJewelLevel );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other shape ends here, e.g. a call with only self, or with a level passed as a
            // string.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelBaseInfo.EquipJewel!");
        }
        
                
        /// <summary>
        /// Every getter below has the same shape: object from slot 1, property value pushed, one
        /// result returned, and an exception while reading turned into a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_Id(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                // Id is pushed as a Lua integer; Level below is pushed the same way.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Id);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_Level(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Level);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_FinalValue(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                // FinalValue goes through the translator's general Push, which chooses the Lua
                // form from the value's type; JewelskillId, Price and Power do the same.
                translator.Push(L, gen_to_be_invoked.FinalValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_Name(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                // Name is pushed with lua_pushstring, as is ShowDescribe below.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_ShowDescribe(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ShowDescribe);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_JewelEffectlType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                // This value uses the translator's push made for IxdeZo.Data.JewelEffectType;
                // ThisJewelType below uses the one made for IxdeZo.Data.JewelType.
                translator.PushIxdeZoDataJewelEffectType(L, gen_to_be_invoked.JewelEffectlType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_ThisJewelType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.PushIxdeZoDataJewelType(L, gen_to_be_invoked.ThisJewelType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_JewelskillId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.JewelskillId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_Price(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Price);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_Power(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Power);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
