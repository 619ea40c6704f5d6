/*
 * Exposes the ChatLineTypeEnum enum to Lua as a class table holding its three named values, its
 * System.Type and a __CastFrom function. __Register fills that table for a Lua state, and
 * __CastFrom later turns a Lua number or member-name string into the enum and pushes it back.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataChatLineTypeEnumWrap
    {
        
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.ChatLineTypeEnum);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
			// The size 5 covers the three values, UnderlyingSystemType and __CastFrom, which are
			// all registered before EndClassRegister.
			Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "normal", IxdeZo.Data.ChatLineTypeEnum.normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "redpack", IxdeZo.Data.ChatLineTypeEnum.redpack);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "whisper", IxdeZo.Data.ChatLineTypeEnum.whisper);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ChatLineTypeEnum));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		
		
		/// <summary>
		/// Converts argument 1 to ChatLineTypeEnum and leaves one result on the stack. A number is
		/// cast directly, a string must equal a member name, and anything else raises a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
			    // The integer is cast without a range check, so a number that matches no named
			    // member still yields an enum value.
			    translator.PushIxdeZoDataChatLineTypeEnum(L, (IxdeZo.Data.ChatLineTypeEnum)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "normal"))
                {
                    translator.PushIxdeZoDataChatLineTypeEnum(L, IxdeZo.Data.ChatLineTypeEnum.normal);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "redpack"))
                {
                    translator.PushIxdeZoDataChatLineTypeEnum(L, IxdeZo.Data.ChatLineTypeEnum.redpack);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "whisper"))
                {
                    translator.PushIxdeZoDataChatLineTypeEnum(L, IxdeZo.Data.ChatLineTypeEnum.whisper);
                }
                else
                {
                    // luaL_error raises the Lua error and does not return normally; the return is
                    // there only to satisfy the C# signature.
                    return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.ChatLineTypeEnum!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.ChatLineTypeEnum! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
		
		
    }
}
