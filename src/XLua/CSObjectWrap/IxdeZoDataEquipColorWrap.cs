/*
 * Makes the EquipColor enum usable from Lua. __Register places the five colours, the System.Type
 * and __CastFrom in the class table. __CastFrom converts one Lua argument, either an integer or
 * the exact name of a colour, into EquipColor and pushes it. Any other input is reported through
 * luaL_error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataEquipColorWrap
    {
        
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.EquipColor);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
			// The count is 7: five colours, plus UnderlyingSystemType, plus __CastFrom. Keep it in
			// step with the registrations below when a colour is added.
			Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "White", IxdeZo.Data.EquipColor.White);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Green", IxdeZo.Data.EquipColor.Green);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Blue", IxdeZo.Data.EquipColor.Blue);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Purple", IxdeZo.Data.EquipColor.Purple);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gold", IxdeZo.Data.EquipColor.Gold);
            
            // UnderlyingSystemType lets Lua code reach the System.Type of EquipColor from the
            // class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipColor));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		
		
		/// <summary>
		/// Converts stack slot 1 to EquipColor. A Lua number takes the integer-cast path, and a Lua
		/// string takes the name-matching path.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
			    // There is no check that the value is defined, so any integer becomes an
			    // EquipColor.
			    translator.PushIxdeZoDataEquipColor(L, (IxdeZo.Data.EquipColor)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each branch compares the string with one member name and pushes that member; the
                // order follows the registration order above.
                if(LuaAPI.xlua_is_eq_str(L, 1, "White"))
                {
                    translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.White);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Green"))
                {
                    translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.Green);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Blue"))
                {
                    translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.Blue);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Purple"))
                {
                    translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.Purple);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Gold"))
                {
                    translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.Gold);
                }
                else
                {
                    // A string that names no colour ends here, and the error text names the enum
                    // type.
                    return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.EquipColor!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.EquipColor! Expect number or string, got + " + lua_type);
            }
            
            // One value, the converted EquipColor, is left for the caller.
            return 1;
        }
		
		
    }
}
