/*
 * Exposes the C# activity manager to Lua scripts through xLua. __Register fills per-instance
 * tables of methods, property getters and property setters, then a class table whose call runs
 * __CreateInstance to build a new manager. Each bridge callback takes the manager from Lua stack
 * slot 1 and any arguments from slots 2 and 3, converts them to C# types, calls the matching
 * member, and returns how many values it left on the stack. Exceptions raised inside the try
 * blocks are turned into Lua errors that carry the exception text. Every callback fetches the
 * ObjectTranslator for its Lua state from the same pool that __Register uses, so registration and
 * calls on one state share one translator.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.EDActivityManager to Lua with a parameterless constructor, 17 instance
    /// methods, 18 readable properties and 7 writable ones. Scripts can see only the members
    /// registered in __Register, and only under the name strings given there.
    /// </summary>
    public class IxdeZoDataEDActivityManagerWrap
    {
        
        
		/// <summary>
		/// Runs when Lua calls the class table to construct a manager. The attribute marks this
		/// static method as a native callback, so ahead-of-time builds keep an entry point the Lua
		/// runtime can call into.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Looks up the translator bound to this Lua state; Push below needs it to give Lua a
            // handle for the new C# object.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
				// The only accepted stack shape is exactly one value. If a script passes any
				// constructor argument, the count becomes two or more, this branch is skipped, and
				// the call ends in the invalid-arguments error at the bottom.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					// Only the parameterless constructor is bound, so no stack value is read for
					// it.
					IxdeZo.Data.EDActivityManager gen_ret = new IxdeZo.Data.EDActivityManager();
					// The return of 1 that follows tells Lua that one result, the new manager,
					// sits on top of the stack.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text holds the
                // exception type, message and stack trace. Converting the exception here keeps it
                // from unwinding through the native caller.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count test fails, because a successful construction
            // returns inside the branch and a thrown exception returns from the catch.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EDActivityManager constructor!");
            
        }
        
		
        /// <summary>
        /// Must run once for a Lua state before scripts can reach the manager's members. It builds
        /// the instance tables between BeginObjectRegister and EndObjectRegister, then the class
        /// table between BeginClassRegister and EndClassRegister. Each Begin is closed by its End
        /// before the next block opens. The string given with each callback is the key scripts use,
        /// whatever the callback itself is named.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 17, 18 and 7 equal the method, getter and setter registrations that
			// follow. When a registration is added or removed, the matching count here should
			// change with it.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.EDActivityManager), L, translator, 0, 17, 18, 7, -1);
			
			// Each string is the key for a call written as obj:Name(...) in Lua. Colon syntax
			// places the manager in slot 1 ahead of the arguments, which is the layout every
			// method callback reads.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetSevenDayLogin", _m_ResetSevenDayLogin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendChangeCode", _m_SendChangeCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleChangeCode", _m_HandleChangeCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SortActivityList", _m_SortActivityList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoRefreshActivityDaily", _m_GoRefreshActivityDaily);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetReward", _m_GetReward);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetActivityValue", _m_SetActivityValue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFristBuyReward", _m_GetFristBuyReward);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetKeyFromServer", _m_GetKeyFromServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServerData", _m_LoadServerData);
			
			
			// Getter keys serve property reads such as obj.ActivityDay. The eleven names after
			// ActivityDay, up to and including IsFirstBuyGet, have no setter below, so these
			// tables let scripts read them but give no way to assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActivityDay", _g_get_ActivityDay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNewActivity", _g_get_HasNewActivity);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInGeniusActivity", _g_get_IsInGeniusActivity);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusDiscount", _g_get_GeniusDiscount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInPetActivity", _g_get_IsInPetActivity);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetDiscount", _g_get_PetDiscount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsMakeEquipActivity", _g_get_IsMakeEquipActivity);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MakeDiscount", _g_get_MakeDiscount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsDungeonRewardDouble", _g_get_IsDungeonRewardDouble);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPvpRewardDouble", _g_get_IsPvpRewardDouble);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsSecretRewardDouble", _g_get_IsSecretRewardDouble);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsFirstBuyGet", _g_get_IsFirstBuyGet);
            // Keys are case-sensitive, so this entry is reached only as activityKey with a
            // lower-case first letter. No ActivityKey entry is registered.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "activityKey", _g_get_activityKey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActivityKeyList", _g_get_ActivityKeyList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllActivityDic", _g_get_AllActivityDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FirstBuyActivity", _g_get_FirstBuyActivity);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SevenDayLogInActivityDic", _g_get_SevenDayLogInActivityDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FirstBuyRewardList", _g_get_FirstBuyRewardList);
            
			// Setter keys serve assignments such as obj.activityKey = 5. All seven names here also
			// have a getter above, so these properties are both readable and writable from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActivityDay", _s_set_ActivityDay);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "activityKey", _s_set_activityKey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActivityKeyList", _s_set_ActivityKeyList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllActivityDic", _s_set_AllActivityDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FirstBuyActivity", _s_set_FirstBuyActivity);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SevenDayLogInActivityDic", _s_set_SevenDayLogInActivityDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FirstBuyRewardList", _s_set_FirstBuyRewardList);
            
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.EDActivityManager), L, translator, null, null,
			    null, null, null);

		    // Opens the class table with __CreateInstance as its creator, so calling the class
		    // from Lua runs the constructor bridge. The 1 matches the single class field
		    // registered next, and the two zeros match the absence of static getters and setters.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.EDActivityManager), L, __CreateInstance, 1, 0, 0);
			
			
            
			// Scripts can fetch the System.Type of EDActivityManager from the class table under
			// this name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EDActivityManager));
			
			
			// No static methods are registered, so the class table offers only construction and
			// the UnderlyingSystemType field.
			Utils.EndClassRegister(typeof(IxdeZo.Data.EDActivityManager), L, translator);
        }
		
		
        
        
        
        
        /// <summary>
        /// Bridges obj:Register(key). The manager is in slot 1 and the key string in slot 2.
        /// Nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj reads slot 1 as the C# object behind the Lua handle. If a script used
            // dot syntax instead of colon syntax, the key would land in slot 1 and the string in
            // slot 2 would be missing.
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    // lua_tostring returns the string in slot 2. A Lua number there is converted to
			    // text, so 5 becomes "5". A value that is neither a string nor a number comes back
			    // as null, and that null is passed to Register as is.
			    string _key = LuaAPI.lua_tostring(L, 2);
			    
			    gen_to_be_invoked.Register( _key );
                
                
                
                // Register returns void, so the callback pushes nothing and reports zero results.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:EventHandler(eventName, data), with the name in slot 2 and the data in slot
        /// 3. Both are converted before the call, so a failed conversion means the C# handler is
        /// never entered.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    string _eventName = LuaAPI.lua_tostring(L, 2);
			    // GetObject converts slot 3 toward Hashtable. If it returns an object of any other
			    // type, the cast throws InvalidCastException, and the catch reports that as a Lua
			    // error.
			    System.Collections.Hashtable _data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
			    
			    gen_to_be_invoked.EventHandler( _eventName, _data );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:ResetSevenDayLogin(). Nothing past slot 1 is read, so any extra arguments
        /// from the script are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetSevenDayLogin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    gen_to_be_invoked.ResetSevenDayLogin(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:InitLocalData(). This callback, like InitNewHeroData and InitEventListener
        /// below, only forwards the call, so any order among the three is left to the script that
        /// calls them.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    gen_to_be_invoked.InitLocalData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:InitNewHeroData() with no arguments beyond the receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    gen_to_be_invoked.InitNewHeroData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:InitEventListener(). Each call from Lua reaches the C# method again, because
        /// the binding keeps no record of earlier calls.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    gen_to_be_invoked.InitEventListener(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:SendChangeCode(code). The code in slot 2 goes through the same string
        /// conversion as Register's key: numbers become text, and other values become null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendChangeCode(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    string _changeCode = LuaAPI.lua_tostring(L, 2);
			    
			    gen_to_be_invoked.SendChangeCode( _changeCode );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:HandleChangeCode(protocol). Slot 2 is converted by the translator to
        /// LitJson.JsonData, the same conversion that GetKeyFromServer and LoadServerData use for
        /// their single argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HandleChangeCode(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    LitJson.JsonData _protocol = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
			    
			    gen_to_be_invoked.HandleChangeCode( _protocol );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:SortActivityList(list). Slot 2 is converted to a List of BaseActivityInfo
        /// before the call, and the callback pushes nothing back, so Lua gets no return value from
        /// it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SortActivityList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.BaseActivityInfo> _list = (System.Collections.Generic.List<IxdeZo.Data.BaseActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.BaseActivityInfo>));
			    
			    gen_to_be_invoked.SortActivityList( _list );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:GoRefreshActivityDaily(). Only the receiver is read, and no result is
        /// pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GoRefreshActivityDaily(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    gen_to_be_invoked.GoRefreshActivityDaily(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:GetReward(activityData). Slot 2 converts to BaseActivityInfo, the same
        /// element type SortActivityList takes in its list.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetReward(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    IxdeZo.Data.BaseActivityInfo _activityData = (IxdeZo.Data.BaseActivityInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.BaseActivityInfo));
			    
			    gen_to_be_invoked.GetReward( _activityData );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:SetActivityValue(value), which passes one int from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetActivityValue(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    // xlua_tointeger reads slot 2 as an int. A numeric string such as "12" converts to
			    // 12, and a value that can't convert reads as 0 rather than raising an error, so
			    // SetActivityValue(nil) passes 0.
			    int _value = LuaAPI.xlua_tointeger(L, 2);
			    
			    gen_to_be_invoked.SetActivityValue( _value );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:GetFristBuyReward(). Only slot 1 is read, and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFristBuyReward(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    gen_to_be_invoked.GetFristBuyReward(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:GetKeyFromServer(root). Slot 2 is converted to JsonData, and the call's
        /// effect is visible to Lua only through later reads, because nothing is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetKeyFromServer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    // If the translator returns an object that is not JsonData, the cast throws before
			    // GetKeyFromServer runs.
			    LitJson.JsonData _root = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
			    
			    gen_to_be_invoked.GetKeyFromServer( _root );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:Save(). Save and Load are bound as separate zero-argument calls, and the
        /// binding adds no link between them.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Save(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    gen_to_be_invoked.Save(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:Load() with only the receiver read from the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Load(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    gen_to_be_invoked.Load(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Bridges obj:LoadServerData(playerDataList), the third method here that takes JsonData
        /// from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadServerData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    // This conversion runs inside the try, so a failure surfaces as a Lua error with
			    // the exception text.
			    LitJson.JsonData _playerDataList = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
			    
			    gen_to_be_invoked.LoadServerData( _playerDataList );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		
        
        /// <summary>
        /// Reads ActivityDay, whose type is the anti-cheat ObscuredInt struct, not a plain int. For
        /// that reason it goes through translator.Push, the general path for C# values, rather than
        /// through the primitive push used by activityKey.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ActivityDay(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Unlike the method callbacks, getters and setters fetch the receiver inside the try
            // block, so a failure reading slot 1 also comes back as a Lua error.
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ActivityDay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 1 because the property value is the single result on the stack.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewActivity(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // Boolean properties go straight to lua_pushboolean, so Lua receives true or
                // false. The other Is and Has getters use the same path.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewActivity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsInGeniusActivity(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInGeniusActivity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusDiscount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // lua_pushnumber pushes the discount as a Lua number. PetDiscount and MakeDiscount
                // are pushed the same way.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.GeniusDiscount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsInPetActivity(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInPetActivity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PetDiscount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.PetDiscount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsMakeEquipActivity(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsMakeEquipActivity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MakeDiscount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MakeDiscount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsDungeonRewardDouble(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsDungeonRewardDouble);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsPvpRewardDouble(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsPvpRewardDouble);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsSecretRewardDouble(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsSecretRewardDouble);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsFirstBuyGet(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsFirstBuyGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_activityKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger pushes activityKey as a Lua integer, which matches the
                // xlua_tointeger read in its setter. A whole number assigned from Lua therefore
                // reads back unchanged.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.activityKey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ActivityKeyList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // Collections and object-typed properties all go through translator.Push. This
                // getter and the ones for AllActivityDic, FirstBuyActivity,
                // SevenDayLogInActivityDic and FirstBuyRewardList share that path.
                translator.Push(L, gen_to_be_invoked.ActivityKeyList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AllActivityDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllActivityDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FirstBuyActivity(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FirstBuyActivity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SevenDayLogInActivityDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SevenDayLogInActivityDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FirstBuyRewardList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FirstBuyRewardList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Handles obj.ActivityDay = value. Slot 1 holds the receiver and slot 2 the new value, the
        /// layout every setter here relies on.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ActivityDay(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                
				CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;
				// Because ObscuredInt is a struct type rather than int, slot 2 is read with the
				// translator's typed Get into the out variable, then assigned to the property.
				translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ActivityDay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment hands nothing back to Lua.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_activityKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // Uses the same xlua_tointeger read as SetActivityValue, so assigning a value that
                // can't convert sets activityKey to 0 instead of failing.
                gen_to_be_invoked.activityKey = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ActivityKeyList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // If slot 2 converts to something other than List<string>, the cast throws before
                // the assignment, and ActivityKeyList keeps its previous value.
                gen_to_be_invoked.ActivityKeyList = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AllActivityDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // The dictionary is keyed by string and holds ActivityInfo values, while
                // SevenDayLogInActivityDic below is keyed by int and holds EDActivityInfo. Each
                // setter converts to its own exact type.
                gen_to_be_invoked.AllActivityDic = (System.Collections.Generic.Dictionary<string, IxdeZo.Data.ActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, IxdeZo.Data.ActivityInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FirstBuyActivity(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // Replaces FirstBuyActivity with the FirstBuyActivityInfo converted from slot 2. A
                // wrong type throws at the cast and leaves the old value in place.
                gen_to_be_invoked.FirstBuyActivity = (IxdeZo.Data.FirstBuyActivityInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FirstBuyActivityInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SevenDayLogInActivityDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SevenDayLogInActivityDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.EDActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.EDActivityInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FirstBuyRewardList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDActivityManager gen_to_be_invoked = (IxdeZo.Data.EDActivityManager)translator.FastGetCSObj(L, 1);
                // FirstBuyRewardList has a getter and this setter, so a script can read the list,
                // work with it, and assign a List of CommonRewardData back through this callback.
                gen_to_be_invoked.FirstBuyRewardList = (System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
