/*
 * Exposes IxdeZo.Data.StoreManager to Lua through xLua: 13 instance methods, four getters, one
 * setter for AllStoreItemInfo, a no-argument constructor and the UnderlyingSystemType class field.
 * Each callback looks up the translator for the calling state, treats index 1 as the receiver, and
 * converts arguments such as JsonData, StoreItemInfo and DateTime through the translator. It then
 * calls the matching StoreManager member and pushes any return value, returning the number of
 * values Lua receives. Exceptions thrown during a call are caught and raised as Lua errors with
 * the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using System.Collections.Generic;
using XLua;
namespace XLua.CSObjectWrap
{
    public class IxdeZoDataStoreManagerWrap 
    {
		public static void __Register(RealStatePtr L)
		{
		    // Each callback repeats this lookup so it uses the translator tied to the calling Lua
		    // state.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(IxdeZo.Data.StoreManager);
            // The counts 0, 13, 4, 1 are the meta, method, getter and setter registrations made
            // below before EndObjectRegister. They have to change together with the list.
            Utils.BeginObjectRegister(type, L, translator, 0, 13, 4, 1, -1);
			
            // Each string is the exact key Lua indexes on an instance. Changing a key breaks Lua
            // callers even if the C# member keeps its name.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshStoreItemInfo", _m_RefreshStoreItemInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshonTime", _m_RefreshonTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNewStoreItem", _m_GetNewStoreItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomStoreItem", _m_GetRandomStoreItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PurchaseItem", _m_PurchaseItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveCommonStoreData", _m_SaveCommonStoreData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadCommonSotreData", _m_LoadCommonSotreData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadStoreServerData", _m_LoadStoreServerData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDisCountID", _m_GetDisCountID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AutoRefresh", _m_AutoRefresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNextRefreshTime", _m_GetNextRefreshTime);
			
			// NextRefreshTime, refreshTimeSpan and CurrentRefreshPrice only get getters, so Lua
			// can read them but not assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextRefreshTime", _g_get_NextRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "refreshTimeSpan", _g_get_refreshTimeSpan);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentRefreshPrice", _g_get_CurrentRefreshPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllStoreItemInfo", _g_get_AllStoreItemInfo);
            
			// AllStoreItemInfo has both a getter and this setter under the same key, so Lua can
			// read the dictionary or replace it as a whole.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllStoreItemInfo", _s_set_AllStoreItemInfo);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class field count 1 matches the single UnderlyingSystemType entry. The
		    // constructor is __CreateInstance, and there are no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only the class table is on the stack for a no-argument call such as
                // StoreManager(). Passing any argument makes the count larger and leads to the
                // error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
					IxdeZo.Data.StoreManager gen_ret = new IxdeZo.Data.StoreManager();
					translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the call passed constructor arguments, since no overload accepting them
            // is wrapped.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.StoreManager constructor!");
        }
        
		
        
		
        
        
        
        
        
        
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshStoreItemInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the receiver from a colon call, and the cast requires it to wrap a
            // StoreManager.
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.RefreshStoreItemInfo(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshonTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
            
            
                {
                    // Argument 2 is converted by the translator and cast to JsonData. A value that
                    // converts to another type throws, which the catch turns into a Lua error
                    // before RefreshonTime runs.
                    LitJson.JsonData newStoreData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.RefreshonTime( newStoreData );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetNewStoreItem(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.GetNewStoreItem(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRandomStoreItem(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                        // The returned StoreItemInfo is pushed through the translator's general
                        // Push as one value.
                        IxdeZo.Data.StoreItemInfo gen_ret = gen_to_be_invoked.GetRandomStoreItem(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // Returns 1 because exactly one value, the chosen item, was pushed.
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PurchaseItem(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
            
            
                {
                    // The item to purchase comes from argument 2, converted and cast to
                    // StoreItemInfo. An incompatible value throws before PurchaseItem is called.
                    IxdeZo.Data.StoreItemInfo choiceItem = (IxdeZo.Data.StoreItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.StoreItemInfo));
                    
                    gen_to_be_invoked.PurchaseItem( choiceItem );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SaveCommonStoreData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            // The argument count decides which SaveCommonStoreData form is used.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // With only the receiver on the stack, the no-argument form runs and nothing is
                // returned to Lua.
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.SaveCommonStoreData(  );
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    System.Collections.Generic.List<IxdeZo.Data.NormalStoreItemSaveData> gen_out_commonStoreData;
                    gen_to_be_invoked.SaveCommonStoreData( out gen_out_commonStoreData );
                    translator.Push(L, gen_out_commonStoreData);
                        
                    
                    
                    return 1;
                }
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Any call that passes arguments beyond the receiver ends here with an
            // invalid-arguments error.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.StoreManager.SaveCommonStoreData!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadCommonSotreData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.LoadCommonSotreData(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadStoreServerData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
            
            
                {
                    // Argument 2 is converted and cast to JsonData before LoadStoreServerData
                    // receives it. An incompatible value becomes a Lua error.
                    LitJson.JsonData storeData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadStoreServerData( storeData );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDisCountID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                        // The List<int> returned by GetDisCountID is pushed through the translator
                        // as a single value, so the callback returns 1.
                        System.Collections.Generic.List<int> gen_ret = gen_to_be_invoked.GetDisCountID(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AutoRefresh(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.AutoRefresh(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetNextRefreshTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
            try {
                
            
            
                {
                    // translator.Get fills dateTime from argument 2 using its DateTime conversion.
                    // The DateTime returned by GetNextRefreshTime is then pushed back as one
                    // value.
                    System.DateTime dateTime;translator.Get(L, 2, out dateTime);
                    
                        System.DateTime gen_ret = gen_to_be_invoked.GetNextRefreshTime( dateTime );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NextRefreshTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
                // NextRefreshTime is pushed with the general Push, so its Lua form follows its C#
                // type.
                translator.Push(L, gen_to_be_invoked.NextRefreshTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_refreshTimeSpan(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
                // refreshTimeSpan is exposed read-only and goes through the same general Push.
                translator.Push(L, gen_to_be_invoked.refreshTimeSpan);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentRefreshPrice(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger puts a plain Lua integer on the stack, so CurrentRefreshPrice
                // reaches Lua as a number, not a wrapped object.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentRefreshPrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AllStoreItemInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
                // The dictionary is pushed as a single value for Lua to read.
                translator.Push(L, gen_to_be_invoked.AllStoreItemInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AllStoreItemInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.StoreManager gen_to_be_invoked = (IxdeZo.Data.StoreManager)translator.FastGetCSObj(L, 1);
                // Replaces the whole dictionary with argument 2 after conversion and a cast to
                // Dictionary<int, StoreItemInfo>. If the cast throws, the assignment never
                // happens, the property keeps its old value, and Lua gets an error.
                gen_to_be_invoked.AllStoreItemInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.StoreItemInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.StoreItemInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because a setter pushes nothing.
            return 0;
        }
        
		
		
		
		
    }
}
