#if XLUA_GENERAL
using System;
#else
using UnityEngine;
#endif
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataPrivilegeManagerWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.PrivilegeManager);
			Utils.BeginObjectRegister(type, L, translator, 0, 12, 8, 5);
			
			
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveReward", _m_ReceiveReward);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnServerMessage", _m_OnServerMessage);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandlerVipData", _m_HandlerVipData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleLoginOrRefresh", _m_HandleLoginOrRefresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
            
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentVipValue", _g_get_CurrentVipValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentMoney", _g_get_CurrentMoney);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Privilege", _g_get_Privilege);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrivilegeDic", _g_get_PrivilegeDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrivilegeDescribeDic", _g_get_PrivilegeDescribeDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrivilegeRewardDic", _g_get_PrivilegeRewardDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UserPrivilege", _g_get_UserPrivilege);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentMoney", _g_get_currentMoney);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PrivilegeDic", _s_set_PrivilegeDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PrivilegeDescribeDic", _s_set_PrivilegeDescribeDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PrivilegeRewardDic", _s_set_PrivilegeRewardDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UserPrivilege", _s_set_UserPrivilege);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentMoney", _s_set_currentMoney);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					IxdeZo.Data.PrivilegeManager gen_ret = new IxdeZo.Data.PrivilegeManager();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PrivilegeManager constructor!");
            
        }
		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Register( message );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    string eventName = LuaAPI.lua_tostring(L, 2);
                    System.Collections.Hashtable data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    gen_to_be_invoked.EventHandler( eventName, data );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReceiveReward(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    int rewardLv = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ReceiveReward( rewardLv );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnServerMessage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    string messageType = LuaAPI.lua_tostring(L, 2);
                    LitJson.JsonData messageData = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.OnServerMessage( messageType, messageData );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HandlerVipData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.HandlerVipData( data );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HandleLoginOrRefresh(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.HandleLoginOrRefresh( data );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                {
                    
                    gen_to_be_invoked.Load(  );
                    
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadFromServer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                
                
                    LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadFromServer( data );
                    
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentVipValue(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentVipValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentMoney(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentMoney);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Privilege(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Privilege);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrivilegeDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PrivilegeDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrivilegeDescribeDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PrivilegeDescribeDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrivilegeRewardDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PrivilegeRewardDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UserPrivilege(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UserPrivilege);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentMoney(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.currentMoney);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PrivilegeDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PrivilegeDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PrivilegeDataInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PrivilegeDataInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PrivilegeDescribeDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PrivilegeDescribeDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PrivilegeRewardDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PrivilegeRewardDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PrivilegeRewardInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PrivilegeRewardInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UserPrivilege(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.UserPrivilege = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentMoney(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PrivilegeManager gen_to_be_invoked = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.currentMoney = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
