#if USE_UNI_LUA
using UniLua;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;
using System.Collections.Generic;
using System;


namespace XLua.CSObjectWrap
{
    public class IxdeZoDataPurchaseActivityManagerWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.PurchaseActivityManager);
			Utils.BeginObjectRegister(type, L, translator, 0, 15, 16, 7, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetDiamondPlate", _m_ResetDiamondPlate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetDailyData", _m_ResetDailyData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetSumUpDiamond", _m_ResetSumUpDiamond);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSumUpValue", _m_SetSumUpValue);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveSevenDayData", _m_SaveSevenDayData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServerData", _m_LoadServerData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadSevenDayData", _m_LoadSevenDayData);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNewSumUp", _g_get_HasNewSumUp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInSumUpDiamond", _g_get_IsInSumUpDiamond);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNewDailyDiamond", _g_get_HasNewDailyDiamond);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNewPrivilegePlate", _g_get_HasNewPrivilegePlate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PurchaseActivitySumValue", _g_get_PurchaseActivitySumValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyDiamondIsCompleted", _g_get_DailyDiamondIsCompleted);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxTimes", _g_get_MaxTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftTime", _g_get_LeftTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextAvailablePrivilege", _g_get_NextAvailablePrivilege);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentCost", _g_get_CurrentCost);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPlateTime", _g_get_CurrentPlateTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentRewardInfoList", _g_get_CurrentRewardInfoList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SumUpAcitvityList", _g_get_SumUpAcitvityList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyDiamondList", _g_get_DailyDiamondList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllRewardInfoDic", _g_get_AllRewardInfoDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllSevenDayDic", _g_get_AllSevenDayDic);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PurchaseActivitySumValue", _s_set_PurchaseActivitySumValue);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DailyDiamondIsCompleted", _s_set_DailyDiamondIsCompleted);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPlateTime", _s_set_CurrentPlateTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SumUpAcitvityList", _s_set_SumUpAcitvityList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DailyDiamondList", _s_set_DailyDiamondList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllRewardInfoDic", _s_set_AllRewardInfoDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllSevenDayDic", _s_set_AllSevenDayDic);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.PurchaseActivityManager));
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					IxdeZo.Data.PurchaseActivityManager gen_ret = new IxdeZo.Data.PurchaseActivityManager();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PurchaseActivityManager constructor!");
            
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				    string _category = LuaAPI.lua_tostring(L, 2);
				    
                    gen_to_be_invoked.Register( _category );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Obsolete(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.Obsolete(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				    string name = LuaAPI.lua_tostring(L, 2);
				    System.Collections.Hashtable data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
				    
                    gen_to_be_invoked.EventHandler( name, data );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.InitEventListener(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetDiamondPlate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.ResetDiamondPlate(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.InitLocalData(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetDailyData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.ResetDailyData(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetSumUpDiamond(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.ResetSumUpDiamond(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSumUpValue(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				    int _id = LuaAPI.xlua_tointeger(L, 2);
				    
                    gen_to_be_invoked.SetSumUpValue( _id );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.Save(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveSevenDayData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.SaveSevenDayData(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    gen_to_be_invoked.Load(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadServerData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				    LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
				    
                    gen_to_be_invoked.LoadServerData( data );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadSevenDayData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
				    LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
				    
                    gen_to_be_invoked.LoadSevenDayData( data );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewSumUp(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewSumUp);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsInSumUpDiamond(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInSumUpDiamond);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewDailyDiamond(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewDailyDiamond);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewPrivilegePlate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewPrivilegePlate);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PurchaseActivitySumValue(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PurchaseActivitySumValue);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DailyDiamondIsCompleted(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.DailyDiamondIsCompleted);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaxTimes(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxTimes);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LeftTime(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LeftTime);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextAvailablePrivilege(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.NextAvailablePrivilege);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentCost(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentCost);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentPlateTime(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentPlateTime);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentRewardInfoList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentRewardInfoList);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SumUpAcitvityList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SumUpAcitvityList);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DailyDiamondList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DailyDiamondList);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllRewardInfoDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllRewardInfoDic);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllSevenDayDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllSevenDayDic);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PurchaseActivitySumValue(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PurchaseActivitySumValue = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DailyDiamondIsCompleted(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DailyDiamondIsCompleted = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentPlateTime(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentPlateTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SumUpAcitvityList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SumUpAcitvityList = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PurchaseActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PurchaseActivityInfo>));
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DailyDiamondList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DailyDiamondList = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.DailyDiamondActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.DailyDiamondActivityInfo>));
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllRewardInfoDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllRewardInfoDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IxdeZo.Data.PlateRewardInfo>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IxdeZo.Data.PlateRewardInfo>>));
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllSevenDayDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PurchaseActivityManager gen_to_be_invoked = (IxdeZo.Data.PurchaseActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllSevenDayDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.SevenDayDiamondActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.SevenDayDiamondActivityInfo>));
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
    }
}
