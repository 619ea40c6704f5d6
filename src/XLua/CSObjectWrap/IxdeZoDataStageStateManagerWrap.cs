/*
 * Exposes IxdeZo.Data.StageStateManager to Lua through xLua. __Register builds the instance
 * metatable with five method callbacks, one event accessor and two read-only getters, then the
 * class table with a constructor and UnderlyingSystemType. Every callback follows the same path:
 * it finds the ObjectTranslator for the calling Lua state, treats stack index 1 as the receiver,
 * converts the remaining arguments, calls the C# member, and returns how many values it pushed.
 * Any C# exception is caught and raised as a Lua error carrying the exception text, so failures
 * surface on the Lua side. __Register has to run for a state before Lua code can index these
 * members.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;
using System.Collections;
namespace XLua.CSObjectWrap
{
    public class IxdeZoDataStageStateManagerWrap 
    {
		public static void __Register(RealStatePtr L)
		{
		    // Each callback repeats this lookup, so it works with the translator bound to
		    // whichever Lua state is calling it.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(IxdeZo.Data.StageStateManager);
            // The counts 0, 6, 2, 0 are the meta, method, getter and setter entries that follow up
            // to EndObjectRegister. Adding or removing a registration means changing the matching
            // count.
            Utils.BeginObjectRegister(type, L, translator, 0, 6, 2, 0, -1);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InvokeStageStateEvent", _m_InvokeStageStateEvent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DataEventHandler", _m_DataEventHandler);
			// The event is registered under the method slot. Lua therefore subscribes with a
			// method call such as obj:StageStateEvent(op, handler), which _e_StageStateEvent
			// parses.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StageStateEvent", _e_StageStateEvent);
			
			// Only getters are registered and the setter count is 0, so Lua can read
			// IsInPrepareStage and CurStageState but cannot assign them through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInPrepareStage", _g_get_IsInPrepareStage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurStageState", _g_get_CurStageState);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor and one class field,
		    // UnderlyingSystemType, which matches the count 1. There are no static getters or
		    // setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Exactly one stack value is accepted, which is the class table itself when Lua
                // calls the type. StageStateManager() with no arguments constructs an instance,
                // while any extra argument raises the count and falls through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
					IxdeZo.Data.StageStateManager gen_ret = new IxdeZo.Data.StageStateManager();
					// The new object is wrapped for Lua, and returning 1 tells Lua that one result
					// is on the stack.
					translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(Exception gen_e) {
                // Constructor exceptions are turned into a Lua error with the full exception text
                // rather than propagating out of the callback.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.StageStateManager constructor!");
        }
        
		
        
		
        
        
        
        
        
        
		
		
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InvokeStageStateEvent(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 holds the receiver from a colon call, and the cast requires it to wrap a
            // StageStateManager.
            IxdeZo.Data.StageStateManager gen_to_be_invoked = (IxdeZo.Data.StageStateManager)translator.FastGetCSObj(L, 1);
            try {
                
            
            
                {
                    // The event name is taken from index 2 with no type check before it is
                    // forwarded.
                    string eventname = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.InvokeStageStateEvent( eventname );
                    
                    
                    // Returns 0 because InvokeStageStateEvent hands no value back to Lua.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageStateManager gen_to_be_invoked = (IxdeZo.Data.StageStateManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageStateManager gen_to_be_invoked = (IxdeZo.Data.StageStateManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageStateManager gen_to_be_invoked = (IxdeZo.Data.StageStateManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DataEventHandler(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageStateManager gen_to_be_invoked = (IxdeZo.Data.StageStateManager)translator.FastGetCSObj(L, 1);
            try {
                
            
            
                {
                    string eventname = LuaAPI.lua_tostring(L, 2);
                    // Argument 3 is converted by the translator and then cast to Hashtable. A
                    // conversion to some other type throws, and the catch below reports that as a
                    // Lua error.
                    System.Collections.Hashtable body = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    gen_to_be_invoked.DataEventHandler( eventname, body );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsInPrepareStage(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.StageStateManager gen_to_be_invoked = (IxdeZo.Data.StageStateManager)translator.FastGetCSObj(L, 1);
                // The value is pushed as a native Lua boolean, not as a wrapped object.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInPrepareStage);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurStageState(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.StageStateManager gen_to_be_invoked = (IxdeZo.Data.StageStateManager)translator.FastGetCSObj(L, 1);
                // CurStageState goes through the translator's general Push, so its Lua form
                // depends on its C# type.
                translator.Push(L, gen_to_be_invoked.CurStageState);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
        
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _e_StageStateEvent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The stack size is captured first. The add and remove branches below require exactly
            // three values: receiver, operator string and handler.
            int gen_param_count = LuaAPI.lua_gettop(L);
            IxdeZo.Data.StageStateManager gen_to_be_invoked = (IxdeZo.Data.StageStateManager)translator.FastGetCSObj(L, 1);
            try {
                
                // The handler at index 3 is converted before anything else is checked. A missing
                // or non-convertible handler therefore reports the #3 error no matter what the
                // operator argument is.
                IxdeZo.Data.StageStateManager.StageStateEventHandler gen_delegate = translator.GetDelegate<IxdeZo.Data.StageStateManager.StageStateEventHandler>(L, 3);
                if(gen_delegate == null) {
                    return LuaAPI.luaL_error(L, "#3 need IxdeZo.Data.StageStateManager.StageStateEventHandler!");
                }
                
                if(gen_param_count == 3) 
                {
                    
                    IntPtr gen_str;
                    IntPtr gen_str_lenght;
                    // Reads the raw bytes and length of argument 2 so the operator can be tested
                    // as a single byte without building a managed string.
                    gen_str = LuaAPI.lua_tolstring(L, 2, out gen_str_lenght);
                    // Only a one-byte string qualifies. A two-byte string, or a value with no
                    // string form, skips both branches and reaches the error below.
                    if (gen_str != IntPtr.Zero && gen_str_lenght.ToInt32() == 1)
                    {
                        byte gen_op = System.Runtime.InteropServices.Marshal.ReadByte(gen_str);
                        // Byte 43 adds the handler to StageStateEvent and byte 45 removes it. Any
                        // other byte falls through to the invalid-arguments error.
                        if(gen_op == 43)
                        {
                            gen_to_be_invoked.StageStateEvent += gen_delegate;
                            return 0;
                        }
                        if(gen_op == 45)
                        {
                            gen_to_be_invoked.StageStateEvent -= gen_delegate;
                            return 0;
                        }
                    }
                    
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is not 3, the operator is not one byte long, or its
            // byte matches neither branch.
            LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.StageStateManager.StageStateEvent!");
            return 0;
        }
        
		
		
		
		
    }
}
