/*
 * Exposes a pet drawing manager to Lua through xLua: __Register fills the instance method, getter
 * and setter tables for the type, plus a class table whose constructor is __CreateInstance. Each
 * static callback below is what Lua actually invokes. A callback finds the ObjectTranslator for
 * the calling state, takes the managed target from the stack and calls the matching C# member. It
 * pushes any result and returns the count of values it left for Lua. Exceptions raised inside the
 * guarded calls are turned into Lua errors carrying the exception text, so Lua code can catch them
 * with pcall.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.PetDrawingManager to Lua. Every instance entry point expects the target
    /// object at stack slot 1 and any argument from slot 2 onward, which matches Lua's colon call
    /// syntax.
    /// </summary>
    public class IxdeZoDataPetDrawingManagerWrap
    {
        /// <summary>
        /// Registers every binding for one Lua state. Instance registration must finish with
        /// EndObjectRegister before class registration begins, because the two Begin/End pairs each
        /// build their own set of tables on the Lua stack.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// Each Lua state has its own translator. Looking it up by L ties pushed objects and
			// later lookups to that state's object table.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.PetDrawingManager);
			// The four counts are 0 metamethods, 20 methods, 8 getters and 3 setters, and they
			// mirror the RegisterFunc calls that follow. Keep them in step when a binding is added
			// or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 20, 8, 3);
			
			
			// The string is the name Lua code uses, as in mgr:InitNewHeroData(). Lookups are
			// case-sensitive and need not match the C# name, though here each one does.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetPetDrawing", _m_ResetPetDrawing);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PurchaseOnce", _m_PurchaseOnce);
			// The name is kept as it stands on the C# member, so Lua scripts must spell it
			// PurchaseTence too.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PurchaseTence", _m_PurchaseTence);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetAllItem", _m_ResetAllItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddPetEgg", _m_AddPetEgg);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UsePetEgg", _m_UsePetEgg);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddPetGift", _m_AddPetGift);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UsePetGift", _m_UsePetGift);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetDrawingData", _m_SavePetDrawingData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetDrawingData", _m_LoadPetDrawingData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetDrawingDataFromServer", _m_LoadPetDrawingDataFromServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetEggData", _m_SavePetEggData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetEggData", _m_LoadPetEggData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetEggDataFromServer", _m_LoadPetEggDataFromServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetGiftData", _m_SavePetGiftData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetGiftData", _m_LoadPetGiftData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetGiftDataFromServer", _m_LoadPetGiftDataFromServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PurchaseTenceTest", _m_PurchaseTenceTest);
			
			// Getter entries are read as fields from Lua, for example local p = mgr.PetOncePrice,
			// with no call parentheses; the getter runs on each read.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsDrawingOnceFree", _g_get_IsDrawingOnceFree);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetWashNum", _g_get_PetWashNum);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RefreshPrice", _g_get_RefreshPrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetOncePrice", _g_get_PetOncePrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetTencePrice", _g_get_PetTencePrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllItemData", _g_get_AllItemData);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPetEggList", _g_get_CurrentPetEggList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPetGiftList", _g_get_CurrentPetGiftList);
			
			// Only these three properties accept assignment through this binding; the other five
			// getters have no matching setter entry.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllItemData", _s_set_AllItemData);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPetEggList", _s_set_CurrentPetEggList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPetGiftList", _s_set_CurrentPetGiftList);
			
            // No extra fallback handlers are passed, so instance lookups go through the method,
            // getter and setter tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // The class table gets __CreateInstance as its constructor and room for one class
            // field, with no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			// Lets Lua reach the System.Type object for the manager through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
            // Completes the class table so the type can be reached from Lua by its full name.
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// The attribute marks the method as a native callback so ahead-of-time builds can call it
		/// from the Lua library. Every callback in this class carries it for the same reason.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Called as PetDrawingManager(), Lua places the class table itself at slot 1, so a
				// top of 1 means the caller passed no arguments.
				int __gen_param_count = LuaAPI.lua_gettop(L);
                // Only the parameterless constructor is bound. PetDrawingManager(5) makes the top
                // 2, skips this branch and reaches the invalid-arguments error below.
                if(__gen_param_count == 1)
                {
                    IxdeZo.Data.PetDrawingManager __gen_ret = new IxdeZo.Data.PetDrawingManager();
                    // The new manager is pushed as a single value, and the return of 1 tells Lua
                    // one result is on the stack.
                    translator.Push(L, __gen_ret);
                    return 1;
                }
                
			}
			catch(System.Exception __gen_e) {
				// luaL_error raises a Lua error and does not come back normally; the return only
				// satisfies the signature. The message holds the full exception text, stack trace
				// included.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            // Reached for any argument count other than zero, giving Lua a readable error instead
            // of a nil result.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PetDrawingManager constructor!");
            
        }
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The target comes from slot 1, so a dot call such as mgr.InitNewHeroData() leaves
            // nothing there for the cast to use.
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // The member returns nothing, so the callback returns 0 and the Lua call yields no
                // values.
                gen_to_be_invoked.InitNewHeroData(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetPetDrawing(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Takes no arguments, so anything past slot 1 is ignored rather than rejected.
                gen_to_be_invoked.ResetPetDrawing(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Any extra Lua arguments are ignored here too, since only slot 1 is read.
                gen_to_be_invoked.InitLocalData(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PurchaseOnce(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                    // The returned item info is pushed as one value, so local item =
                    // mgr:PurchaseOnce() receives it.
                    IxdeZo.Data.PetDrawingItemInfo gen_ret = gen_to_be_invoked.PurchaseOnce(  );
                    translator.Push(L, gen_ret);
                // Exactly one result is reported whether or not gen_ret is null.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PurchaseTence(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                    // The whole list is pushed as a single value; Lua code reads its elements
                    // through the list binding rather than as a plain table.
                    System.Collections.Generic.List<IxdeZo.Data.PetDrawingItemInfo> gen_ret = gen_to_be_invoked.PurchaseTence(  );
                    translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetAllItem(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Like the other void members, failures here surface only as a Lua error; success
                // returns nothing.
                gen_to_be_invoked.ResetAllItem(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddPetEgg(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            // The argument count is read before dispatch because AddPetEgg has two overloads, and
            // the count together with the slot-2 type picks one.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
            
                // mgr:AddPetEgg() makes the top 1 (just the target), so the parameterless overload
                // runs.
                if(gen_param_count == 1)
                {
                    gen_to_be_invoked.AddPetEgg(  );
                    
                    
                    return 0;
                }
                // mgr:AddPetEgg(3) makes the top 2 with a number in slot 2, so the int overload
                // runs. A string in slot 2, or a third argument, matches neither branch.
                if(gen_param_count == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
                {
                    // The Lua number is converted to an int; with mgr:AddPetEgg(3), idx is 3.
                    int idx = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.AddPetEgg( idx );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when neither overload matches, for example mgr:AddPetEgg("3") or
            // mgr:AddPetEgg(1, 2).
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PetDrawingManager.AddPetEgg!");
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UsePetEgg(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                    // The reward list is pushed as one value, so the Lua caller receives it as a
                    // single result.
                    System.Collections.Generic.List<IxdeZo.Data.CommonRewardData> gen_ret = gen_to_be_invoked.UsePetEgg(  );
                    translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddPetGift(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    // Unlike AddPetEgg, neither the count nor the type of slot 2 is checked. Slot
                    // 2 is always converted and passed straight to the only bound overload.
                    int idx = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.AddPetGift( idx );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UsePetGift(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                    // Mirrors UsePetEgg: one list of reward data comes back as a single Lua value.
                    System.Collections.Generic.List<IxdeZo.Data.CommonRewardData> gen_ret = gen_to_be_invoked.UsePetGift(  );
                    translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SavePetDrawingData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Save and load callbacks take only the target and return nothing to Lua; whatever
                // they persist or read stays on the C# side.
                gen_to_be_invoked.SavePetDrawingData(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadPetDrawingData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Takes no data argument, unlike the FromServer variant, which reads a JsonData
                // object from slot 2.
                gen_to_be_invoked.LoadPetDrawingData(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadPetDrawingDataFromServer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
                // Slot 2 is converted to a LitJson.JsonData through the translator, and a wrong
                // type surfaces as an exception turned into a Lua error.
                // mgr:LoadPetDrawingDataFromServer(json) needs json to be a JsonData object
                // already held by Lua.
                LitJson.JsonData data_for_serialize = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.LoadPetDrawingDataFromServer( data_for_serialize );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SavePetEggData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Same shape as SavePetDrawingData: no arguments beyond the target and no results.
                gen_to_be_invoked.SavePetEggData(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadPetEggData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Same shape as LoadPetDrawingData: no data argument and no results.
                gen_to_be_invoked.LoadPetEggData(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadPetEggDataFromServer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
                // Same conversion as LoadPetDrawingDataFromServer: slot 2 must hold a JsonData
                // object.
                LitJson.JsonData data_for_serialize = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.LoadPetEggDataFromServer( data_for_serialize );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SavePetGiftData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Same shape as the other save callbacks: only the target is read.
                gen_to_be_invoked.SavePetGiftData(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadPetGiftData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                // Same shape as the other parameterless load callbacks.
                gen_to_be_invoked.LoadPetGiftData(  );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadPetGiftDataFromServer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
                // Same conversion as the other FromServer callbacks, with slot 2 read as JsonData.
                LitJson.JsonData data_for_serialize = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.LoadPetGiftDataFromServer( data_for_serialize );
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PurchaseTenceTest(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
            try {
            
                    // Has the same return type and push pattern as PurchaseTence: one list of item
                    // info as a single result.
                    System.Collections.Generic.List<IxdeZo.Data.PetDrawingItemInfo> gen_ret = gen_to_be_invoked.PurchaseTenceTest(  );
                    translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsDrawingOnceFree(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // In the getters and setters the target is fetched inside the try, so a failed
                // cast here is reported as a Lua error message.
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // The bool becomes a Lua boolean, so Lua tests it directly with if
                // mgr.IsDrawingOnceFree then.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsDrawingOnceFree);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PetWashNum(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // The int value is pushed as a Lua integer; for example, a PetWashNum of 3 reads
                // as 3 in Lua.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PetWashNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RefreshPrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // Pushed as an integer the same way as PetWashNum.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RefreshPrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PetOncePrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // Pushed as an integer the same way as the other price getters.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PetOncePrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PetTencePrice(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // Pushed as an integer like PetOncePrice; the getter gives Lua the value only and
                // does not expose the property for assignment.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PetTencePrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllItemData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // The dictionary is pushed through the translator as a managed object rather than
                // turned into a Lua table, so Lua works with it through its own binding.
                translator.Push(L, gen_to_be_invoked.AllItemData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentPetEggList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // Pushed through the translator like AllItemData.
                translator.Push(L, gen_to_be_invoked.CurrentPetEggList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentPetGiftList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // Pushed the same way as CurrentPetEggList.
                translator.Push(L, gen_to_be_invoked.CurrentPetGiftList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllItemData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // Assignment from Lua, mgr.AllItemData = d, puts d in slot 2. The translator
                // converts it to a Dictionary of int to item info, and a value it cannot convert
                // or cast raises a Lua error.
                gen_to_be_invoked.AllItemData = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PetDrawingItemInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PetDrawingItemInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing for Lua, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentPetEggList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // The value in slot 2 must convert to a List of PetEggInfo for the assignment to
                // succeed.
                gen_to_be_invoked.CurrentPetEggList = (System.Collections.Generic.List<IxdeZo.Data.PetEggInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetEggInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentPetGiftList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetDrawingManager gen_to_be_invoked = (IxdeZo.Data.PetDrawingManager)translator.FastGetCSObj(L, 1);
                // This list also takes PetEggInfo elements, the same element type as
                // CurrentPetEggList, so a value converted for one property satisfies the cast for
                // the other.
                gen_to_be_invoked.CurrentPetGiftList = (System.Collections.Generic.List<IxdeZo.Data.PetEggInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetEggInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
