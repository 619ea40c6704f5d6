/*
 * Makes SignUpManager objects usable from Lua: it registers thirteen instance methods, eight
 * readable and eight writable members, and a no-argument constructor under the Lua names listed in
 * __Register. After registration, every Lua access goes through one of the static callbacks below.
 * Each callback finds the ObjectTranslator for the Lua state, reads the target object from stack
 * slot 1, and converts any further arguments from slot 2. It then calls the manager, pushes any
 * result and returns how many values it left on the stack. Any managed exception becomes a Lua
 * error, so __Register must run for a state before Lua code touches the type.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using System.Collections.Generic;
using LitJson;
using IxdeZo.Data;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataSignUpManagerWrap
    {
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up from the state pointer so that the object registration
			// and the class registration below share one translator.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 13, 8 and 8 describe the meta, method, getter and setter tables. They
			// match the 13 METHOD_IDX, 8 GETTER_IDX and 8 SETTER_IDX registrations that follow, so
			// update them together when a member is added or removed.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.SignUpManager), L, translator, 0, 13, 8, 8, -1);
			
			// Lua reaches these as obj:Name(...). The colon call puts the object itself at stack
			// index 1, which is why every method callback reads its target from slot 1 and its
			// arguments from slot 2 onward.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveSignUpManagerData", _m_SaveSignUpManagerData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadSignUpManagerData", _m_LoadSignUpManagerData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServerSignUpManagerData", _m_LoadServerSignUpManagerData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitClassData", _m_InitClassData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryGetSignUpPrizeFromTappingPrizeIcon", _m_TryGetSignUpPrizeFromTappingPrizeIcon);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetASignUpPrize", _m_GetASignUpPrize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsTotalPrizeAvailable", _m_IsTotalPrizeAvailable);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetATotalSignUpPrize", _m_GetATotalSignUpPrize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeANewPrizeLabel", _m_ChangeANewPrizeLabel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeToANewDay", _m_ChangeToANewDay);
			
            
			// Getter entries answer reads such as obj.TotalSignUpCount. The object is at index 1
			// and the callback pushes exactly one value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SignUpPrizeList", _g_get_SignUpPrizeList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalSignUpPrizeList", _g_get_TotalSignUpPrizeList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentSignUpPositionID", _g_get_CurrentSignUpPositionID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentTotalSignUpPositionID", _g_get_CurrentTotalSignUpPositionID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalSignUpCount", _g_get_TotalSignUpCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isSignUpAvailable", _g_get_isSignUpAvailable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPrizeListID", _g_get_CurrentPrizeListID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isUIInitialized", _g_get_isUIInitialized);
            
			// Setter entries answer assignments such as obj.CurrentPrizeListID = 5. The object is
			// at index 1 and the new value at index 2. Each name here also appears in the getter
			// list, so all eight members can be both read and written from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SignUpPrizeList", _s_set_SignUpPrizeList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalSignUpPrizeList", _s_set_TotalSignUpPrizeList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentSignUpPositionID", _s_set_CurrentSignUpPositionID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentTotalSignUpPositionID", _s_set_CurrentTotalSignUpPositionID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalSignUpCount", _s_set_TotalSignUpCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isSignUpAvailable", _s_set_isSignUpAvailable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPrizeListID", _s_set_CurrentPrizeListID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isUIInitialized", _s_set_isUIInitialized);
            
			
			// The five null arguments add no lookup handlers beyond the method, getter and setter
			// tables filled above, so only those registered names resolve on an instance.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.SignUpManager), L, translator, null, null,
			    null, null, null);

			// The class table uses __CreateInstance as its constructor. Its count of 1 class field
			// matches the single CLS_IDX registration on the next line.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.SignUpManager), L, __CreateInstance, 1, 0, 0);
			// Exposes the System.Type of SignUpManager on the class table, so Lua code can pass
			// the type itself where a Type is expected.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.SignUpManager));
			Utils.EndClassRegister(typeof(IxdeZo.Data.SignUpManager), L, translator);
        }
		
        /// <summary>
        /// The attribute marks the method as callable from native Lua code, which ahead-of-time
        /// compiled platforms need in order to accept a static method as a Lua C function pointer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A constructor call from Lua arrives with the class table itself at index 1, so a
                // stack of exactly one value means the Lua call passed no arguments. For example,
                // SignUpManager() gives a top of 1 and builds an object, while SignUpManager(7)
                // gives a top of 2 and falls through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.Data.SignUpManager gen_ret = new IxdeZo.Data.SignUpManager();
					// The new manager is pushed as a Lua value, and returning 1 tells Lua that one
					// result, the new object, is on the stack.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception's full text, including its type and message, is appended after the
                // prefix and raised as a Lua error instead of escaping into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check fails. The message names the type so a
            // Lua caller can see which constructor rejected its arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.SignUpManager constructor!");
        }
        
		
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitEventListener(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The target object is taken from slot 1 before the try block, so the exception
                // handler below covers only the call to the manager.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // InitEventListener takes no arguments, so any values a Lua caller passes
                    // after the object are ignored.
                    gen_to_be_invoked.InitEventListener(  );
                    
                
                
                // Returning 0 tells Lua the call produced no results, matching the void method.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitNewHeroData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Same slot-1 read as the other method callbacks; the wrapper does not check the
                // stack size first.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
            
                // No arguments beyond the object are read, so extra Lua arguments have no effect.
                gen_to_be_invoked.InitNewHeroData(  );
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SaveSignUpManagerData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The manager to act on is the Lua object the method was called on.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // Whatever SaveSignUpManagerData writes happens inside the manager; the
                    // wrapper passes nothing in and returns nothing to Lua.
                    gen_to_be_invoked.SaveSignUpManagerData(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadSignUpManagerData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The object at slot 1 is the manager whose state the load call fills.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                    // Called with no arguments, unlike the server variant below, which needs a
                    // JSON value from Lua.
                    gen_to_be_invoked.LoadSignUpManagerData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadServerSignUpManagerData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The target manager comes from slot 1; the JSON payload is the second stack
                // value.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // GetObject converts the Lua value at index 2 into a LitJson.JsonData, and the
                    // cast gives it the parameter type. A Lua caller must therefore pass a
                    // JsonData object, as in mgr:LoadServerSignUpManagerData(json).
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    // The converted value is handed straight to the manager; the wrapper does no
                    // further checking of the JSON content.
                    gen_to_be_invoked.LoadServerSignUpManagerData( _data );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitClassData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The object to initialise is the one the Lua method call was made on.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // No arguments are read from Lua, so a call such as mgr:InitClassData(1)
                    // behaves like mgr:InitClassData().
                    gen_to_be_invoked.InitClassData(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitLocalData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 holds the manager whose local data is initialised.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // Takes no arguments and returns nothing, so the callback leaves the Lua stack
                    // empty of results.
                    gen_to_be_invoked.InitLocalData(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_TryGetSignUpPrizeFromTappingPrizeIcon(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The manager is at slot 1; the integer argument is at slot 2.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // The Lua value at index 2 is read as an integer for the slot parameter. For
                    // example, mgr:TryGetSignUpPrizeFromTappingPrizeIcon(3) passes 3.
                    int _slot = LuaAPI.xlua_tointeger(L, 2);
                    
                    // The wrapper does no range check on the slot; any limit on its value is left
                    // to the manager.
                    gen_to_be_invoked.TryGetSignUpPrizeFromTappingPrizeIcon( _slot );
                    
                    
                    
                    // The manager method returns nothing, so no value is pushed back to Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetASignUpPrize(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The manager whose prize is claimed is the Lua object at slot 1.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // Called without arguments; the wrapper passes nothing from Lua.
                    gen_to_be_invoked.GetASignUpPrize(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsTotalPrizeAvailable(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Target object read from slot 1 as in every method callback.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
            
                // IsTotalPrizeAvailable is the only registered method here whose result flows back
                // to Lua.
                var gen_ret = gen_to_be_invoked.IsTotalPrizeAvailable(  );
                // The C# bool becomes a Lua boolean, so Lua code can test it directly, as in if
                // mgr:IsTotalPrizeAvailable() then.
                LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                // Returning 1 tells Lua that exactly the pushed boolean is the result.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetATotalSignUpPrize(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 is the manager whose total prize is claimed.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // No arguments are read, so any extra Lua values are ignored.
                    gen_to_be_invoked.GetATotalSignUpPrize(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ChangeANewPrizeLabel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The manager to act on comes from the Lua call's object.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // Called with no arguments and no value is returned to Lua.
                    gen_to_be_invoked.ChangeANewPrizeLabel(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ChangeToANewDay(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 holds the manager that receives the new day.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // No arguments are read from Lua, so any extra values a caller passes after
                    // the object have no effect on this call.
                    gen_to_be_invoked.ChangeToANewDay(  );
                    
                
                
                // Void method, so the callback reports zero results.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_SignUpPrizeList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Inside the try, unlike the method callbacks, so a failure while reading the
                // object is also turned into a Lua error.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Push converts the list into a Lua value, so Lua sees a C# list object rather
                // than a Lua table.
                translator.Push(L, gen_to_be_invoked.SignUpPrizeList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no exception occurred; it reports the single pushed value.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TotalSignUpPrizeList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Same pattern as the prize list getter, but for the list of total prizes.
                translator.Push(L, gen_to_be_invoked.TotalSignUpPrizeList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentSignUpPositionID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Integer members are pushed with xlua_pushinteger, so Lua receives them as
                // integers rather than wrapped objects.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentSignUpPositionID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentTotalSignUpPositionID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Pushes the current integer value of CurrentTotalSignUpPositionID for the Lua
                // read.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentTotalSignUpPositionID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TotalSignUpCount(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // A Lua read such as local n = mgr.TotalSignUpCount receives this pushed integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TotalSignUpCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_isSignUpAvailable(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // The C# bool is pushed as a Lua boolean, so false reads as false in Lua and not
                // as nil.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isSignUpAvailable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentPrizeListID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Pushes the integer value of CurrentPrizeListID as the single result of the Lua
                // read.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentPrizeListID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_isUIInitialized(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Boolean member pushed the same way as isSignUpAvailable.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isUIInitialized);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value pushed, one result reported.
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_SignUpPrizeList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Setters read the target object inside the try, like the getters.
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // The Lua value at index 2 is converted to a List of SignUpPrize and assigned. A
                // Lua caller must supply such a list object for the assignment.
                gen_to_be_invoked.SignUpPrizeList = (System.Collections.Generic.List<IxdeZo.Data.SignUpPrize>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.SignUpPrize>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 because an assignment produces no results in Lua.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_TotalSignUpPrizeList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Same conversion as the prize list setter, but the target type is a List of
                // TotalSignUpPrize.
                gen_to_be_invoked.TotalSignUpPrizeList = (System.Collections.Generic.List<IxdeZo.Data.TotalSignUpPrize>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.TotalSignUpPrize>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurrentSignUpPositionID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // The new value is read from index 2 as an integer. For example,
                // mgr.CurrentSignUpPositionID = 4 stores 4.
                gen_to_be_invoked.CurrentSignUpPositionID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurrentTotalSignUpPositionID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Integer setter following the same pattern as CurrentSignUpPositionID.
                gen_to_be_invoked.CurrentTotalSignUpPositionID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_TotalSignUpCount(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Assigns the Lua integer at index 2 directly; the wrapper enforces no minimum or
                // maximum.
                gen_to_be_invoked.TotalSignUpCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_isSignUpAvailable(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false become false. So
                // mgr.isSignUpAvailable = 0 stores true, because 0 is truthy in Lua.
                gen_to_be_invoked.isSignUpAvailable = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurrentPrizeListID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Reads index 2 as an integer and stores it; for example, mgr.CurrentPrizeListID =
                // 2 stores 2.
                gen_to_be_invoked.CurrentPrizeListID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_isUIInitialized(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SignUpManager gen_to_be_invoked = (IxdeZo.Data.SignUpManager)translator.FastGetCSObj(L, 1);
                // Same Lua truth rules as isSignUpAvailable. Assigning nil stores false, and
                // assigning any number or string stores true.
                gen_to_be_invoked.isUIInitialized = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Assignments return nothing to Lua, so the count of results is 0.
            return 0;
        }
        
		
		
		
		
    }
}
