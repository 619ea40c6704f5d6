/*
 * Exposes PetDropManager to Lua through xLua. __Register installs two instance methods and
 * getter/setter pairs for TheDropList and AllDropEvent on the type's object metatable, then builds
 * a class table whose constructor is __CreateInstance. Each callback finds the ObjectTranslator
 * for the Lua state and takes the target object from stack slot 1. It reads any argument from slot
 * 2, calls the C# member and pushes a result. An exception becomes a Lua error carrying the
 * exception text, and the int returned is how many values were left on the Lua stack.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using IxdeZo.Data;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class IxdeZoDataPetDropManagerWrap
    {
        private static LuaDLL.lua_CSFunction fda;
        private static LuaDLL.lua_CSFunction fdb;
        private static LuaDLL.lua_CSFunction fdc;
        private static LuaDLL.lua_CSFunction fdd;
        private static LuaDLL.lua_CSFunction fde;
        private static LuaDLL.lua_CSFunction fdf;
        private static LuaDLL.lua_CSFunction fdg;
        public static void __Register(RealStatePtr L)
        {
ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 0, 2, 2, 2 counts are meta methods, methods, getters and setters, and they agree
			// with the RegisterFunc calls up to EndObjectRegister. Adding or removing a member
			// here means changing the matching count.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.PetDropManager), L, translator, 0, 2, 2, 2, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomDrop", _m_GetRandomDrop);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TheDropList", _g_get_TheDropList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllDropEvent", _g_get_AllDropEvent);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TheDropList", _s_set_TheDropList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllDropEvent", _s_set_AllDropEvent);
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.PetDropManager), L, translator, null, null, null, null, null);

            // The class-field count of 1 matches the single RegisterObject call for
            // UnderlyingSystemType below. The two zeros mean no static getters or setters are
            // registered.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.PetDropManager), L, __CreateInstance, 1, 0, 0);
            
            
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.PetDropManager));

            
			 
			Utils.EndClassRegister(typeof(IxdeZo.Data.PetDropManager), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				// A call like PetDropManager() from Lua arrives with only the class table on the
				// stack, so a top of 1 means no constructor arguments. Any extra argument skips
				// this branch and ends in the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					IxdeZo.Data.PetDropManager gen_ret = new IxdeZo.Data.PetDropManager();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// luaL_error raises a Lua error and does not return normally, so the return only
				// satisfies the C# signature.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PetDropManager constructor!");
            
        }
        
		
        
        
        
        
        
        
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the receiver, as in obj:InitLocalData() from Lua. The cast throws
			// outside the try block if slot 1 is not a PetDropManager.
			IxdeZo.Data.PetDropManager gen_to_be_invoked = (IxdeZo.Data.PetDropManager)translator.FastGetCSObj(L, 1);
            
            
            
			
            try {
				
				{
					
					gen_to_be_invoked.InitLocalData(  );
					
					
					
				}
				// InitLocalData returns nothing, so no values are pushed and 0 is returned.
				return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRandomDrop(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.PetDropManager gen_to_be_invoked = (IxdeZo.Data.PetDropManager)translator.FastGetCSObj(L, 1);
            
            
            
			
            try {
				
				{
					// Slot 2 carries the single argument. For example, obj:GetRandomDrop(30) gives
					// _rate 30.
					int _rate = LuaAPI.xlua_tointeger(L, 2);
					
					IxdeZo.Data.PetDropInfo gen_ret = gen_to_be_invoked.GetRandomDrop( _rate );
					translator.Push(L, gen_ret);
					
					
					
				}
				// Exactly one value is left on the stack: the PetDropInfo pushed above.
				return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TheDropList(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PetDropManager gen_to_be_invoked = (IxdeZo.Data.PetDropManager)translator.FastGetCSObj(L, 1);
                // The getter receives the receiver in slot 1 and pushes the property value as its
                // one result.
                translator.Push(L, gen_to_be_invoked.TheDropList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AllDropEvent(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.PetDropManager gen_to_be_invoked = (IxdeZo.Data.PetDropManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllDropEvent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TheDropList(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDropManager gen_to_be_invoked = (IxdeZo.Data.PetDropManager)translator.FastGetCSObj(L, 1);
                // For a setter the new value sits in slot 2. GetObject converts it to a List of
                // PetDropInfo before assignment, and a failed conversion surfaces through the
                // catch as a Lua error.
                gen_to_be_invoked.TheDropList = (System.Collections.Generic.List<IxdeZo.Data.PetDropInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetDropInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so the count is 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AllDropEvent(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDropManager gen_to_be_invoked = (IxdeZo.Data.PetDropManager)translator.FastGetCSObj(L, 1);
                // The same slot-2 conversion applies here, with a List of PetDropEventInfo as the
                // target type.
                gen_to_be_invoked.AllDropEvent = (System.Collections.Generic.List<IxdeZo.Data.PetDropEventInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetDropEventInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
