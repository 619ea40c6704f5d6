/*
 * Exposes IxdeZo.Data.BaseActivityInfo to Lua through XLua. __Register fills the instance tables
 * with four methods, nine property getters and six setters, and sets up a class table whose
 * constructor call goes to __CreateInstance. Every callback takes the same path: it finds the
 * ObjectTranslator for the Lua state, reads the target object from stack slot 1 and any argument
 * from slot 2, and calls into the C# object. It then pushes any result and returns how many values
 * it pushed. A C# exception becomes a Lua error whose message is "c# exception:" followed by the
 * exception text.
 */
using XLua;
using System.Collections.Generic;
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own. Each call looks up the translator
    /// again from the Lua state pointer, so the same callbacks serve any Lua state the translator
    /// pool knows.
    /// </summary>
    public class IxdeZoDataBaseActivityInfoWrap 
    {
        /// <summary>
        /// Must run before Lua code touches the type, because the callbacks below are reachable
        /// only through the entries it registers. Instance members go between BeginObjectRegister
        /// and EndObjectRegister. Class-level members go between BeginClassRegister and
        /// EndClassRegister.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // ObjectTranslatorPool maps the native Lua state pointer to its translator. The
            // translator converts objects between C# and Lua.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(IxdeZo.Data.BaseActivityInfo);
            // The 4, 9 and 6 match the method, getter and setter registrations that follow. Change
            // these counts whenever a registration is added or removed, so they stay in step with
            // the list.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 9, 6, -1);
            
            // Names are the keys Lua code uses, as in info:GetReward(). Each key is bound to the
            // static callback of the same role.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetReward",  (XLua.LuaDLL.lua_CSFunction)_m_GetReward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSaveData",  (XLua.LuaDLL.lua_CSFunction)_m_GetSaveData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshActivity",  (XLua.LuaDLL.lua_CSFunction)_m_RefreshActivity);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetActivitySource",  (XLua.LuaDLL.lua_CSFunction)_m_SetActivitySource);
            
			
			// ActivitySource, IsCompleted and ThisTaskCompleteType get a getter but no setter, so
			// Lua can only read them. ActivitySource changes only through the SetActivitySource
			// method.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", (XLua.LuaDLL.lua_CSFunction)_g_get_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetValue", (XLua.LuaDLL.lua_CSFunction)_g_get_TargetValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActivitySource", (XLua.LuaDLL.lua_CSFunction)_g_get_ActivitySource);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActivityName", (XLua.LuaDLL.lua_CSFunction)_g_get_ActivityName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentValue", (XLua.LuaDLL.lua_CSFunction)_g_get_CurrentValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RewardList", (XLua.LuaDLL.lua_CSFunction)_g_get_RewardList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsCompleted", (XLua.LuaDLL.lua_CSFunction)_g_get_IsCompleted);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsReceived", (XLua.LuaDLL.lua_CSFunction)_g_get_IsReceived);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisTaskCompleteType", (XLua.LuaDLL.lua_CSFunction)_g_get_ThisTaskCompleteType);
            
			// A Lua assignment such as info.ID = 5 is routed to the matching _s_set_ callback.
			// Properties missing from this list cannot be assigned from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ID", (XLua.LuaDLL.lua_CSFunction)_s_set_ID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetValue", (XLua.LuaDLL.lua_CSFunction)_s_set_TargetValue);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActivityName", (XLua.LuaDLL.lua_CSFunction)_s_set_ActivityName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentValue", (XLua.LuaDLL.lua_CSFunction)_s_set_CurrentValue);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RewardList", (XLua.LuaDLL.lua_CSFunction)_s_set_RewardList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsReceived", (XLua.LuaDLL.lua_CSFunction)_s_set_IsReceived);
            
			
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // __CreateInstance becomes the handler for calling the class table. The 1 counts the
            // single class field, UnderlyingSystemType, registered next.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.BaseActivityInfo));
            
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Marks the static method as a native callback. On ahead-of-time compiled platforms, this
        /// is what lets the Lua runtime call back into it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // When the class table is called, it occupies slot 1 and real arguments start at
                // slot 2. A top of 1 therefore means BaseActivityInfo() was called with no
                // arguments, and the parameterless constructor runs.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    IxdeZo.Data.BaseActivityInfo gen_ret = new IxdeZo.Data.BaseActivityInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // BaseActivityInfo(data) gives a top of 2. This branch is taken only if slot 2
                // converts to EDActivityData. A string or number there falls through to the
                // invalid-arguments error.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.EDActivityData>(L, 2))
                {
                    IxdeZo.Data.EDActivityData _edTaskData = (IxdeZo.Data.EDActivityData)translator.GetObject(L, 2, typeof(IxdeZo.Data.EDActivityData));
                    
                    IxdeZo.Data.BaseActivityInfo gen_ret = new IxdeZo.Data.BaseActivityInfo(_edTaskData);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Covers exceptions thrown by either constructor or by the conversions. The full
                // exception text is appended to the Lua error message.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for three or more arguments, or for one argument of the wrong type.
            // luaL_error raises the error inside Lua, and its return value only satisfies the
            // callback signature.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.BaseActivityInfo constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetReward(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Slot 1 holds the receiver, which is why Lua calls it as info:GetReward(). A dot call
            // without the object would leave slot 1 holding something else.
            IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
            
            try {
                
                
                
                    gen_to_be_invoked.GetReward(  );
                    
                    
                    
                    // GetReward returns nothing to Lua, so the callback reports zero results.
                    return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSaveData(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
            
            try {
                
                
                
                    // The returned EDActivitySaveData is pushed as one result, and returning 1
                    // tells Lua to take it.
                    IxdeZo.Data.EDActivitySaveData gen_ret = gen_to_be_invoked.GetSaveData(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshActivity(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
            
            try {
                
                
                {
                    // Slot 2 is converted without the Assignable check the constructor uses. The
                    // result of the conversion is passed on to RefreshActivity as is.
                    IxdeZo.Data.EDActivitySaveData _savaData = (IxdeZo.Data.EDActivitySaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.EDActivitySaveData));
                    
                    gen_to_be_invoked.RefreshActivity( _savaData );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetActivitySource(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
            
            try {
                
                
                {
                    // lua_tostring accepts a Lua string or number; a number is converted to its
                    // text form. Any other type, including nil, yields a null string.
                    string _activitySource = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetActivitySource( _activitySource );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ID(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                
                    // ID goes out as a plain Lua integer. Here the value is pushed directly, not
                    // through the translator.
                    XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.ID);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TargetValue(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // TargetValue is an ObscuredInt, as its setter shows. It is pushed through the
                // translator's general Push rather than as a raw integer.
                translator.Push(L, gen_to_be_invoked.TargetValue);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ActivitySource(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // ActivitySource leaves through lua_pushstring. Lua gets a string value, not a
                // reference to the C# object.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ActivitySource);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ActivityName(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ActivityName);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentValue(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // Same path as TargetValue: the ObscuredInt goes through the translator's Push.
                translator.Push(L, gen_to_be_invoked.CurrentValue);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RewardList(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // Pushes the RewardList object held by the instance, so Lua sees the C# list and
                // not a Lua table.
                translator.Push(L, gen_to_be_invoked.RewardList);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsCompleted(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // IsCompleted is exposed read-only. Lua receives a true or false value.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCompleted);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsReceived(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsReceived);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ThisTaskCompleteType(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // The value's type is not fixed here; translator.Push picks the conversion for
                // whatever ThisTaskCompleteType returns.
                translator.Push(L, gen_to_be_invoked.ThisTaskCompleteType);
                    
                
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ID(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as an integer before the assignment to ID.
                gen_to_be_invoked.ID = LuaAPI.xlua_tointeger(L, 2);
                    
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TargetValue(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // translator.Get converts slot 2 into an ObscuredInt. If the Lua value cannot be
                // converted, the exception is reported through the catch below.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TargetValue = gen_value;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ActivityName(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // Uses the same lua_tostring rules as SetActivitySource: strings and numbers give
                // text, and anything else gives null.
                gen_to_be_invoked.ActivityName = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentValue(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // Same conversion as the TargetValue setter, but the converted value goes to
                // CurrentValue.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CurrentValue = gen_value;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RewardList(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // Replaces the whole list reference on the instance with the object converted from
                // slot 2. Individual entries are not edited.
                gen_to_be_invoked.RewardList = (System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>));
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsReceived(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.BaseActivityInfo gen_to_be_invoked = (IxdeZo.Data.BaseActivityInfo)translator.FastGetCSObj(L, 1);
                // Follows Lua truthiness: only nil and false give false. So info.IsReceived = 0
                // stores true, because 0 counts as true in Lua.
                gen_to_be_invoked.IsReceived = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
