/*
 * Publishes ChatRoomStatus to Lua. __Register builds a class table with low, medium and high, the
 * System.Type and __CastFrom. __CastFrom maps a Lua integer, or one of those three names, back to
 * the enum.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataChatRoomStatusWrap
    {
        
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.ChatRoomStatus);
			// The enum has no instance methods, getters or setters, so the object-side counts are
			// all zero and every handler passed to EndObjectRegister is null.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
			// The count is 5: three values, plus UnderlyingSystemType, plus __CastFrom.
			Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "low", IxdeZo.Data.ChatRoomStatus.low);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "medium", IxdeZo.Data.ChatRoomStatus.medium);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "high", IxdeZo.Data.ChatRoomStatus.high);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ChatRoomStatus));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		
		
		/// <summary>
		/// Reads only argument 1 and returns 1 for the pushed enum, so calling __CastFrom with the
		/// string "high" yields ChatRoomStatus.high.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
			    translator.PushIxdeZoDataChatRoomStatus(L, (IxdeZo.Data.ChatRoomStatus)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The names are tested in declaration order, and a string that matches none of
                // them falls through to the "invalid string" error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "low"))
                {
                    translator.PushIxdeZoDataChatRoomStatus(L, IxdeZo.Data.ChatRoomStatus.low);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "medium"))
                {
                    translator.PushIxdeZoDataChatRoomStatus(L, IxdeZo.Data.ChatRoomStatus.medium);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "high"))
                {
                    translator.PushIxdeZoDataChatRoomStatus(L, IxdeZo.Data.ChatRoomStatus.high);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.ChatRoomStatus!");
                }
            }
            else
            {
                // Values that are neither numbers nor strings, such as nil, booleans or tables,
                // end up here.
                return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.ChatRoomStatus! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
		
		
    }
}
