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


namespace XLua.CSObjectWrap
{
    using System;
    public class IxdeZoRolePetCptWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Role.PetCpt);
			Utils.BeginObjectRegister(type, L, translator, 0, 15, 13, 11);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMaterial", _m_SetMaterial);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartMove", _m_StartMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEnemy", _m_SetEnemy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InSkill", _m_InSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckIntoSkill", _m_CheckIntoSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckIntoWonder", _m_CheckIntoWonder);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WonderStart", _m_WonderStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TriggerSkill", _m_TriggerSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSkill", _m_OnSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAoeCenter", _m_SetAoeCenter);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetPetBuff", _m_ResetPetBuff);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllPetBuffs", _m_GetAllPetBuffs);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoseAllPetBuffs", _m_LoseAllPetBuffs);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Recycle", _m_Recycle);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FollowStartThreshold", _g_get_FollowStartThreshold);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NearEnemyLimit", _g_get_NearEnemyLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetRoleCpt", _g_get_TargetRoleCpt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BulletPosition", _g_get_BulletPosition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WonderRate", _g_get_WonderRate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OffsetToMaster", _g_get_OffsetToMaster);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WonderReady", _g_get_WonderReady);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MyWonderMode", _g_get_MyWonderMode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MyPetData", _g_get_MyPetData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillRange", _g_get_SkillRange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Speed", _g_get_Speed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveTrigger", _g_get_MoveTrigger);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveTarget", _g_get_MoveTarget);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetRoleCpt", _s_set_TargetRoleCpt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BulletPosition", _s_set_BulletPosition);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WonderRate", _s_set_WonderRate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OffsetToMaster", _s_set_OffsetToMaster);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WonderReady", _s_set_WonderReady);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MyWonderMode", _s_set_MyWonderMode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MyPetData", _s_set_MyPetData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SkillRange", _s_set_SkillRange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Speed", _s_set_Speed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveTrigger", _s_set_MoveTrigger);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveTarget", _s_set_MoveTarget);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Role.PetCpt));
			
		    Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.Role.PetCpt gen_ret = new IxdeZo.Role.PetCpt();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Role.PetCpt constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnStart(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    IxdeZo.Role.RoleCpt __master = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
				    
				    gen_to_be_invoked.OnStart( __master );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetMaterial(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    int __effectType = LuaAPI.xlua_tointeger(L, 2);
				    
				    gen_to_be_invoked.SetMaterial( __effectType );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartMove(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    UnityEngine.Vector3 __pos;translator.Get(L, 2, out __pos);
				    
				    gen_to_be_invoked.StartMove( __pos );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetEnemy(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    IxdeZo.Role.RoleCpt __role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
				    
				    gen_to_be_invoked.SetEnemy( __role );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InSkill(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
					System.Boolean gen_ret = gen_to_be_invoked.InSkill(  );
					LuaAPI.lua_pushboolean(L, gen_ret);
				    
			    }
            return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckIntoSkill(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
					System.Boolean gen_ret = gen_to_be_invoked.CheckIntoSkill(  );
					LuaAPI.lua_pushboolean(L, gen_ret);
				    
			    }
            return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckIntoWonder(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
					System.Boolean gen_ret = gen_to_be_invoked.CheckIntoWonder(  );
					LuaAPI.lua_pushboolean(L, gen_ret);
				    
			    }
            return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_WonderStart(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
				    gen_to_be_invoked.WonderStart(  );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_TriggerSkill(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
				    gen_to_be_invoked.TriggerSkill(  );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnSkill(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
				    gen_to_be_invoked.OnSkill(  );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetAoeCenter(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    UnityEngine.Vector3 __v;translator.Get(L, 2, out __v);
				    
				    gen_to_be_invoked.SetAoeCenter( __v );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetPetBuff(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
				    gen_to_be_invoked.ResetPetBuff(  );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAllPetBuffs(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
				    gen_to_be_invoked.GetAllPetBuffs(  );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoseAllPetBuffs(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
				    gen_to_be_invoked.LoseAllPetBuffs(  );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Recycle(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
            try {
            	
			    {
				    
				    gen_to_be_invoked.Recycle(  );
				    
			    }
            return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FollowStartThreshold(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.FollowStartThreshold);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NearEnemyLimit(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NearEnemyLimit);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TargetRoleCpt(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TargetRoleCpt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BulletPosition(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BulletPosition);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_WonderRate(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.WonderRate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OffsetToMaster(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.OffsetToMaster);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_WonderReady(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.WonderReady);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MyWonderMode(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)gen_to_be_invoked.MyWonderMode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MyPetData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MyPetData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillRange(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillRange);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Speed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Speed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MoveTrigger(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.MoveTrigger);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MoveTarget(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.MoveTarget);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TargetRoleCpt(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TargetRoleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BulletPosition(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BulletPosition = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_WonderRate(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.WonderRate = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OffsetToMaster(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.OffsetToMaster = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_WonderReady(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.WonderReady = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MyWonderMode(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                IxdeZo.Role.PetCpt.WonderMode gen_value;translator.Get<IxdeZo.Role.PetCpt.WonderMode>(L, 2, out gen_value);
				gen_to_be_invoked.MyWonderMode = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MyPetData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MyPetData = (IxdeZo.DataInterface.IPetData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IPetData));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SkillRange(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SkillRange = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Speed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Speed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MoveTrigger(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MoveTrigger = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MoveTarget(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Role.PetCpt gen_to_be_invoked = (IxdeZo.Role.PetCpt)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MoveTarget = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
	}
}
