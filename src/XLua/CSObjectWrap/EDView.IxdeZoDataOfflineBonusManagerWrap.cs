/*
 * Exposes OfflineBonusManager to Lua: four instance methods, four read-write properties, and a
 * no-argument constructor reached by calling the class. __Register binds each name to a callback
 * for one Lua state. Each callback looks up that state's ObjectTranslator and takes the manager
 * from stack slot 1. It then converts arguments and results between Lua and C#, and reports C#
 * exceptions as Lua errors. CachedOfflineBonus and the result of GetOfflineBonus are
 * OfflineBonusInfo objects, so a value read from one can be written back into the other. The two
 * times are DateTime values moved by the translator, while VigorousTime crosses as a Lua number
 * that is narrowed to float on write.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static callbacks and no fields, so nothing is kept here between calls.
    /// </summary>
    public class IxdeZoDataOfflineBonusManagerWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The counts match the registrations below: no metamethods, four methods, four getters
            // and four setters. Keep them in step when a member is added or removed.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.OfflineBonusManager), L, translator, 0, 4, 4, 4, -1);
			
			// Lua calls these with colon syntax. For example, mgr:GetOfflineBonus(3600) places the
			// manager in slot 1 and 3600 in slot 2, which is the layout each method callback
			// reads.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessOfflineBonus", _m_ProcessOfflineBonus);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFastFightBonus", _m_GetFastFightBonus);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetOfflineBonus", _m_GetOfflineBonus);
            
			// Property names are case-sensitive Lua keys, and each one has a setter of the same
			// name below.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastQuitTime", _g_get_LastQuitTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastBonusGetTime", _g_get_LastBonusGetTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CachedOfflineBonus", _g_get_CachedOfflineBonus);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "VigorousTime", _g_get_VigorousTime);

			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastQuitTime", _s_set_LastQuitTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastBonusGetTime", _s_set_LastBonusGetTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CachedOfflineBonus", _s_set_CachedOfflineBonus);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "VigorousTime", _s_set_VigorousTime);
            
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.OfflineBonusManager), L, translator, null, null, 
			    null, null, null);

		    // One class field, UnderlyingSystemType, and no static getters or setters;
		    // __CreateInstance is the callback used when Lua calls the class.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.OfflineBonusManager), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.OfflineBonusManager));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.OfflineBonusManager), L, translator);
		}
        
        /// <summary>
        /// Builds a manager only when the stack holds exactly one value, and pushes it as the
        /// single result. Any other count falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.OfflineBonusManager gen_ret = new IxdeZo.Data.OfflineBonusManager();
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises the Lua error and does not return normally; the return only
                // satisfies the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.OfflineBonusManager constructor!");
            
        }
        
		
        
        
        
        
        /// <summary>
        /// Calls ProcessOfflineBonus and pushes its double result as a Lua number. The method takes
        /// no Lua arguments, so any values after slot 1 are never read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ProcessOfflineBonus(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    System.Double gen_ret = gen_to_be_invoked.ProcessOfflineBonus(  );
                    LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Runs GetFastFightBonus for its effects and returns 0, so the Lua call produces no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFastFightBonus(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.GetFastFightBonus(  );
                
                
                
                return 0;
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// InitNewHeroData likewise takes no arguments and gives nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.InitNewHeroData(  );
                
                
                
                return 0;
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Reads the seconds argument from slot 2 and returns the OfflineBonusInfo built by
        /// GetOfflineBonus. lua_tonumber gives 0 for a missing or non-numeric argument, so
        /// mgr:GetOfflineBonus() passes 0 seconds instead of failing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetOfflineBonus(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    System.Double _seconds = (double)LuaAPI.lua_tonumber(L, 2);
                    
                        IxdeZo.Data.OfflineBonusInfo gen_ret = gen_to_be_invoked.GetOfflineBonus( _seconds );
                        // The returned info object is pushed through the translator as one result,
                        // and Lua then reads its fields by the names registered for that type.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        

        /// <summary>
        /// DateTime has no native Lua counterpart, so it goes through translator.Push rather than
        /// being pushed as a number or string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LastQuitTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LastQuitTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LastBonusGetTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LastBonusGetTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Passes whatever the manager currently holds, null included, to the translator as the
        /// single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CachedOfflineBonus(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CachedOfflineBonus);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_VigorousTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.VigorousTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setters read the new value from slot 2 and return 0 results. Here translator.Get
        /// converts slot 2 into the local DateTime before it is assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LastQuitTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
                System.DateTime gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.LastQuitTime = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LastBonusGetTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
                System.DateTime gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.LastBonusGetTime = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CachedOfflineBonus(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
                // GetObject reads slot 2 as an OfflineBonusInfo, and a value of another type makes
                // the cast throw, which is reported as a Lua error. An info object obtained from
                // GetOfflineBonus can therefore be stored back into the cache.
                gen_to_be_invoked.CachedOfflineBonus = (IxdeZo.Data.OfflineBonusInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.OfflineBonusInfo));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_VigorousTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.OfflineBonusManager gen_to_be_invoked = (IxdeZo.Data.OfflineBonusManager)translator.FastGetCSObj(L, 1);
                // Narrows the Lua double to float: 1.5 is kept exactly, while 0.1 becomes about
                // 0.100000001. A non-numeric argument stores 0.
                gen_to_be_invoked.VigorousTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
