/*
 * Connects Lua scripts to IxdeZo.Data.JewelDropInfo objects through xLua, with a constructor that
 * takes a JewelDropData. __Register maps each property name to both a getter and a setter
 * callback. Each callback finds the ObjectTranslator for the Lua state and takes the object from
 * stack slot 1; setters take the new value from slot 2. A C# exception thrown inside a callback's
 * try becomes a Lua error whose message begins with "c# exception:".
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes IxdeZo.Data.JewelDropInfo to Lua with three properties that scripts can both read
    /// and write.
    /// </summary>
    public class IxdeZoDataJewelDropInfoWrap
    {
		public IxdeZoDataJewelDropInfoWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Counts 0, 0, 3, 3: no metamethods or methods, three getters and three setters,
			// matching the six RegisterFunc calls below.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelDropInfo), L, translator, 0, 0, 3, 3, -1);
			
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GroupId", get_GroupId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DropType", get_DropType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RewardNum", get_RewardNum);
			// Setters reuse the getters' names under SETTER_IDX, so an assignment such as
			// info.GroupId = 5 in Lua reaches set_GroupId.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GroupId", set_GroupId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DropType", set_DropType);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RewardNum", set_RewardNum);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelDropInfo), L, translator, null, null, 
			    null, null, null);

            // One class field is reserved for the UnderlyingSystemType entry registered next.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelDropInfo), L, CreateInstance, 1, 0, 0);
            
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelDropInfo));
			
            
            Utils.EndClassRegister(typeof(IxdeZo.Data.JewelDropInfo), L, translator);
        }
        
        
        /// <summary>
        /// Needs exactly one argument after the class table: top 2, with slot 2 assignable to
        /// JewelDropData, as in JewelDropInfo(data). A call with no arguments or with two arguments
        /// gives the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.JewelDropData>(L, 2))
                {
                    IxdeZo.Data.JewelDropData _data = (IxdeZo.Data.JewelDropData)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelDropData));
                    
                    // The instance is built from _data by the C# constructor, then pushed as the
                    // single result.
                    IxdeZo.Data.JewelDropInfo gen_ret = new IxdeZo.Data.JewelDropInfo(_data);
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelDropInfo constructor!");
            
        }
        
        
        
        
        
        
        
        /// <summary>
        /// GroupId is pushed as a Lua integer, as RewardNum is below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_GroupId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GroupId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_DropType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                // DropType goes through the translator's general Push, which chooses the Lua form
                // from the value's type.
                translator.Push(L, gen_to_be_invoked.DropType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_RewardNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RewardNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Each setter returns 0 because an assignment produces no Lua values; slot 1 is the object
        /// and slot 2 the value being stored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_GroupId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to an int and stored in the C# property; set_RewardNum does
                // the same.
                gen_to_be_invoked.GroupId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_DropType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as a CommonRewardType through the translator's typed Get before
                // it is assigned; an exception thrown during that read is reported as a Lua error.
                IxdeZo.Data.CommonRewardType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.DropType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_RewardNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RewardNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
