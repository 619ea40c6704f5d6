/*
 * Exposes IxdeZo.Data.LocalDataManager to Lua through xLua: __Register installs seven instance
 * methods and a class table whose call runs the parameterless constructor. Each method callback
 * fetches the translator for the Lua state, takes the manager from stack slot 1, calls the C#
 * method and returns 0 results, turning any exception into a Lua error with the exception text.
 * SetHeroBasedData is the only one that reads an argument, a HeroType from slot 2. No getters or
 * setters are bound, so Lua sees no properties of the manager.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.LocalDataManager into Lua: seven instance methods and a parameterless
    /// constructor, with no properties exposed.
    /// </summary>
    public class IxdeZoDataLocalDataManagerWrap
    {
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.LocalDataManager);
			// 0 metamethods, 7 methods, no getters or setters; the 7 matches the RegisterFunc
			// calls below and must change with them.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitAllDataForNewHero", _m_InitAllDataForNewHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveAllData", _m_SaveAllData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadAllData", _m_LoadAllData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetData", _m_ResetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnNewDataCreated", _m_OnNewDataCreated);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetHeroBasedData", _m_SetHeroBasedData);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // One class field for UnderlyingSystemType, no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.LocalDataManager));
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
				// Slot 1 is the class table itself, so a top of exactly 1 means Lua passed no
				// arguments, as in LocalDataManager(); a call with any argument falls through to
				// the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new IxdeZo.Data.LocalDataManager();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.LocalDataManager constructor!");
        }
        
		
        
        
        
        
        /// <summary>
        /// Called as mgr:InitAllDataForNewHero(); only slot 1 is read, so extra Lua arguments are
        /// ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitAllDataForNewHero(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                gen_to_be_invoked.InitAllDataForNewHero(  );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveAllData(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                gen_to_be_invoked.SaveAllData(  );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadAllData(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                gen_to_be_invoked.LoadAllData(  );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
        }
        
        /// <summary>
        /// Like the other parameterless wrappers here, nothing is pushed and 0 is returned, so the
        /// Lua call yields no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                gen_to_be_invoked.Refresh(  );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetData(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                gen_to_be_invoked.ResetData(  );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnNewDataCreated(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                gen_to_be_invoked.OnNewDataCreated(  );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
        }
        
        /// <summary>
        /// Called as mgr:SetHeroBasedData(hero), with the manager in slot 1 and the hero type in
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetHeroBasedData(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                var gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
            
        
            
            
            try {
                
                
                    // The out overload of translator.Get converts the slot-2 value to an
                    // IxdeZo.Data.HeroType before the call.
                    IxdeZo.Data.HeroType _gid;translator.Get(L, 2, out _gid);
                    
                    {
                        gen_to_be_invoked.SetHeroBasedData( _gid );
                    }
                    
                    
                    
                    return 0;
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		
		
    }
}
