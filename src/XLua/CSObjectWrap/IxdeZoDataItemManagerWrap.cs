/*
 * Exposes IxdeZo.Data.ItemManager to Lua. __Register installs six instance methods, a getter and
 * setter pair for each of AllItemDic and ChooseRewardDic, and a class table whose call builds a
 * manager with no arguments. Method callbacks read self from stack slot 1 and arguments from slot
 * 2 onward, then call the C# method. Of the six methods, only GetItemInfoByID and GetItemNumById
 * push a result back. UseItem is the one callback that picks among overloads, by argument count
 * and Lua type, and any C# exception raised inside a try block becomes a Lua error carrying the
 * exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The instance has no fields; the static callbacks and __Register do the work.
    /// </summary>
    public class IxdeZoDataItemManagerWrap
    {
        public IxdeZoDataItemManagerWrap()
        {
        }

		
		
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 0, 6, 2, 2 are the meta, method, getter and setter counts, matching the six
			// METHOD_IDX, two GETTER_IDX and two SETTER_IDX registrations below.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.ItemManager), L, translator, 0, 6, 2, 2, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItemInfoByID", _m_GetItemInfoByID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItemNumById", _m_GetItemNumById);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddItemByID", _m_AddItemByID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseItem", _m_UseItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadChooseRewardList", _m_LoadChooseRewardList);
			
			// Registering a getter and a setter under the same key lets Lua both read
			// mgr.AllItemDic and assign to it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllItemDic", _g_get_AllItemDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChooseRewardDic", _g_get_ChooseRewardDic);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllItemDic", _s_set_AllItemDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ChooseRewardDic", _s_set_ChooseRewardDic);
            
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.ItemManager), L, translator, null, null, null, null, null);

			// The 1 is the class-field count, matching the single UnderlyingSystemType entry
			// below.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.ItemManager), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ItemManager));
            
			
			
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.ItemManager), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// Slot 1 is the value being called, so a top of exactly 1 means no arguments.
				// Passing any argument, as in ItemManager(5), skips construction and ends in the
				// invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					IxdeZo.Data.ItemManager gen_ret = new IxdeZo.Data.ItemManager();
					translator.Push(L, gen_ret);
                    return 1;
				}
			
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.ItemManager constructor!");
            
        }
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
            try {
                
                // No argument count is checked, so extra Lua arguments are ignored, and 0 results
                // are returned.
                gen_to_be_invoked.InitLocalData(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItemInfoByID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The id is read from slot 2 with no type or count check, unlike UseItem, so
                    // whatever value sits there is converted by xlua_tointeger.
                    int _id = LuaAPI.xlua_tointeger(L, 2);
                    
                        IxdeZo.Data.ItemInfo gen_ret = gen_to_be_invoked.GetItemInfoByID( _id );
                        // The returned ItemInfo goes through translator.Push, so Lua receives it
                        // as an object reference rather than a primitive.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItemNumById(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int _id = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.GetItemNumById( _id );
                        // The count goes to Lua as a plain number.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddItemByID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Id and count are read from slots 2 and 3 without type checks and passed in
                    // that order. Nothing is pushed, so the call yields no results.
                    int _id = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.AddItemByID( _id, _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseItem(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
            try {
                
			    // The count includes self, so mgr:UseItem(a, b) gives 3 and mgr:UseItem(a) gives
			    // 2.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Branches are tried in order and the first match wins. mgr:UseItem(1001, 2) has
                // two numbers and calls the id-based overload, while mgr:UseItem(info, 2) fails
                // the number test on slot 2 and goes on to the next branch. The test uses
                // lua_type, so a numeric string such as "1001" does not count as a number here.
                if(gen_param_count == 3&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    int _itemID = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UseItem( _itemID, _num );
                    
                    
                    
                    return 0;
                }
                // An ItemInfo object plus a numeric count selects the object-based overload with a
                // quantity.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.ItemInfo>(L, 2) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    IxdeZo.Data.ItemInfo _item = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemInfo));
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UseItem( _item, _num );
                    
                    
                    
                    return 0;
                }
                // A single ItemInfo argument calls the one-parameter overload. A single number, as
                // in mgr:UseItem(1001), matches no branch.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.ItemInfo>(L, 2))
                {
                    IxdeZo.Data.ItemInfo _item = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemInfo));
                    
                    gen_to_be_invoked.UseItem( _item );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, such as a wrong argument count or a string where a
            // number was expected.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.ItemManager.UseItem!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadChooseRewardList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
            try {
                
                // LoadChooseRewardList takes no arguments and returns nothing to Lua.
                gen_to_be_invoked.LoadChooseRewardList(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllItemDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
			    // AllItemDic is handed to translator.Push as is, so the translator chooses its Lua
			    // form.
			    translator.Push(L, gen_to_be_invoked.AllItemDic);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ChooseRewardDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
			    // ChooseRewardDic takes the same generic push path as AllItemDic.
			    translator.Push(L, gen_to_be_invoked.ChooseRewardDic);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllItemDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
			    // The value in slot 2 is converted by the translator to Dictionary<int, ItemInfo>
			    // and assigned over the whole property; individual entries are not merged.
			    gen_to_be_invoked.AllItemDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.ItemInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.ItemInfo>));
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment yields no Lua results, so 0 is returned.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ChooseRewardDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
			    // The value is converted to a map from int keys to lists of CommonRewardData and
			    // replaces the property as a whole.
			    gen_to_be_invoked.ChooseRewardDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>>));
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
		
		
		
		
		
    }
}
