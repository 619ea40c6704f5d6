/*
 * Binds ArtifactManager into an xLua state in the same shape as the announcement wrapper.
 * __Register installs two methods, a getter and a setter for ArtifactDic, and a constructor on the
 * class table. GetArtifactByDungeonId reads an integer id from slot 2 and hands the resulting
 * ArtifactInfo back to Lua through the translator. The ArtifactDic getter and setter pass the
 * whole Dictionary<int, ArtifactInfo> across, one in each direction.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes IxdeZo.Data.ArtifactManager to Lua, using the same slot-1-is-self convention and the
    /// same exception-to-Lua-error wrapping as the announcement wrapper.
    /// </summary>
    public class IxdeZoDataArtifactManagerWrap 
    {
		private static XLua.LuaDLL.lua_CSFunction cachedInitLocalData = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedGetArtifactByDungeonId = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedGetArtifactDic = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedSetArtifactDic = null;			
		private static XLua.LuaDLL.lua_CSFunction cachedCreateInstance = null;			
        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.ArtifactManager);
			// The size hints here are 0 meta, 2 methods, 1 getter and 1 setter, matching the
			// registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetArtifactByDungeonId", _m_GetArtifactByDungeonId);
			
			// Registering ArtifactDic under both GETTER_IDX and SETTER_IDX makes it both readable
			// and assignable from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ArtifactDic", _g_get_ArtifactDic);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ArtifactDic", _s_set_ArtifactDic);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ArtifactManager));
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// A top of 1 means only the class table is on the stack, so ArtifactManager()
				// constructs and any extra argument reaches the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					IxdeZo.Data.ArtifactManager gen_ret = new IxdeZo.Data.ArtifactManager();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.ArtifactManager constructor!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            IxdeZo.Data.ArtifactManager gen_to_be_invoked = (IxdeZo.Data.ArtifactManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            }
			catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetArtifactByDungeonId(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            IxdeZo.Data.ArtifactManager gen_to_be_invoked = (IxdeZo.Data.ArtifactManager)translator.FastGetCSObj(L, 1);
            
		    try {
                // The dungeon id is read from slot 2 as an integer; for example,
                // mgr:GetArtifactByDungeonId(5) puts 5 here.
                int _dungeonId = LuaAPI.xlua_tointeger(L, 2);
                    
                    IxdeZo.Data.ArtifactInfo gen_ret = gen_to_be_invoked.GetArtifactByDungeonId( _dungeonId );
                    // The ArtifactInfo result goes back through the translator, which turns C#
                    // objects into Lua values.
                    translator.Push(L, gen_ret);
                    
                    
                    // Exactly one result, the ArtifactInfo, is returned to Lua.
                    return 1;
                
            }
			catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ArtifactDic(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.ArtifactManager gen_to_be_invoked = (IxdeZo.Data.ArtifactManager)translator.FastGetCSObj(L, 1);
                // The dictionary goes to Lua as a single value through the translator; its entries
                // are not read here.
                translator.Push(L, gen_to_be_invoked.ArtifactDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ArtifactDic(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.ArtifactManager gen_to_be_invoked = (IxdeZo.Data.ArtifactManager)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value, and the translator converts it to Dictionary<int,
                // ArtifactInfo> before the property is assigned.
                gen_to_be_invoked.ArtifactDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.ArtifactInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.ArtifactInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack, so it returns zero.
            return 0;
        }
        
    }
}
