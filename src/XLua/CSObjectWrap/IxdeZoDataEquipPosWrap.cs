/*
 * Binds the EquipPos enum for Lua. __Register stores the eight slot values, the System.Type and
 * __CastFrom in the class table, so Lua code can read a slot by name. __CastFrom builds an
 * EquipPos from a Lua integer, or from a string equal to one of the eight names. Any other type or
 * name raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataEquipPosWrap
    {
        
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.EquipPos);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
			// The count is 10: eight slots, plus UnderlyingSystemType, plus __CastFrom.
			Utils.BeginClassRegister(type, L, null, 10, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Helmet", IxdeZo.Data.EquipPos.Helmet);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Armour", IxdeZo.Data.EquipPos.Armour);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Weapon", IxdeZo.Data.EquipPos.Weapon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OHWeapon", IxdeZo.Data.EquipPos.OHWeapon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Glove", IxdeZo.Data.EquipPos.Glove);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Boots", IxdeZo.Data.EquipPos.Boots);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Necklace", IxdeZo.Data.EquipPos.Necklace);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ring", IxdeZo.Data.EquipPos.Ring);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipPos));
			
			
			// __CastFrom is stored in the same class table as the slot values.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		
		
		/// <summary>
		/// Converts argument 1 and returns 1 result on success. The numeric and string paths are
		/// independent, and the string path never parses digits.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
			    // The integer is cast straight to EquipPos, with no check against the named
			    // members.
			    translator.PushIxdeZoDataEquipPos(L, (IxdeZo.Data.EquipPos)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The eight name tests run one after another, so a name near the end such as
                // "Ring" is reached only after seven failed comparisons.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Helmet"))
                {
                    translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Helmet);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Armour"))
                {
                    translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Armour);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Weapon"))
                {
                    translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Weapon);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "OHWeapon"))
                {
                    // OHWeapon is matched as a name of its own, distinct from Weapon, because each
                    // test compares against the whole string.
                    translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.OHWeapon);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Glove"))
                {
                    translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Glove);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Boots"))
                {
                    translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Boots);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Necklace"))
                {
                    translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Necklace);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Ring"))
                {
                    translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Ring);
                }
                else
                {
                    // A string that names no slot raises this error.
                    return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.EquipPos!");
                }
            }
            else
            {
                // This branch is reached for any Lua type other than number or string; lua_type is
                // appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.EquipPos! Expect number or string, got + " + lua_type);
            }
            
            // The single pushed EquipPos is the call's only result.
            return 1;
        }
		
		
    }
}
