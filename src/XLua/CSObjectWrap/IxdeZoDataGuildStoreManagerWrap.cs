/*
 * Exposes IxdeZo.Data.GuildStoreManager to Lua through xLua. __Register fills the object metatable
 * with eight instance methods, a GuildRefreshPrice getter and an AllGuildStoreInfo getter and
 * setter, then builds a class table whose constructor is __CreateInstance. Each callback finds the
 * ObjectTranslator for the Lua state, reads the target manager from stack slot 1 and any argument
 * from slot 2, and forwards the call. It returns how many values it left on the Lua stack. C#
 * exceptions thrown inside the try blocks are reported to Lua as errors carrying the exception
 * text.
 */
using System;
using System.Collections.Generic;
using XLua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own, so every callback looks up its
    /// translator again from the Lua state it is given.
    /// </summary>
    public class IxdeZoDataGuildStoreManagerWrap
    {
        public static void __Register(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	// The counts 8, 2 and 1 match the eight methods, two getters and one setter registered
        	// below, so they must change together with the RegisterFunc lists.
        	Utils.BeginObjectRegister(typeof(IxdeZo.Data.GuildStoreManager), L, translator, 0, 8, 2, 1, -1);
        	// The string is the name Lua code uses with a colon call such as
        	// mgr:PurchaseItem(item), which places the manager in slot 1.
        	Utils.RegisterFunc(L, Utils.METHOD_IDX, "PurchaseItem", _m_PurchaseItem);
        	Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
        	Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
        	Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandlerRefreshStore", _m_HandlerRefreshStore);
        	Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshStore", _m_RefreshStore);
        	Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
        	Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
        	Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
        	
        	// AllGuildStoreInfo has both a getter and a setter, while GuildRefreshPrice has only a
        	// getter, so Lua can read the price but no setter is registered for it here.
        	Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildRefreshPrice", _g_get_GuildRefreshPrice);
        	Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllGuildStoreInfo", _g_get_AllGuildStoreInfo);
        	
        	Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllGuildStoreInfo", _s_set_AllGuildStoreInfo);
        	
			// The five nulls supply no extra lookup hooks, so Lua member access on an instance
			// resolves only through the names registered above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.GuildStoreManager), L, translator, null, null,
			    null, null, null);

            // The count 1 matches the single UnderlyingSystemType entry added to the class table
            // below.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.GuildStoreManager), L, __CreateInstance, 1, 0, 0);
			
			
            // Lets Lua code fetch the System.Type of the manager from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GuildStoreManager));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.GuildStoreManager), L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a native callback target, which ahead-of-time compiled
        /// runtimes need before Lua can call into it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
        	
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	try {
        		// Accepts only a call that leaves exactly one value on the stack, so passing any
        		// constructor argument falls through to the error below.
        		if(LuaDLL.Lua.lua_gettop(L) == 1)
        		{
        			
                    IxdeZo.Data.GuildStoreManager gen_ret = new IxdeZo.Data.GuildStoreManager();
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
        		}
        		
        	} catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return statement
                // only satisfies the callback signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached whenever the argument count check fails, for example GuildStoreManager(5)
            // puts two values on the stack.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.GuildStoreManager constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PurchaseItem(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 is the manager the method was called on; this lookup sits outside the try
			// block, unlike the getters and setter.
			IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Slot 2 is converted to GuildStoreItemInfo by the translator according to the
                    // requested type before the purchase is forwarded.
                    GuildStoreItemInfo _gsi = (GuildStoreItemInfo)translator.GetObject(L, 2, typeof(GuildStoreItemInfo));
                    
                    gen_to_be_invoked.PurchaseItem( _gsi );
                    
                    
                    
                    // Zero means the callback leaves no return values for Lua.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                // The full exception text, including its stack trace, is appended to the message,
                // so Lua sees where the C# call failed.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    // Takes no argument, so any extra values Lua passes after the instance are
                    // ignored.
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    // Like the other parameterless wrappers, this forwards the call unchanged and
                    // returns nothing to Lua.
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HandlerRefreshStore(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The Lua value in slot 2 is converted to a LitJson.JsonData object before
                    // HandlerRefreshStore receives it.
                    LitJson.JsonData _Data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.HandlerRefreshStore( _Data );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshStore(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    // RefreshStore takes no data from Lua, unlike HandlerRefreshStore, which needs
                    // a JsonData argument.
                    gen_to_be_invoked.RefreshStore(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Save(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    // Save and Load below share the same shape: no arguments and no Lua results.
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Load(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.Load(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadFromServer(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Same conversion as in HandlerRefreshStore: slot 2 becomes the JsonData
                    // passed to LoadFromServer.
                    LitJson.JsonData _Data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadFromServer( _Data );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GuildRefreshPrice(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Here the instance lookup is inside the try block, so a failure while reading the
                // manager also becomes a Lua error.
                IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
                // The price is pushed as a Lua integer rather than as a wrapped C# object.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.GuildRefreshPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One means a single value, the price, is returned to Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AllGuildStoreInfo(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
                // The translator decides how the Dictionary<int, GuildStoreItemInfo> is
                // represented on the Lua side.
                translator.Push(L, gen_to_be_invoked.AllGuildStoreInfo);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AllGuildStoreInfo(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildStoreManager gen_to_be_invoked = (IxdeZo.Data.GuildStoreManager)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned in Lua, which must convert to Dictionary<int,
                // GuildStoreItemInfo> before it replaces the manager's AllGuildStoreInfo.
                gen_to_be_invoked.AllGuildStoreInfo = (System.Collections.Generic.Dictionary<int, GuildStoreItemInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, GuildStoreItemInfo>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter returns no values to Lua.
            return 0;
        }
        
        
	}
}
