/*
 * Binds the AnnouncementManager type into an xLua state. __Register puts three methods and three
 * read-only properties on the instance tables, and makes a call on the class table create new
 * instances through __CreateInstance. Each callback looks up the ObjectTranslator for the given
 * state. It then takes self from stack slot 1 and any argument from slot 2, calls the C# member,
 * pushes any result and returns how many values it left on the stack. __Register has to run on a
 * state first, since it is what attaches these callbacks to the type's tables.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes IxdeZo.Data.AnnouncementManager to Lua. Each callback reads the instance from Lua
    /// stack slot 1, so Lua must call these with colon syntax, and every callback turns a C#
    /// exception into a Lua error rather than letting it cross the native boundary.
    /// </summary>
    public class IxdeZoDataAnnouncementManagerWrap 
    {
		private static XLua.LuaDLL.lua_CSFunction cachedInitEventListener = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedGetAnnoucement = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedGetAnnouncementWhenLogin = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedIsAnnouncementLoaded = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedAnnouncementContent = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedAnnouncementTitle = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedCreateInstance = null;			
        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.AnnouncementManager);
			// The trailing numbers are xLua's size hints for the object's meta, method, getter and
			// setter tables (0, 3, 3, 0), and -1 leaves the type id to be assigned. Keep them in
			// step with the RegisterFunc calls below when adding or removing members.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 3, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAnnoucement", _m_GetAnnoucement);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAnnouncementWhenLogin", _m_GetAnnouncementWhenLogin);
			
			// Only GETTER_IDX entries are registered for these three properties, so Lua can read
			// them but no setter exists for them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsAnnouncementLoaded", _g_get_IsAnnouncementLoaded);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AnnouncementContent", _g_get_AnnouncementContent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AnnouncementTitle", _g_get_AnnouncementTitle);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // __CreateInstance becomes the class table's constructor. The 1 counts the single
		    // class field, UnderlyingSystemType, registered next, and the zeros mean no static
		    // getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Lets Lua code reach the System.Type of the wrapped class through its class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.AnnouncementManager));
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// When Lua calls the class table as a constructor, the table itself sits in slot
				// 1, so a top of exactly 1 means no arguments were passed. For example,
				// AnnouncementManager() gives top 1 and constructs an instance, while
				// AnnouncementManager(x) gives top 2 and falls through to the invalid-arguments
				// error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					IxdeZo.Data.AnnouncementManager gen_ret = new IxdeZo.Data.AnnouncementManager();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// luaL_error raises the Lua error instead of returning normally; returning its
				// result follows the lua_CSFunction convention, and the message carries the full
				// exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.AnnouncementManager constructor!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            // Slot 1 is self, so Lua must call obj:InitEventListener() with a colon rather than a
            // dot.
            IxdeZo.Data.AnnouncementManager gen_to_be_invoked = (IxdeZo.Data.AnnouncementManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    // Zero results, because the C# method returns nothing.
                    return 0;
                }
                
            }
			catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAnnoucement(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            IxdeZo.Data.AnnouncementManager gen_to_be_invoked = (IxdeZo.Data.AnnouncementManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Called with no arguments beyond self; Lua reads any outcome through the
                    // getters below, not through a return value here.
                    gen_to_be_invoked.GetAnnoucement(  );
                    
                    
                    
                    return 0;
                }
                
            }
			catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAnnouncementWhenLogin(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            IxdeZo.Data.AnnouncementManager gen_to_be_invoked = (IxdeZo.Data.AnnouncementManager)translator.FastGetCSObj(L, 1);
            
		    try {
                // The JSON argument sits in slot 2, right after self, and the translator converts
                // it to LitJson.JsonData before the call.
                LitJson.JsonData _jsonData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                gen_to_be_invoked.GetAnnouncementWhenLogin( _jsonData );
                    
                    
                    
                    // Nothing is pushed, so Lua gets no return value.
                    return 0;
                
            }
			catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsAnnouncementLoaded(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.AnnouncementManager gen_to_be_invoked = (IxdeZo.Data.AnnouncementManager)translator.FastGetCSObj(L, 1);
                // Pushed as a native Lua boolean, so Lua sees true or false rather than a wrapped
                // object.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsAnnouncementLoaded);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the property, is left on the stack.
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AnnouncementContent(IntPtr L)
        {
            
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.AnnouncementManager gen_to_be_invoked = (IxdeZo.Data.AnnouncementManager)translator.FastGetCSObj(L, 1);
                // The C# string crosses as a Lua string value rather than as a userdata reference.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.AnnouncementContent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AnnouncementTitle(IntPtr L)
        {
            
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.AnnouncementManager gen_to_be_invoked = (IxdeZo.Data.AnnouncementManager)translator.FastGetCSObj(L, 1);
                // Same pattern as the content getter: one string pushed, one result returned.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.AnnouncementTitle);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
    }
}
