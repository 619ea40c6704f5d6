/*
 * Exposes OffLineRewardManager objects to Lua through xLua. __Register fills the tables Lua uses
 * to reach ten instance methods, six property getters, three property setters, a constructor and
 * the UnderlyingSystemType field. Each callback has the lua_CSFunction shape: it finds the
 * ObjectTranslator for the Lua state, takes the target manager from stack slot 1, converts any
 * later slots into C# arguments, calls the member, and returns how many values it pushed. Any C#
 * exception caught by a callback becomes a Lua error whose text starts with "c# exception:". The
 * callbacks keep no state of their own; all state lives in the wrapped manager.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using System.Collections.Generic;
using XLua;
using System.Collections.Generic;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members: the registration entry point and the callbacks it installs.
    /// </summary>
    public class IxdeZoDataOffLineRewardManagerWrap 
    {
        /// <summary>
        /// Registers two groups for the given Lua state. The object half covers members reached
        /// through an instance. The class half covers the constructor and the UnderlyingSystemType
        /// field.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up by Lua state, and every callback below repeats the same
			// lookup rather than caching it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts match the registrations that follow: 0 metamethods, 10 methods, 6 getters
			// and 3 setters. Adding or removing a member means updating the matching count. The
			// RegisterFunc calls must stay between this call and EndObjectRegister, because they
			// write into the tables this call prepares.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.OffLineRewardManager), L, translator, 0, 10, 6, 3, -1);
			
			
            // The string is the name Lua code uses, e.g. manager:InitEventListener(). The colon
            // call places the manager in stack slot 1, which is where every method callback reads
            // it from.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnServerMessage", _m_OnServerMessage);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleLoginOrRefreshEvent", _m_HandleLoginOrRefreshEvent);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TimeCountGetReward", _m_TimeCountGetReward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetOfflineReward", _m_GetOfflineReward);
            
			
            // Getters run when Lua reads a field, e.g. local t = manager.NextRefreshTime, and each
            // one pushes exactly one value.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextRefreshTime", _g_get_NextRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsOfflineOpen", _g_get_IsOfflineOpen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsRewardAvailable", _g_get_IsRewardAvailable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TodayGetTimes", _g_get_TodayGetTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastGetTime", _g_get_LastGetTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OffLineRewardDic", _g_get_OffLineRewardDic);
            
			// Only three properties get setters here. NextRefreshTime, IsOfflineOpen and
			// IsRewardAvailable have no setter in this wrapper, so from Lua they are read-only.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TodayGetTimes", _s_set_TodayGetTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastGetTime", _s_set_LastGetTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OffLineRewardDic", _s_set_OffLineRewardDic);
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.OffLineRewardManager), L, translator, null, null,
			    null, null, null);

            // The class half gets __CreateInstance as its constructor and room for 1 class field,
            // with 0 static getters and 0 static setters. This matches the single RegisterObject
            // call below.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.OffLineRewardManager), L, __CreateInstance, 1, 0, 0);
			// Stores the System.Type of the manager under UnderlyingSystemType on the class table,
			// so Lua can read it as a plain field.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.OffLineRewardManager));
			
            Utils.EndClassRegister(typeof(IxdeZo.Data.OffLineRewardManager), L, translator);
        }

        /// <summary>
        /// Constructor callback. Lua calls the class table with no arguments, e.g.
        /// IxdeZo.Data.OffLineRewardManager(), and the class table itself sits in slot 1, so the
        /// stack top is 1. With any argument, e.g. OffLineRewardManager(5), the top is 2, the
        /// branch is skipped and the call ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.OffLineRewardManager gen_ret = new IxdeZo.Data.OffLineRewardManager();
					// Push leaves the new manager on the Lua stack as an object tracked by the
					// translator, and returning 1 tells Lua that one result was pushed.
					translator.Push(L, gen_ret);
                    
					return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return statement
                // only satisfies the int signature. Concatenating the exception uses its ToString,
                // so the C# type, message and stack trace all appear in the Lua error text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not the single slot that a no-argument
            // constructor call produces.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.OffLineRewardManager constructor!");
        }
        
        
        /// <summary>
        /// This zero-argument shape is shared by InitEventListener, InitLocalData, InitNewHeroData,
        /// Save, Load, TimeCountGetReward and GetOfflineReward. The manager is fetched from slot 1
        /// before the try block, and then the call runs inside it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// FastGetCSObj treats slot 1 as the object, so Lua must call these with a colon, e.g.
			// manager:Save(), to put the manager there.
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    // Returns 0 because the method is void and nothing was pushed for Lua to
                    // receive.
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads two arguments after self, in this order: slot 2 is the message type string and
        /// slot 3 is a LitJson JsonData object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnServerMessage(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
			    // As in standard Lua, lua_tostring also accepts a number in slot 2 and gives its
			    // text form.
			    string _message_type = LuaAPI.lua_tostring(L, 2);
			    // GetObject converts slot 3 toward JsonData, and the cast fixes the static type
			    // passed on to OnServerMessage.
			    LitJson.JsonData _msg = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                    gen_to_be_invoked.OnServerMessage( _message_type, _msg );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HandleLoginOrRefreshEvent(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
			    // Only one argument after self is read: the JsonData in slot 2, which is handed
			    // straight to HandleLoginOrRefreshEvent.
			    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    gen_to_be_invoked.HandleLoginOrRefreshEvent( _data );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
                    gen_to_be_invoked.Save(  );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
                    gen_to_be_invoked.Load(  );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike Load, which takes no argument, LoadFromServer needs a JsonData in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadFromServer(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
			    // Slot 2 is converted the same way as the other JsonData arguments in this class,
			    // through GetObject and a cast.
			    LitJson.JsonData _jsonData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    gen_to_be_invoked.LoadFromServer( _jsonData );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// TimeCountGetReward and GetOfflineReward take no argument and push nothing, so these
        /// calls return nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TimeCountGetReward(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
                    gen_to_be_invoked.TimeCountGetReward(  );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOfflineReward(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);

            try {
                
                    gen_to_be_invoked.GetOfflineReward(  );
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        /// <summary>
        /// In the getter shape the manager is fetched inside the try, so a failure while reading
        /// slot 1 also becomes a Lua error. The method returns 1 after the try block because the
        /// property value is its one pushed result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextRefreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                    // NextRefreshTime goes through the general Push, which picks a Lua
                    // representation from the value's type rather than using a fixed primitive
                    // push.
                    translator.Push(L, gen_to_be_invoked.NextRefreshTime);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsOfflineOpen(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean, so Lua code tests it directly as true or false.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsOfflineOpen);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsRewardAvailable(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsRewardAvailable);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TodayGetTimes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer. The setter reads it back with xlua_tointeger, so
                // manager.TodayGetTimes = 3 followed by a read gives 3, unless the manager's
                // property changes the value itself.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TodayGetTimes);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LastGetTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                    // LastGetTime is a System.DateTime, as the setter's type shows, and it is
                    // pushed through the general Push path.
                    translator.Push(L, gen_to_be_invoked.LastGetTime);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OffLineRewardDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                    // The setter's cast gives the dictionary's types: int keys, each mapping to a
                    // List of CommonRewardData.
                    translator.Push(L, gen_to_be_invoked.OffLineRewardDic);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// In the setter shape, slot 1 is the manager and slot 2 is the assigned value, as in
        /// manager.TodayGetTimes = 3. The method returns 0 because nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TodayGetTimes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                // xlua_tointeger yields the int that is stored directly into the property.
                gen_to_be_invoked.TodayGetTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LastGetTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                // The out overload of translator.Get converts slot 2 into a DateTime before the
                // property is assigned, for example a value read earlier from LastGetTime.
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.LastGetTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OffLineRewardDic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.OffLineRewardManager gen_to_be_invoked = (IxdeZo.Data.OffLineRewardManager)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to the exact dictionary type named in the cast, which
                // must match the property's type. The assignment swaps in a whole new dictionary
                // rather than merging entries.
                gen_to_be_invoked.OffLineRewardDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        
        
		
		
		
		
    }
}
