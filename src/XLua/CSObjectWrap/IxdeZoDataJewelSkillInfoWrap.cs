/*
 * Exposes IxdeZo.Data.JewelSkillInfo to Lua scripts through xLua. __Register fills the
 * per-instance tables of methods, getters and setters, then the class table, whose call creates
 * objects through __CreateInstance. Each callback fetches the ObjectTranslator for the calling Lua
 * state, reads the C# object from stack slot 1, converts any further Lua arguments, calls the
 * member, pushes any result and returns how many values it left on the stack. A C# exception is
 * turned into a Lua error carrying the exception text, so scripts see failures as ordinary Lua
 * errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.JewelSkillInfo into Lua: two instance methods, twelve readable
    /// properties and two writable ones (SkillName, SkillID), plus a constructor that takes one
    /// JewelSkillData.
    /// </summary>
    public class IxdeZoDataJewelSkillInfoWrap
    {
		/// <summary>
		/// Must run on a Lua state before scripts use JewelSkillInfo; the instance-side
		/// registrations are bracketed by BeginObjectRegister/EndObjectRegister and the class-side
		/// ones by BeginClassRegister/EndClassRegister.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            // The translator belongs to one Lua state; each callback below looks it up again from
            // the same pool with its own L rather than keeping this one.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.JewelSkillInfo);
			// The counts after translator are 0 metamethods, 2 methods, 12 getters and 2 setters,
			// matching the RegisterFunc calls that follow; keep them in step when a member is
			// added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 12, 2, -1);
			
			
			// Lua calls these with colon syntax, e.g. info:GetCopy(), which puts the object in
			// stack slot 1, where every callback reads it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFinalValue", _m_SetFinalValue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCopy", _m_GetCopy);
			
			// Getters run on reads such as info.SkillCD; only SkillName and SkillID also get
			// setters below, so they are the only properties Lua can assign through this binding.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillName", _g_get_SkillName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillType", _g_get_SkillType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillEffect", _g_get_SkillEffect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillID", _g_get_SkillID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillCD", _g_get_SkillCD);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillLastTime", _g_get_SkillLastTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillValue", _g_get_SkillValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillFixDamage", _g_get_SkillFixDamage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", _g_get_Id);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CD", _g_get_CD);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinalValue", _g_get_FinalValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Describe", _g_get_Describe);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SkillName", _s_set_SkillName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SkillID", _s_set_SkillID);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table gets __CreateInstance as its constructor, room for one class field
            // (the UnderlyingSystemType entry registered next), and no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Lets Lua code read the System.Type of JewelSkillInfo from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelSkillInfo));
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		/// <summary>
		/// Runs when Lua calls the class table. Slot 1 holds that table and slot 2 the first
		/// argument, so a call with one JewelSkillData gives a stack top of 2; the new object is
		/// pushed as the single result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
				// Any other argument count, or a slot-2 value not assignable to JewelSkillData,
				// skips this branch and ends in the invalid-arguments error below; calling with no
				// argument, for example, gives a top of 1.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.JewelSkillData>(L, 2))
				{
					IxdeZo.Data.JewelSkillData _skData = (IxdeZo.Data.JewelSkillData)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelSkillData));
					
					var gen_ret = new IxdeZo.Data.JewelSkillInfo(_skData);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) {
                // The exception's ToString text, including its stack trace, becomes the Lua error
                // message; luaL_error raises the error, and its return value is returned to fit
                // the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelSkillInfo constructor!");
        }
        
		
        
        
        
        
        /// <summary>
        /// For info:SetFinalValue(x) the object is in slot 1 and x in slot 2; the call yields
        /// nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetFinalValue(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
            
        
            
            
            try {
                
                
                    // lua_tonumber gives a double that is narrowed to float here; a value that is
                    // neither a number nor a numeric string becomes 0 instead of raising an error.
                    var gen_arg0_sou = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    {
                        gen_to_be_invoked.SetFinalValue( gen_arg0_sou );
                    }
                    
                    
                    
                    return 0;
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads no arguments beyond the object and returns one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCopy(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                var gen_ret = gen_to_be_invoked.GetCopy(  );
				// Whatever GetCopy returns is pushed through the translator's general Push as the
				// single result.
				translator.Push(L, gen_ret);
                return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }



        
        /// <summary>
        /// Every getter has one shape: read the object from slot 1, push one property value, return
        /// 1; because the slot-1 cast sits inside the try, a wrong receiver also ends as a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillName(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.SkillName);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // SkillType goes through the translator's dedicated push for
                // IxdeZo.Data.SkillType, not the general Push used for SkillEffect.
                translator.PushIxdeZoDataSkillType(L, gen_to_be_invoked.SkillType);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SkillEffect);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // SkillID and Id are pushed as Lua integers; SkillCD, SkillLastTime, SkillValue,
                // SkillFixDamage, CD and FinalValue are pushed as Lua numbers.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SkillID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillCD(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillCD);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillLastTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillLastTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillValue(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillValue);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillFixDamage(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillFixDamage);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Id(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Id);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CD(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CD);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FinalValue(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.FinalValue);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Describe(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Describe);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
      
      
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SkillName(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // For info.SkillName = v the new value is in slot 2; lua_tostring also accepts a
                // number and stores its string form. The setter returns 0 because assignment
                // yields no value.
                gen_to_be_invoked.SkillName = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SkillID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // xlua_tointeger's result is narrowed by the (int) cast; in the default unchecked
                // context a Lua integer outside the int range keeps only its low 32 bits.
                gen_to_be_invoked.SkillID = (int)LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
