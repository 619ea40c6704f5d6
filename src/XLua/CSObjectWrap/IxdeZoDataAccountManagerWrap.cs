#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;
using IxdeZo.Data;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class IxdeZoDataAccountManagerWrap
    {
		private static LuaCSFunction cps;
		private static LuaCSFunction cpt;
		private static LuaCSFunction cpu;
		private static LuaCSFunction cpv;
		private static LuaCSFunction cpw;
		private static LuaCSFunction cpx;
		private static LuaCSFunction cpy;
		private static LuaCSFunction cpz;
		private static LuaCSFunction cqa;
		private static LuaCSFunction cqb;
		
        
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.AccountManager), L, translator, 0, 8, 1, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnTimeRelateEvent", _m_OnTimeRelateEvent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Login", _m_Login);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateHero", _m_CreateHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SelectHero", _m_SelectHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AskForChangeName", _m_AskForChangeName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnServerMessage", _m_OnServerMessage);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TimeRelateEvent", _e_TimeRelateEvent);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DeviceId", _g_get_DeviceId);
            
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.AccountManager), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(IxdeZo.Data.AccountManager), L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.AccountManager));
			
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.AccountManager), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.AccountManager gen_ret = new IxdeZo.Data.AccountManager();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.AccountManager constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnTimeRelateEvent(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    LitJson.JsonData requestData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.OnTimeRelateEvent( requestData );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Login(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    string prefabName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Login( prefabName );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CreateHero(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    IxdeZo.Data.HeroType type;translator.Get(L, 2, out type);
                    string name = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.CreateHero( type, name );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SelectHero(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    IxdeZo.HeroBaseData randomHero = (IxdeZo.HeroBaseData)translator.GetObject(L, 2, typeof(IxdeZo.HeroBaseData));
                    
                    gen_to_be_invoked.SelectHero( randomHero );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AskForChangeName(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    string nickName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.AskForChangeName( nickName );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnServerMessage(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    string dataType = LuaAPI.lua_tostring(L, 2);
                    LitJson.JsonData requestData = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.OnServerMessage( dataType, requestData );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DeviceId(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.DeviceId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _e_TimeRelateEvent(RealStatePtr L)
        {
            try {
            	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaAPI.lua_gettop(L);
            	IxdeZo.Data.AccountManager gen_to_be_invoked = (IxdeZo.Data.AccountManager)translator.FastGetCSObj(L, 1);
            
				IxdeZo.Data.AccountManager.TimeRelateEventHandler gen_delegate = translator.GetDelegate<IxdeZo.Data.AccountManager.TimeRelateEventHandler>(L, 3);
				if(gen_delegate == null) {
				    return LuaAPI.luaL_error(L, "#3 need IxdeZo.Data.AccountManager.TimeRelateEventHandler!");
				}
				
				if (gen_param_count == 3) {
					
					if (LuaAPI.xlua_is_eq_str(L, 2, "+")) {
						gen_to_be_invoked.TimeRelateEvent += gen_delegate;
						return 0;
					} 
					
					
					if (LuaAPI.xlua_is_eq_str(L, 2, "-")) {
						gen_to_be_invoked.TimeRelateEvent -= gen_delegate;
						return 0;
					} 
					
				}
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.AccountManager.TimeRelateEvent!");
            return 0;
        }
        
        
		
		
		
		
    }
}
