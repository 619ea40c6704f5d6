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
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class IxdeZoDataEquipManagerWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.EquipManager);
			Utils.BeginObjectRegister(type, L, translator, 0, 13, 6, 6, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateEquipToMake", _m_CreateEquipToMake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateEquipToStore", _m_CreateEquipToStore);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateEquip", _m_CreateEquip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateEquipMatchCurHero", _m_CreateEquipMatchCurHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetClosestLevel", _m_GetClosestLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomRatio", _m_GetRandomRatio);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MeltSomeEquip", _m_MeltSomeEquip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTotalMeltValue", _m_GetTotalMeltValue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPoint", _m_GetPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTableToUseBasedOnCurHero", _m_SetTableToUseBasedOnCurHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBaseEquipList", _m_GetBaseEquipList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitMakeEquipData", _m_InitMakeEquipData);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipList", _g_get_EquipList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ColorAttriDic", _g_get_ColorAttriDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ColorAttriRatioDic", _g_get_ColorAttriRatioDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipColorMeltDic", _g_get_EquipColorMeltDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NewEquipChanceDic", _g_get_NewEquipChanceDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MakeEquipInfoList", _g_get_MakeEquipInfoList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipList", _s_set_EquipList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ColorAttriDic", _s_set_ColorAttriDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ColorAttriRatioDic", _s_set_ColorAttriRatioDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipColorMeltDic", _s_set_EquipColorMeltDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "NewEquipChanceDic", _s_set_NewEquipChanceDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "MakeEquipInfoList", _s_set_MakeEquipInfoList);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipManager));
            
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				int __gen_param_count = LuaAPI.lua_gettop(L);
            
				if(__gen_param_count == 1
				) 
				{
					IxdeZo.Data.EquipManager __gen_ret = new IxdeZo.Data.EquipManager();
					translator.Push(L, __gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipManager constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CreateEquipToMake(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                        int __gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                        
                        IxdeZo.Data.MakeEquipInfo __gen_ret = __cs_caller.CreateEquipToMake( __gen_arg1 );
                        translator.Push(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CreateEquipToStore(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                    
                    
                    {
                        IxdeZo.Data.MakeEquipInfo __gen_ret = __cs_caller.CreateEquipToStore(  );
                        translator.Push(L, __gen_ret);
                    }
                    
                    
                    
                    return 1;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CreateEquip(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
			try {
                
            
			
                {
                    
					if(__gen_param_count == 4&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<IxdeZo.Data.EquipColor>(L, 3) && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN) 
					{
						int __gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
						IxdeZo.Data.EquipColor __gen_arg2;translator.Get(L, 3, out __gen_arg2);
						bool __gen_arg3 = LuaAPI.lua_toboolean(L, 4);
						
						IxdeZo.Data.EquipInfo __gen_ret = __cs_caller.CreateEquip( __gen_arg1, __gen_arg2, __gen_arg3 );
	                    translator.Push(L, __gen_ret);
	                    
						return 1;
					}
					if(__gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<IxdeZo.Data.EquipColor>(L, 3)) 
					{
						int __gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
						IxdeZo.Data.EquipColor __gen_arg2;translator.Get(L, 3, out __gen_arg2);
						
						IxdeZo.Data.EquipInfo __gen_ret = __cs_caller.CreateEquip( __gen_arg1, __gen_arg2 );
	                    translator.Push(L, __gen_ret);
	                    
						return 1;
					}
					if(__gen_param_count == 5&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<IxdeZo.Data.EquipColor>(L, 3) && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<IxdeZo.Data.EquipPos>(L, 5)) 
					{
						int __gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
						IxdeZo.Data.EquipColor __gen_arg2;translator.Get(L, 3, out __gen_arg2);
						bool __gen_arg3 = LuaAPI.lua_toboolean(L, 4);
						IxdeZo.Data.EquipPos __gen_arg4;translator.Get(L, 5, out __gen_arg4);
						
						IxdeZo.Data.EquipInfo __gen_ret = __cs_caller.CreateEquip( __gen_arg1, __gen_arg2, __gen_arg3, __gen_arg4 );
	                    translator.Push(L, __gen_ret);
	                    
						return 1;
					}
					
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipManager.CreateEquip!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CreateEquipMatchCurHero(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                        int __gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                        IxdeZo.Data.EquipColor __gen_arg2;translator.Get(L, 3, out __gen_arg2);
                        
                        IxdeZo.Data.EquipInfo __gen_ret = __cs_caller.CreateEquipMatchCurHero( __gen_arg1, __gen_arg2 );
                        translator.Push(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetClosestLevel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                        int __gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                        
                        int __gen_ret = __cs_caller.GetClosestLevel( __gen_arg1 );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetRandomRatio(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                        IxdeZo.Data.EquipColor __gen_arg1;translator.Get(L, 2, out __gen_arg1);
                        
                        float __gen_ret = __cs_caller.GetRandomRatio( __gen_arg1 );
                        LuaAPI.lua_pushnumber(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_MeltSomeEquip(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                        System.Collections.Generic.List<IxdeZo.Data.EquipInfo> __gen_arg1 = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
                        
                        System.Collections.Generic.List<IxdeZo.Data.EquipInfo> __gen_ret = __cs_caller.MeltSomeEquip( __gen_arg1 );
                        translator.Push(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetTotalMeltValue(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                        System.Collections.Generic.List<IxdeZo.Data.EquipInfo> __gen_arg1 = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
                        
                        int __gen_ret = __cs_caller.GetTotalMeltValue( __gen_arg1 );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetPoint(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
			try {
                
            
			
                {
                    
					if(__gen_param_count == 2&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)) 
					{
						IxdeZo.Data.EquipInfo __gen_arg1 = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
						
						int __gen_ret = __cs_caller.GetPoint( __gen_arg1 );
	                    LuaAPI.xlua_pushinteger(L, __gen_ret);
	                    
						return 1;
					}
					if(__gen_param_count == 2&& translator.Assignable<IxdeZo.Data.RefineInfo>(L, 2)) 
					{
						IxdeZo.Data.RefineInfo __gen_arg1 = (IxdeZo.Data.RefineInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.RefineInfo));
						
						int __gen_ret = __cs_caller.GetPoint( __gen_arg1 );
	                    LuaAPI.xlua_pushinteger(L, __gen_ret);
	                    
						return 1;
					}
					if(__gen_param_count == 2&& translator.Assignable<IxdeZo.Data.SLAttribute>(L, 2)) 
					{
						IxdeZo.Data.SLAttribute __gen_arg1;translator.Get(L, 2, out __gen_arg1);
						
						int __gen_ret = __cs_caller.GetPoint( __gen_arg1 );
	                    LuaAPI.xlua_pushinteger(L, __gen_ret);
	                    
						return 1;
					}
					
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipManager.GetPoint!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetTableToUseBasedOnCurHero(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                        IxdeZo.Data.HeroType __gen_arg1;translator.Get(L, 2, out __gen_arg1);
                        __cs_caller.SetTableToUseBasedOnCurHero( __gen_arg1 );
                        
                    
                    
                    return 0;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetBaseEquipList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                        IxdeZo.Data.HeroType __gen_arg1;translator.Get(L, 2, out __gen_arg1);
                        
                        System.Collections.Generic.List<IxdeZo.Data.EquipInfo> __gen_ret = __cs_caller.GetBaseEquipList( __gen_arg1 );
                        translator.Push(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                    
                    
                    {
                         __cs_caller.InitLocalData(  );
                        
                    }
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_InitMakeEquipData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipManager __cs_caller = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
			try {
                
            
			
                {
                    
                    
                    
                    {
                         __cs_caller.InitMakeEquipData(  );
                        
                    }
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_EquipList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.EquipList);
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_ColorAttriDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.ColorAttriDic);
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_ColorAttriRatioDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.ColorAttriRatioDic);
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_EquipColorMeltDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.EquipColorMeltDic);
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_NewEquipChanceDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.NewEquipChanceDic);
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_MakeEquipInfoList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.MakeEquipInfoList);
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_EquipList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.EquipList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_ColorAttriDic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.ColorAttriDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.FLAttribute>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.FLAttribute>));
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_ColorAttriRatioDic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.ColorAttriRatioDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>));
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_EquipColorMeltDic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.EquipColorMeltDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, int>));
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_NewEquipChanceDic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.NewEquipChanceDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>));
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_MakeEquipInfoList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
				    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.MakeEquipInfoList = (System.Collections.Generic.List<IxdeZo.Data.MakeEquipDataInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.MakeEquipDataInfo>));
            
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
		
		
		
		
    }
}
