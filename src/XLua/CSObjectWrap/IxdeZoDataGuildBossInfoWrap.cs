/*
 * Exposes the GuildBossInfo data record to Lua scripts. __Register fills the type's object tables
 * with one method (GetGuildBoss) and fourteen property getters, of which only FashionData also has
 * a setter. It also gives the class table a constructor and an UnderlyingSystemType field. Each
 * callback finds the ObjectTranslator for the calling Lua state, reads the record from the stack,
 * and converts values between Lua and C#. Lua code builds a record by calling the class with a
 * GuildBossData, and later reads and writes on it go through the getter and setter callbacks.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for IxdeZo.Data.GuildBossInfo. Every callback takes the record as stack index 1
    /// and reports C# exceptions as Lua errors.
    /// </summary>
    public class IxdeZoDataGuildBossInfoWrap
    {
        /// <summary>
        /// Registration runs in two phases. Object members, reached through instances, go between
        /// BeginObjectRegister and EndObjectRegister. Class members, reached on the type table, go
        /// between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Each Lua state has its own translator, found from the state pointer. The same lookup
			// opens every callback below, so they all convert through the translator of the state
			// that called them.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.GuildBossInfo);
			// The numbers after translator are xLua's counts of metamethods, methods, getters and
			// setters (0, 1, 14, 1), followed by a type id of -1. They match the RegisterFunc
			// calls below, so adding or removing a binding means changing the matching count.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 14, 1, -1);
			
			
			// Methods, getters and setters are kept in separate tables. That is why FashionData
			// can be registered under both GETTER_IDX and SETTER_IDX with the same name.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildBoss", _m_GetGuildBoss);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LevelID", _g_get_LevelID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BOSSID", _g_get_BOSSID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BOSSLevel", _g_get_BOSSLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeType1", _g_get_PrizeType1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeValue1", _g_get_PrizeValue1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeID1", _g_get_PrizeID1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeType2", _g_get_PrizeType2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeValue2", _g_get_PrizeValue2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeID2", _g_get_PrizeID2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeType3", _g_get_PrizeType3);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeValue3", _g_get_PrizeValue3);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeID3", _g_get_PrizeID3);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UltraID", _g_get_UltraID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FashionData", _g_get_FashionData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FashionData", _s_set_FashionData);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // After __CreateInstance come the counts of class fields, static getters and static
		    // setters (1, 0, 0). They match the single RegisterObject call below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			// Lua code reading GuildBossInfo.UnderlyingSystemType gets the System.Type object
			// itself rather than the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GuildBossInfo));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		
        
        /// <summary>
        /// Constructor reached when Lua calls the class table. The class table sits at stack index
        /// 1, so the one GuildBossData argument is at index 2 and the stack holds exactly two
        /// values. Example: GuildBossInfo(data) gives a top of 2 and succeeds if data converts.
        /// GuildBossInfo() gives a top of 1 and falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Assignable is tested before GetObject, so a second value of the wrong type skips
				// the conversion and ends at the invalid-arguments error instead of throwing.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.GuildBossData>(L, 2))
				{
					IxdeZo.Data.GuildBossData _info = (IxdeZo.Data.GuildBossData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildBossData));
					
					var gen_ret = new IxdeZo.Data.GuildBossInfo(_info);
					// The new record is pushed to Lua, and returning 1 tells Lua that one result
					// is on the stack.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception from the conversion or from the GuildBossInfo constructor becomes a
				// Lua error. Its message is the exception's ToString text, which includes the
				// stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached for any argument count other than two, or when the second value cannot be
            // assigned to GuildBossData.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GuildBossInfo constructor!");
		}
		
		/// <summary>
		/// A Lua call such as obj:GetGuildBoss() puts obj at index 1, and no further arguments are
		/// read. Whatever MonsterInfo GetGuildBoss returns is pushed through the translator as the
		/// single result.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetGuildBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
            try {
                
                    IxdeZo.Data.MonsterInfo gen_ret = gen_to_be_invoked.GetGuildBoss(  );
                    translator.Push(L, gen_ret);
                    return 1;
                
            } 
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// The integer getters share one shape: fetch the record at index 1 with FastGetCSObj, push
        /// the field with xlua_pushinteger, and return 1 for the one value pushed. BOSSID,
        /// BOSSLevel, PrizeValue1 to 3, PrizeID1 to 3 and UltraID repeat it with only the field
        /// changed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LevelID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LevelID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BOSSID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BOSSID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BOSSLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BOSSLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The PrizeType fields are pushed with lua_pushstring, so Lua receives them as strings.
        /// The PrizeValue and PrizeID fields beside them arrive as integers.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeType1(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PrizeType1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeValue1(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PrizeValue1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeID1(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PrizeID1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same string pattern as PrizeType1, applied to the second prize slot.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeType2(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PrizeType2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeValue2(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PrizeValue2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeID2(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PrizeID2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same string pattern as PrizeType1, applied to the third prize slot.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeType3(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PrizeType3);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeValue3(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PrizeValue3);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeID3(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PrizeID3);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UltraID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UltraID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// FashionData is a Dictionary&lt;FashionPos, int&gt;, which has no primitive Lua form. It
        /// is handed to translator.Push rather than one of the typed push calls the other getters
        /// use.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FashionData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FashionData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs on a Lua assignment obj.FashionData = value, with obj at index 1 and the new value
        /// at index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FashionData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildBossInfo gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value to Dictionary<FashionPos, int>, and the result
                // is then cast. If either step throws, the assignment never runs and the field
                // keeps its old value, while the exception is raised in Lua as an error.
                gen_to_be_invoked.FashionData = (System.Collections.Generic.Dictionary<IxdeZo.Data.FashionPos, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.FashionPos, int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because a setter pushes no results back to Lua.
            return 0;
        }
        
		
		
		
		
		
    }
}
