/*
 * Connects Lua scripts to IxdeZo.Data.JewelDropManager objects through xLua. __Register maps three
 * method names and the DropInfoList property to the callbacks below, then builds a class table
 * whose call creates a manager with no arguments. Each method callback takes the manager from
 * stack slot 1 and any integer argument from slot 2, calls the C# method, and pushes its result if
 * it has one. The method callbacks never check the argument count, so values beyond the ones they
 * read are left unread. C# exceptions inside a callback's try reach Lua as errors beginning with
 * "c# exception:".
 */
using System;
using System.Collections.Generic;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes IxdeZo.Data.JewelDropManager to Lua: three methods and one read-write list property.
    /// </summary>
    public class IxdeZoDataJewelDropManagerWrap
    {
		public IxdeZoDataJewelDropManagerWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Counts 0, 3, 1, 1: three methods, one getter and one setter, matching the five
			// RegisterFunc calls below.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelDropManager), L, translator, 0, 3, 1, 1, -1);
			
			
			
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomDropInGroup", GetRandomDropInGroup);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseJewelBox", UseJewelBox);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DropInfoList", get_DropInfoList);
			// The getter and setter share the name DropInfoList, so Lua reads and assigns it like
			// a field.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DropInfoList", set_DropInfoList);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelDropManager), L, translator, null, null, 
			    null, null, null);

            // One class field is reserved for the UnderlyingSystemType entry registered below.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelDropManager), L, CreateInstance, 1, 0, 0);
            
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelDropManager));
			
            
            Utils.EndClassRegister(typeof(IxdeZo.Data.JewelDropManager), L, translator);
        }
        
        
        /// <summary>
        /// A stack of exactly one slot means only the class table was passed, so JewelDropManager()
        /// builds a default manager; any call with arguments raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.JewelDropManager gen_ret = new IxdeZo.Data.JewelDropManager();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelDropManager constructor!");
            
        }
        
        
        /// <summary>
        /// Calls InitLocalData on the manager from slot 1 and returns no Lua values; the manager is
        /// read before the try.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
            try {
                
                
                gen_to_be_invoked.InitLocalData(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// mgr:GetRandomDropInGroup(7) reads 7 from slot 2 as an int, calls the C# method, and
        /// pushes the CommonRewardData it returns as the one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetRandomDropInGroup(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
            try {
                
                int gen_in_3 = LuaAPI.xlua_tointeger(L, 2);
                IxdeZo.Data.CommonRewardData gen_ret = gen_to_be_invoked.GetRandomDropInGroup( gen_in_3 );
                translator.Push(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// mgr:UseJewelBox(id) passes slot 2 as the box id and pushes the returned
        /// List&lt;CommonRewardData&gt; through the translator as the one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int UseJewelBox(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
            try {
                
                int _jewelBoxId = LuaAPI.xlua_tointeger(L, 2);
                System.Collections.Generic.List<IxdeZo.Data.CommonRewardData> gen_ret = gen_to_be_invoked.UseJewelBox( _jewelBoxId );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
                
        /// <summary>
        /// Pushes the manager's current DropInfoList through the translator as one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_DropInfoList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DropInfoList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Slot 2 is converted with GetObject and cast to List&lt;JewelDropInfo&gt; before it is
        /// stored on the manager; if the cast throws, the catch turns it into a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_DropInfoList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DropInfoList = (System.Collections.Generic.List<IxdeZo.Data.JewelDropInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.JewelDropInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
