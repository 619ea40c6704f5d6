/*
 * Exposes UpgradeManager instances to Lua through xLua. __Register fills the type's method, getter
 * and setter tables, and __CreateInstance lets Lua build a new manager by calling the class table
 * with no arguments. Every handler follows the same path: find the ObjectTranslator for the Lua
 * state, read self from stack index 1 and any arguments from index 2 onward, call the C# member,
 * then push results and return how many were pushed. C# exceptions become Lua errors whose message
 * starts with "c# exception:", so Lua code can trap them with pcall. The wrapper holds no state of
 * its own; all state lives in the wrapped manager.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.UpgradeManager to Lua. Each static handler reads its arguments from the
    /// Lua stack, calls the matching C# member and pushes the results. The int it returns is the
    /// number of values left for Lua.
    /// </summary>
    public class IxdeZoDataUpgradeManagerWrap 
    {
		/// <summary>
		/// Never needed for the binding, since every handler is static and reached only through the
		/// tables that __Register fills.
		/// </summary>
		public IxdeZoDataUpgradeManagerWrap()
		{
		}
		
		/// <summary>
		/// Must run once per Lua state before Lua touches an UpgradeManager. Until it runs, none of
		/// the names below resolve on instances or on the class table.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			// The translator is tied to this particular Lua state. It converts values in both
			// directions and tracks which C# objects Lua holds.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The numbers are the table sizes for this type: 0 metamethods, 17 methods, 20 getters
			// and 7 setters, with -1 as the type id. They match the registrations that follow, so
			// adding or removing a member means updating the matching count here.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.UpgradeManager), L, translator, 0, 17, 20, 7, -1);
			
			// Each METHOD_IDX entry becomes callable as manager:Name(...) from Lua. The colon
			// syntax is what places the manager at stack index 1, where every method handler
			// expects self.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroNickName", _m_GetHeroNickName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshData", _m_RefreshData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLabelDic", _m_InitLabelDic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddQueue", _m_AddQueue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandlerServerEvent", _m_HandlerServerEvent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitClassData", _m_InitClassData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoUpgrade", _m_GoUpgrade);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WhenUpgradeSuccess", _m_WhenUpgradeSuccess);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WhenRebornSuccess", _m_WhenRebornSuccess);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowRevivalPopup", _m_ShowRevivalPopup);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendRevivalRequest", _m_SendRevivalRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
			// GETTER_IDX entries are read as plain fields, such as manager.TargetLevel. The first
			// thirteen have no setter entry, so Lua can read but not assign them through this
			// binding.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetLevel", _g_get_TargetLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UpgradeLevel", _g_get_UpgradeLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReBornLevel", _g_get_ReBornLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxLevel", _g_get_MaxLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsMax", _g_get_IsMax);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsUpgradeAvailable", _g_get_IsUpgradeAvailable);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetType", _g_get_TargetType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentType", _g_get_CurrentType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentHeroRewardLabel", _g_get_CurrentHeroRewardLabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentHeroNickName", _g_get_CurrentHeroNickName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentRewardSkill", _g_get_CurrentRewardSkill);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RewardLabelList", _g_get_RewardLabelList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentUpgradeTaskList", _g_get_CurrentUpgradeTaskList);
			// currentLevel, OnReborn, RebornGenius and the three dictionaries and key set are the
			// only names with both a getter and a setter. They are the exact seven counted as
			// setters above.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentLevel", _g_get_currentLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnReborn", _g_get_OnReborn);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RebornGenius", _g_get_RebornGenius);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UpgradeRewardLabelDic", _g_get_UpgradeRewardLabelDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeroTypeRewardLabelDic", _g_get_HeroTypeRewardLabelDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllUpgradeTaskDic", _g_get_AllUpgradeTaskDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UpgradeTaskKeys", _g_get_UpgradeTaskKeys);
			// SETTER_IDX entries handle assignment, such as manager.currentLevel = 5. Each setter
			// finds the value at stack index 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentLevel", _s_set_currentLevel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnReborn", _s_set_OnReborn);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RebornGenius", _s_set_RebornGenius);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UpgradeRewardLabelDic", _s_set_UpgradeRewardLabelDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeroTypeRewardLabelDic", _s_set_HeroTypeRewardLabelDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllUpgradeTaskDic", _s_set_AllUpgradeTaskDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UpgradeTaskKeys", _s_set_UpgradeTaskKeys);
            
			
			// The trailing nulls mean no custom indexers and no base type are supplied. Lua
			// lookups on an instance therefore rely only on the tables registered above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.UpgradeManager), L, translator, null, null, 
			    null, null, null);

		    // The 1 is the single class field, UnderlyingSystemType. The two zeros mean no static
		    // getters or setters; __CreateInstance becomes the handler that runs when Lua calls
		    // the class table.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.UpgradeManager), L, __CreateInstance, 1, 0, 0);
			// Lets Lua scripts get the System.Type of UpgradeManager from the class table, for
			// example to hand to reflection-based helpers.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.UpgradeManager));
			
			
            
			// Closes the class table. After this point, both the class table and instances of the
			// type are usable from this Lua state.
			Utils.EndClassRegister(typeof(IxdeZo.Data.UpgradeManager), L, translator);
        }
		
		
        /// <summary>
        /// Runs when Lua calls the class table as a function. Because the class table itself sits
        /// at index 1, a call with no user arguments leaves exactly one value on the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// Only the no-argument form is accepted. For example, UpgradeManager() gives a
				// stack top of 1 and builds a manager, while UpgradeManager(5) gives a top of 2
				// and falls through to the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
				    // Any exception thrown by the constructor is caught below and reported to Lua,
				    // rather than crossing the native boundary.
				    IxdeZo.Data.UpgradeManager gen_ret = new IxdeZo.Data.UpgradeManager();
					translator.Push(L, gen_ret);
                    
					// One value is returned: the new manager, pushed as a Lua object that wraps
					// the C# instance.
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// luaL_error raises a Lua error and does not return to this method normally. The
				// return statement only satisfies the int signature of the handler.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count is wrong. A constructor that fails still goes
            // through the catch above.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.UpgradeManager constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Call from Lua as manager:GetHeroNickName(heroType, level). It is the only method here
        /// with two arguments, and it returns one string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetHeroNickName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Self is read and cast before the try block in every method handler. A wrong object
            // at index 1 therefore fails here, outside the "c# exception:" wrapping used for the
            // call itself.
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    // The HeroType value is read from index 2 through the translator's typed Get,
                    // which decides how a Lua value maps to this C# type.
                    IxdeZo.Data.HeroType _type;translator.Get(L, 2, out _type);
                    // Follows Lua's tointeger rule, so a level passed as nil or as a non-numeric
                    // string comes through as 0 rather than raising an error.
                    int _level = LuaAPI.xlua_tointeger(L, 3);
                    
                    var gen_ret = gen_to_be_invoked.GetHeroNickName( _type, _level );
                    // The C# string result becomes a Lua string, which gives the handler's single
                    // return value.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// manager:RefreshData() reads nothing beyond self. Any extra Lua arguments are ignored
        /// rather than rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.RefreshData(  );
                    
                    
                    
                    // Zero means the C# method's result, if any, is not returned to Lua. The call
                    // is run only for its effects on the manager.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:InitLabelDic() with no arguments. The dictionaries exposed below as
        /// UpgradeRewardLabelDic and HeroTypeRewardLabelDic can also be replaced directly from Lua
        /// through their setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitLabelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.InitLabelDic(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:InitLocalData() with no arguments. Extra arguments are ignored, and
        /// nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:InitEventListener() with no arguments. How often it is safe to call
        /// depends on the C# method, since this handler adds no guard of its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:AddQueue() with no arguments. It returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddQueue(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.AddQueue(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:HandlerServerEvent(key, data). The data must be a LitJson.JsonData
        /// object that is already wrapped for Lua, not a Lua table.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HandlerServerEvent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    // A nil key at index 2 arrives in C# as a null string. A number is converted
                    // to its string form by Lua's tostring rules.
                    string _key = LuaAPI.lua_tostring(L, 2);
                    // GetObject converts the value at index 3 to JsonData. The cast then throws if
                    // the translator returns some other type, and that exception is reported to
                    // Lua through the catch.
                    LitJson.JsonData _serverData = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.HandlerServerEvent( _key, _serverData );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:InitNewHeroData() with no arguments. It returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:InitClassData() with no arguments. It returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitClassData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.InitClassData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:GoUpgrade() with no arguments. IsUpgradeAvailable and IsMax, exposed
        /// as getters below, let Lua check the manager's state before calling.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GoUpgrade(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.GoUpgrade(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:WhenUpgradeSuccess() with no arguments. The handler passes the call
        /// straight through, with no checks of its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_WhenUpgradeSuccess(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.WhenUpgradeSuccess(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:WhenRebornSuccess() with no arguments. The OnReborn and RebornGenius
        /// fields below can also be read or set directly from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_WhenRebornSuccess(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.WhenRebornSuccess(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:ShowRevivalPopup() with no arguments. It returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ShowRevivalPopup(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.ShowRevivalPopup(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:SendRevivalRequest() with no arguments. It returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SendRevivalRequest(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.SendRevivalRequest(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:Save() with no arguments. It returns nothing, so Lua cannot tell
        /// whether the save succeeded except by an error being raised.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Save(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:Load() with no arguments. This form differs from LoadFromServer, which
        /// takes a JSON payload.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Load(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.Load(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as manager:LoadFromServer(data). Here the JsonData sits at index 2, because there
        /// is no key argument before it as in HandlerServerEvent.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadFromServer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                {
                    // The same typed conversion as in HandlerServerEvent applies. A value of the
                    // wrong type raises a Lua error through the catch.
                    LitJson.JsonData _serverData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadFromServer( _serverData );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getters read self inside the try block, unlike the method handlers. A bad self here is
        /// therefore reported with the "c# exception:" prefix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TargetLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    // The generic Push picks the Lua representation from the runtime type of
                    // TargetLevel. This is unlike MaxLevel, which is pushed directly as an
                    // integer.
                    translator.Push(L, gen_to_be_invoked.TargetLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            // Reached only when no exception occurred. It reports the single value pushed inside
            // the try block.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UpgradeLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.UpgradeLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReBornLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.ReBornLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// MaxLevel is pushed with xlua_pushinteger, so Lua gets a plain integer number rather than
        /// a wrapped object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// IsMax becomes a native Lua boolean and can be used directly in if conditions.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsMax(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// Like IsMax, IsUpgradeAvailable is pushed as a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsUpgradeAvailable(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsUpgradeAvailable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// TargetType and CurrentType go through the translator, which decides how these values
        /// appear in Lua, so they should be compared in Lua using that same representation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TargetType(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.TargetType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentType(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// CurrentHeroRewardLabel and CurrentHeroNickName are pushed as Lua strings.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentHeroRewardLabel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.CurrentHeroRewardLabel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentHeroNickName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.CurrentHeroNickName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// CurrentRewardSkill, RewardLabelList and CurrentUpgradeTaskList go through the
        /// translator's generic Push. They are read-only here because they have no setter
        /// registered.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentRewardSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentRewardSkill);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RewardLabelList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.RewardLabelList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentUpgradeTaskList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentUpgradeTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// Has a matching setter that expects an ObscuredInt, so the value Lua sees here takes the
        /// form the translator chooses for that type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_currentLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.currentLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// OnReborn is exposed as a native Lua boolean. Its setter uses Lua truthiness, shown
        /// below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OnReborn(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.OnReborn);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// RebornGenius is pushed through the translator. Its setter expects a CommonRewardData
        /// object in return.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RebornGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.RebornGenius);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// Each of the four collection getters pushes the manager's current collection object
        /// through the translator. Lua code that needs a different collection should assign one
        /// through the matching setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UpgradeRewardLabelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.UpgradeRewardLabelDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HeroTypeRewardLabelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.HeroTypeRewardLabelDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllUpgradeTaskDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.AllUpgradeTaskDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// The set of upgrade task keys has the BouncyCastle HashSet type named in its setter. It
        /// is not a System.Collections.Generic set.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UpgradeTaskKeys(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.UpgradeTaskKeys);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// Setters take the new value from stack index 2, placed there by Lua's assignment syntax
        /// on the instance. They push nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_currentLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                // ObscuredInt comes from the CodeStage.AntiCheat library. The translator's typed
                // Get builds it from the Lua value, so the result depends on that conversion
                // rather than on a plain integer read.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.currentLevel = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results, because an assignment in Lua expects no return values.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OnReborn(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: nil and false give false, and every other value,
                // including 0 and the empty string, gives true. So manager.OnReborn = 0 sets it to
                // true.
                gen_to_be_invoked.OnReborn = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RebornGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                // The value must convert to CommonRewardData. A wrong type makes the cast throw,
                // which is reported to Lua as a "c# exception:" error.
                gen_to_be_invoked.RebornGenius = (IxdeZo.Data.CommonRewardData)translator.GetObject(L, 2, typeof(IxdeZo.Data.CommonRewardData));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigning from Lua replaces the whole dictionary, keyed by int, on the manager. A plain
        /// Lua table works only if the translator can convert it to this exact dictionary type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UpgradeRewardLabelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UpgradeRewardLabelDic = (Dictionary<int, IxdeZo.Data.UpgradeRewardLabelData>)translator.GetObject(L, 2, typeof(Dictionary<int, IxdeZo.Data.UpgradeRewardLabelData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the map from HeroType to label lists. The declared value type is List of
        /// HeroTypeRewadLabel, spelled as written.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HeroTypeRewardLabelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                // The full generic type must match for the cast to succeed. A value of any other
                // collection type raises a Lua error.
                gen_to_be_invoked.HeroTypeRewardLabelDic = (Dictionary<IxdeZo.Data.HeroType, List<IxdeZo.Data.HeroTypeRewadLabel>>)translator.GetObject(L, 2, typeof(Dictionary<IxdeZo.Data.HeroType, List<IxdeZo.Data.HeroTypeRewadLabel>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the dictionary that maps int keys to lists of UpgradeTaskInfo. The same rules
        /// for conversion and casting apply as for the other dictionary setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllUpgradeTaskDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllUpgradeTaskDic = (Dictionary<int, List<IxdeZo.Data.UpgradeTaskInfo>>)translator.GetObject(L, 2, typeof(Dictionary<int, List<IxdeZo.Data.UpgradeTaskInfo>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the set of upgrade task keys. Only a value convertible to the BouncyCastle
        /// HashSet type is accepted.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UpgradeTaskKeys(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.UpgradeManager gen_to_be_invoked = (IxdeZo.Data.UpgradeManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UpgradeTaskKeys = (Org.BouncyCastle.Utilities.Collections.HashSet)translator.GetObject(L, 2, typeof(Org.BouncyCastle.Utilities.Collections.HashSet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The setter is finished: nothing is returned to Lua, and a failed conversion has
            // already raised an error in the catch.
            return 0;
        }
        
		
		
		
		
    }
}
