/*
 * Exposes IxdeZo.Data.GeniusStoreManager to Lua through xLua: __Register fills the instance
 * method, getter and setter tables and the class table, and each callback then bridges one Lua
 * call to one C# member. Each member callback looks up the ObjectTranslator for the Lua state,
 * reads the instance from stack slot 1 and any argument or assigned value from slot 2, calls the
 * member, pushes any result and returns how many values it pushed. Plain int and string values use
 * the direct LuaAPI push and read calls, while ObscuredInt, ObscuredBool, lists and JsonData go
 * through the translator's general Push, Get and GetObject. A C# exception thrown inside a try is
 * turned into a Lua error carrying the exception text. __Register has to run for a Lua state
 * before Lua code there can construct or use the type through these callbacks.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own; the data they read and write
    /// lives in the GeniusStoreManager instances that Lua refers to.
    /// </summary>
    public class IxdeZoDataGeniusStoreManagerWrap
    {
		/// <summary>
		/// Runs two phases in order: the object phase between BeginObjectRegister and
		/// EndObjectRegister builds what an instance answers to, and the class phase between
		/// BeginClassRegister and EndClassRegister builds the table Lua calls to construct one.
		/// </summary>
		public static void __Register(IntPtr L)
		{
            // The translator is found per Lua state, so the same static callbacks can serve
            // several states, each with its own translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The numbers 0, 13, 12 and 7 are the counts of metamethods, methods, getters and
			// setters registered below; adding or removing a RegisterFunc line means changing the
			// matching count here.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.GeniusStoreManager), L, translator, 0, 13, 12, 7, -1);
			
			// Methods go under METHOD_IDX and are called from Lua with colon syntax, such as
			// obj:SilverOnce(), which puts the instance in stack slot 1 where each method callback
			// reads it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SilverOnce", _m_SilverOnce);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SilverTence", _m_SilverTence);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoldOnce", _m_GoldOnce);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoldTence", _m_GoldTence);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoldTenceTest", _m_GoldTenceTest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckResult", _m_CheckResult);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshDrawingGenius", _m_RefreshDrawingGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetGenius", _m_ResetGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGeniusStoreSaveData", _m_SaveGeniusStoreSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGeniusStoreSaveData", _m_LoadGeniusStoreSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServerStoreData", _m_LoadServerStoreData);
			
			// A read such as obj.DrawKey runs the getter with the instance in slot 1. The four
			// prices and GoldLeftTimes get no setter below, so Lua cannot assign them through this
			// class.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SilverOncePrice", _g_get_SilverOncePrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SilverTencePrice", _g_get_SilverTencePrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldOncePrice", _g_get_GoldOncePrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldTencePrice", _g_get_GoldTencePrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SilverOnceDrawTimes", _g_get_SilverOnceDrawTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldLeftTimes", _g_get_GoldLeftTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldOnceTimes", _g_get_GoldOnceTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldTenceTimes", _g_get_GoldTenceTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DrawKey", _g_get_DrawKey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsTodayFree", _g_get_IsTodayFree);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsTenFreeGet", _g_get_IsTenFreeGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentRewardList", _g_get_CurrentRewardList);
            
			// Setters run on an assignment such as obj.DrawKey = value, with the instance in slot
			// 1 and the assigned value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SilverOnceDrawTimes", _s_set_SilverOnceDrawTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GoldOnceTimes", _s_set_GoldOnceTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GoldTenceTimes", _s_set_GoldTenceTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DrawKey", _s_set_DrawKey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsTodayFree", _s_set_IsTodayFree);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsTenFreeGet", _s_set_IsTenFreeGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentRewardList", _s_set_CurrentRewardList);
            
			// The five nulls pass no extra index or new-index handlers, so an instance offers Lua
			// the names registered above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.GeniusStoreManager), L, translator, null, null, null, null, null);

			// The 1 is the single class field registered next and the two zeros mean no static
			// getters or setters; __CreateInstance is what runs when Lua calls the class table.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.GeniusStoreManager), L, __CreateInstance, 1, 0, 0);
			// Lets Lua code obtain the System.Type of GeniusStoreManager from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GeniusStoreManager));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.GeniusStoreManager), L, translator);
		}
		
		/// <summary>
		/// Builds a GeniusStoreManager when Lua calls the class table, which arrives as the first
		/// stack entry. For example GeniusStoreManager() gives a stack top of 1, reaches the
		/// parameterless constructor and returns one object, while GeniusStoreManager(5) gives a
		/// top of 2 and falls through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					IxdeZo.Data.GeniusStoreManager gen_ret = new IxdeZo.Data.GeniusStoreManager();
					// Push hands the new object to the translator for Lua, and returning 1 reports
					// it as the single result.
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// A throwing constructor is reported to Lua with the exception's ToString text,
				// which includes its message and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached only when the argument count was not 1, since the success path returns
			// earlier.
			return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GeniusStoreManager constructor!");
            
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Calls SilverOnce on the instance and returns 0, so the Lua call yields no values; any
		/// extra Lua arguments are never read.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SilverOnce(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The instance is read from slot 1, so a call written with a dot, such as
            // obj.SilverOnce(), leaves slot 1 without it; the colon form is needed.
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.SilverOnce(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                // luaL_error raises the error in Lua and does not return normally; the return only
                // satisfies the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as SilverOnce: nothing is read past the instance and nothing is returned to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SilverTence(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.SilverTence(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps GoldOnce with no arguments; an exception from GoldOnce or anything it calls comes
        /// back to Lua as an error carrying the exception text.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GoldOnce(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.GoldOnce(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns nothing to Lua, so any state GoldTence leaves on the instance can be seen from
        /// Lua only through the registered getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GoldTence(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.GoldTence(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike the other no-argument wrappers this one returns a value: the int from
        /// GoldTenceTest is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GoldTenceTest(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                    int gen_ret = gen_to_be_invoked.GoldTenceTest(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                
                
                // 1 tells Lua that the pushed integer is the call's result.
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a List&lt;CommonRewardData&gt; from slot 2 and gives the method's bool back to Lua
        /// as a boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckResult(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                // GetObject converts slot 2 to the list type, and the cast throws if it yields
                // another type; that exception is inside the try, so Lua sees an error instead of
                // a result.
                System.Collections.Generic.List<IxdeZo.Data.CommonRewardData> _result = (System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>));
                
                    // lua_pushboolean turns the C# bool into a Lua true or false, the one value
                    // this call returns.
                    bool gen_ret = gen_to_be_invoked.CheckResult( _result );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes a LitJson.JsonData from slot 2 to RefreshDrawingGenius and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshDrawingGenius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                // The argument has to convert to a JsonData; any other type fails this cast inside
                // the try and is reported to Lua as an error.
                LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.RefreshDrawingGenius( _data );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges InitEventListener with no arguments or results; the wrapper adds no check of its
        /// own, so each Lua call reaches the C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.InitEventListener(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges ResetGenius; Lua passes only the instance and gets no values back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetGenius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.ResetGenius(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges InitNewHeroData; Lua passes only the instance and gets no values back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.InitNewHeroData(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua passes nothing but the instance, so what SaveGeniusStoreSaveData writes is decided
        /// inside the C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveGeniusStoreSaveData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.SaveGeniusStoreSaveData(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua passes nothing but the instance, so what LoadGeniusStoreSaveData reads is decided
        /// inside the C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadGeniusStoreSaveData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
            
                gen_to_be_invoked.LoadGeniusStoreSaveData(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Like RefreshDrawingGenius, takes a JsonData from slot 2 and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadServerStoreData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                // A wrong argument type fails this cast, and the C# method is then not called at
                // all.
                LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.LoadServerStoreData( _data );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Reads SilverOncePrice and pushes it with xlua_pushinteger. Unlike the method wrappers,
        /// the instance lookup here sits inside the try.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SilverOncePrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SilverOncePrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 makes the pushed value the result of the field read.
            return 1;
        }
        
        /// <summary>
        /// Pushes SilverTencePrice as a Lua integer; it has no setter, so Lua can only read it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SilverTencePrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SilverTencePrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes GoldOncePrice as a Lua integer; it has no setter, so Lua can only read it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldOncePrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GoldOncePrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes GoldTencePrice as a Lua integer; it has no setter, so Lua can only read it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldTencePrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GoldTencePrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pairs with _s_set_SilverOnceDrawTimes; both use the plain integer calls rather than the
        /// translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SilverOnceDrawTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SilverOnceDrawTimes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// GoldLeftTimes has only this getter registered, so any change to it comes from the C#
        /// side, such as the methods registered above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldLeftTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GoldLeftTimes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// GoldOnceTimes is an ObscuredInt, as its setter shows, so it goes out through
        /// translator.Push instead of xlua_pushinteger; how the value appears in Lua depends on the
        /// translator's handling of that type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldOnceTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GoldOnceTimes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// GoldTenceTimes is an ObscuredInt like GoldOnceTimes and takes the same translator.Push
        /// path.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldTenceTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GoldTenceTimes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// DrawKey is a string and goes out with lua_pushstring; its setter reads it back with
        /// lua_tostring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DrawKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.DrawKey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// IsTodayFree is an ObscuredBool, as its setter shows, so it goes through translator.Push
        /// rather than lua_pushboolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsTodayFree(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.IsTodayFree);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// IsTenFreeGet is an ObscuredBool and takes the same translator.Push path as IsTodayFree.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsTenFreeGet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.IsTenFreeGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the list through the translator like any C# object; a list read here has the type
        /// that CheckResult takes in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentRewardList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentRewardList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Writes slot 2 into SilverOnceDrawTimes through the integer read that matches the
        /// getter's integer push, and returns 0 because an assignment gives Lua no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SilverOnceDrawTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SilverOnceDrawTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// translator.Get fills a local ObscuredInt from slot 2 and the property is assigned only
        /// afterwards, so GoldOnceTimes is left unchanged if the conversion throws.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GoldOnceTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.GoldOnceTimes = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion as GoldOnceTimes: the value is built in a local first, so GoldTenceTimes
        /// is left unchanged if the conversion throws.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GoldTenceTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.GoldTenceTimes = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_tostring reads slot 2 as a string; the Lua API converts a number to its text form,
        /// so obj.DrawKey = 12 stores "12".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DrawKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DrawKey = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 into a local ObscuredBool before assigning, so IsTodayFree keeps its old
        /// value if the conversion throws.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsTodayFree(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredBool gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.IsTodayFree = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 into a local ObscuredBool before assigning, so IsTenFreeGet keeps its
        /// old value if the conversion throws.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsTenFreeGet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredBool gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.IsTenFreeGet = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole list with the object in slot 2. The cast runs before the assignment,
        /// so an object of another type throws inside the try, comes back as a Lua error and leaves
        /// the old list in place.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentRewardList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentRewardList = (System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
