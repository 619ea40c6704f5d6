/*
 * Makes HeroManager usable from Lua through xLua. __Register builds two tables for the Lua state.
 * The instance metatable holds the InitLocalData method and read-only getters for HeroTypeDic and
 * HeroIdDic. The class table holds a constructor that takes no arguments, plus the
 * UnderlyingSystemType field. Each callback looks up the translator for the state, takes the
 * target object from stack slot 1, calls the C# member, pushes any result, and returns how many
 * values it pushed. A C# exception is turned into a Lua error carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class IxdeZoDataHeroManagerWrap 
    {
        
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.HeroManager);
			// The counts passed here are 0 metamethods, 1 method, 2 getters and 0 setters. They
			// match the registrations that follow, so they must change together with them when a
			// member is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeroTypeDic", _g_get_HeroTypeDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeroIdDic", _g_get_HeroIdDic);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // The 1 here is the one class field, UnderlyingSystemType, registered on the next
            // line. There are no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.HeroManager));
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// Exactly one stack value means Lua passed no arguments beyond the one the call
				// itself supplies. Any extra argument skips this branch and reaches the
				// invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					IxdeZo.Data.HeroManager gen_ret = new IxdeZo.Data.HeroManager();
					// The new object goes back to Lua as the single result, which is why the
					// branch returns 1.
					translator.Push(L, gen_ret);
				    
				    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroManager constructor!");
		}
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroManager gen_to_be_invoked = (IxdeZo.Data.HeroManager)translator.FastGetCSObj(L, 1);
            try {
            
            
            
                    gen_to_be_invoked.InitLocalData(  );
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // InitLocalData returns nothing, so no value is pushed and the result count is 0.
            return 0;
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeroTypeDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.HeroManager gen_to_be_invoked = (IxdeZo.Data.HeroManager)translator.FastGetCSObj(L, 1);
                // The dictionary goes through the translator, which chooses its Lua form from the
                // runtime type. Lua gets one value back.
                translator.Push(L, gen_to_be_invoked.HeroTypeDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeroIdDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.HeroManager gen_to_be_invoked = (IxdeZo.Data.HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HeroIdDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
		
		
		
		
    }
}
