#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;
using Table=System.Collections.Hashtable;

    public class IxdeZoDataEDTotalRankManagerWrap 
    {
        
        public IxdeZoDataEDTotalRankManagerWrap()
        {
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.EDTotalRankManager), L, translator, 0, 18, 15, 14, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnServerMessage", _m_OnServerMessage);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPowerRank", _m_GetPowerRank);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStageRank", _m_GetStageRank);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBonusRank", _m_GetBonusRank);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPvpDamageRank", _m_GetPvpDamageRank);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildPowerRank", _m_GetGuildPowerRank);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshPowerFight", _m_RefreshPowerFight);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetPowerRankData", _m_ResetPowerRankData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetChestReward", _m_GetChestReward);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalPowerRefreshTime", _g_get_TotalPowerRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalStageRefreshTime", _g_get_TotalStageRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalBonusRefreshTime", _g_get_TotalBonusRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalPvpDamageRefreshTime", _g_get_TotalPvpDamageRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildTotalPowerRefreshTime", _g_get_GuildTotalPowerRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasPowerRankPrice", _g_get_HasPowerRankPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PowerRankRewardInfo", _g_get_PowerRankRewardInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllRankChestInfo", _g_get_AllRankChestInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PvpDamageRewardInfo", _g_get_PvpDamageRewardInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PowerRank", _g_get_PowerRank);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StageRank", _g_get_StageRank);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BonusRank", _g_get_BonusRank);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PvpDamageRank", _g_get_PvpDamageRank);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildTotalPowerRank", _g_get_GuildTotalPowerRank);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MyGuild", _g_get_MyGuild);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalPowerRefreshTime", _s_set_TotalPowerRefreshTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalStageRefreshTime", _s_set_TotalStageRefreshTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalBonusRefreshTime", _s_set_TotalBonusRefreshTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalPvpDamageRefreshTime", _s_set_TotalPvpDamageRefreshTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuildTotalPowerRefreshTime", _s_set_GuildTotalPowerRefreshTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PowerRankRewardInfo", _s_set_PowerRankRewardInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllRankChestInfo", _s_set_AllRankChestInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PvpDamageRewardInfo", _s_set_PvpDamageRewardInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PowerRank", _s_set_PowerRank);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StageRank", _s_set_StageRank);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BonusRank", _s_set_BonusRank);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PvpDamageRank", _s_set_PvpDamageRank);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuildTotalPowerRank", _s_set_GuildTotalPowerRank);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MyGuild", _s_set_MyGuild);
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.EDTotalRankManager), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(IxdeZo.Data.EDTotalRankManager), L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EDTotalRankManager));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.EDTotalRankManager), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.EDTotalRankManager gen_ret = new IxdeZo.Data.EDTotalRankManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EDTotalRankManager constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				string fullPath = LuaAPI.lua_tostring(L, 2);
				
				gen_to_be_invoked.Register( fullPath );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Obsolete(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.Obsolete(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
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
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.InitLocalData(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.InitEventListener(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnServerMessage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				string type = LuaAPI.lua_tostring(L, 2);
				LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
				
				gen_to_be_invoked.OnServerMessage( type, data );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetPowerRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.GetPowerRank(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetStageRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.GetStageRank(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetBonusRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.GetBonusRank(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetPvpDamageRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.GetPvpDamageRank(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetGuildPowerRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.GetGuildPowerRank(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.InitNewHeroData(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshPowerFight(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.RefreshPowerFight(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetPowerRankData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.ResetPowerRankData(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetChestReward(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				IxdeZo.Data.RankChestInfo info = (IxdeZo.Data.RankChestInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.RankChestInfo));
				
				gen_to_be_invoked.GetChestReward( info );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Save(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.Save(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Load(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				
				gen_to_be_invoked.Load(  );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadFromServer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
            
            try {
                
			
			{
				
				LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
				
				gen_to_be_invoked.LoadFromServer( data );
				
				
				
				return 0;
			}
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalPowerRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TotalPowerRefreshTime);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalStageRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TotalStageRefreshTime);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalBonusRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TotalBonusRefreshTime);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalPvpDamageRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TotalPvpDamageRefreshTime);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_GuildTotalPowerRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GuildTotalPowerRefreshTime);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HasPowerRankPrice(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasPowerRankPrice);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PowerRankRewardInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PowerRankRewardInfo);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllRankChestInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllRankChestInfo);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PvpDamageRewardInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PvpDamageRewardInfo);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PowerRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PowerRank);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StageRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StageRank);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BonusRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BonusRank);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PvpDamageRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PvpDamageRank);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_GuildTotalPowerRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GuildTotalPowerRank);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MyGuild(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MyGuild);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TotalPowerRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.TotalPowerRefreshTime = gen_value;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TotalStageRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.TotalStageRefreshTime = gen_value;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TotalBonusRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.TotalBonusRefreshTime = gen_value;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TotalPvpDamageRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.TotalPvpDamageRefreshTime = gen_value;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_GuildTotalPowerRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.GuildTotalPowerRefreshTime = gen_value;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PowerRankRewardInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PowerRankRewardInfo = (System.Collections.Generic.List<IxdeZo.Data.RankRewardInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.RankRewardInfo>));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllRankChestInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllRankChestInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.RankChestInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.RankChestInfo>));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PvpDamageRewardInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PvpDamageRewardInfo = (System.Collections.Generic.List<IxdeZo.Data.RankRewardInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.RankRewardInfo>));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PowerRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PowerRank = (System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_StageRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StageRank = (System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BonusRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BonusRank = (System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PvpDamageRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PvpDamageRank = (System.Collections.Generic.List<IxdeZo.Data.PvpDamageAccountInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PvpDamageAccountInfo>));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_GuildTotalPowerRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GuildTotalPowerRank = (System.Collections.Generic.List<IxdeZo.Data.GuildTotalPowerInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GuildTotalPowerInfo>));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MyGuild(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTotalRankManager gen_to_be_invoked = (IxdeZo.Data.EDTotalRankManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MyGuild = (IxdeZo.Data.GuildTotalPowerInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildTotalPowerInfo));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
	}

}
