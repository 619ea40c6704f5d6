/*
 * Exposes IxdeZo.Data.ItemInfo to Lua as a read-only object. __Register builds the instance
 * metatable with sixteen property getters and no methods or setters, and it builds a class table
 * whose call runs __CreateInstance. Each getter callback takes the ItemInfo from stack slot 1,
 * reads one property, pushes it with the push call that matches its C# type, and returns 1 as the
 * Lua result count. Every callback wraps its work in a try block and turns a C# exception into a
 * Lua error carrying the exception text, so it is reported to Lua instead of escaping the
 * callback. __Register must run on a Lua state before Lua code there can index these fields.
 */
using System;
using XLua;
using IxdeZo.Data;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The instance has no fields; the work is done by the static callbacks and __Register.
    /// </summary>
    public class IxdeZoDataItemInfoWrap
    {
        public IxdeZoDataItemInfoWrap()
        {
        }
        
		
        
        /// <summary>
        /// The 0, 0, 16, 0 passed to BeginObjectRegister are the meta, method, getter and setter
        /// counts, and they have to match the RegisterFunc calls below. Adding a getter therefore
        /// means raising the 16 as well.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator tied to this Lua state converts between Lua stack values and C#
			// objects. Every callback looks it up again from L rather than keeping it in a field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.ItemInfo), L, translator, 0, 0, 16, 0, -1);
			// The string names are the keys Lua code uses, so item.ID resolves to _g_get_ID.
			// Renaming the C# property does not change these keys.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemColor", _g_get_ItemColor);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Description", _g_get_Description);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SellPrice", _g_get_SellPrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CannotSell", _g_get_CannotSell);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NeedRemain", _g_get_NeedRemain);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FromType", _g_get_FromType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FromDungeonId", _g_get_FromDungeonId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CommonDiamondPrice", _g_get_CommonDiamondPrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisItemType", _g_get_ThisItemType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemIconName", _g_get_ItemIconName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsJewelBox", _g_get_IsJewelBox);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldPrice", _g_get_GoldPrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondPrice", _g_get_DiamondPrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UsedValue", _g_get_UsedValue);
			
			// The null arguments add no custom metamethods, so field reads go only through the
			// getters above. With no setters registered, assigning a field from Lua has no handler
			// here.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.ItemInfo), L, translator, null, null, null, null, null);

			// The 1 is the class-field count and matches the single RegisterObject call below; the
			// two zeros mean no static getters or setters.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.ItemInfo), L, __CreateInstance, 1, 0, 0);
			// Lets Lua code reach the System.Type of ItemInfo from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ItemInfo));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.ItemInfo), L, translator);
        }

		/// <summary>
		/// The attribute marks the method as a native callback of the lua_CSFunction delegate type,
		/// which is required when native Lua code calls into managed code under ahead-of-time
		/// compilation.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// Slot 1 holds the value being called, so a top of 2 means exactly one constructor
				// argument, and it must be assignable to ItemData. For example, ItemInfo(data)
				// with an ItemData gives top 2 and builds an instance, while ItemInfo() gives top
				// 1 and falls through to the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.ItemData>(L, 2))
				{
					IxdeZo.Data.ItemData _gameData = (IxdeZo.Data.ItemData)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemData));
					IxdeZo.Data.ItemInfo gen_ret = new IxdeZo.Data.ItemInfo(_gameData);
					// The new object is the single result handed back to Lua.
					translator.Push(L, gen_ret);
                    return 1;
				}
			
			}
			catch(System.Exception gen_e) {
				// luaL_error raises a Lua error and does not return normally; the return only
				// satisfies the int signature.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached without any exception when the argument count or type check above fails.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.ItemInfo constructor!");
            
        }
        
		
		
		
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    // FastGetCSObj reads the object behind slot 1, which is the self value in a Lua
			    // expression like item.ID. An exception from the cast or the property read is
			    // reported by the catch below.
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                // ID is pushed with xlua_pushinteger, so Lua sees a plain number; SellPrice,
                // FromDungeonId and the price getters use the same call.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Tells Lua that exactly one value was pushed.
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemColor(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                // ItemColor goes through translator.Push rather than a primitive push, so the
                // translator chooses the Lua form for its C# type. FromType and ThisItemType take
                // the same path.
                translator.Push(L, gen_to_be_invoked.ItemColor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                // Name reaches Lua through lua_pushstring; Description and ItemIconName use the
                // same call.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Description(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Description);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SellPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.SellPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CannotSell(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                // lua_pushboolean maps the flag to Lua true or false; NeedRemain and IsJewelBox
                // follow the same path.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.CannotSell);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NeedRemain(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.NeedRemain);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FromType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FromType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FromDungeonId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.FromDungeonId);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CommonDiamondPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                // CommonDiamondPrice is read as its own property, separate from the DiamondPrice
                // getter further down; neither getter combines the two.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.CommonDiamondPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ThisItemType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ThisItemType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemIconName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.ItemIconName);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsJewelBox(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsJewelBox);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                // GoldPrice is pushed as an integer with no conversion, so Lua receives the stored
                // value unchanged.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.GoldPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DiamondPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.DiamondPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UsedValue(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
			    IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                // UsedValue is the last of the sixteen getters counted in __Register.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.UsedValue);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		
		
		
		
    }
}
