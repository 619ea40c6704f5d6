/*
 * Exposes IxdeZo.User to Lua. Instances get three methods, and the fields UserId, CurHero and
 * HeroBaseList; the class gets a constructor and the static Me. __Register stores every wrapper in
 * the xLua method, getter and setter tables. Instance wrappers read the target User from slot 1
 * and any value or arguments from slot 2 onward. The static Me wrappers have no target, so the
 * setter reads its value from slot 1. Each wrapper reports a C# exception as a Lua error.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.User for Lua: three methods, UserId and HeroBaseList read and write, CurHero
    /// read-only, and the static Me read and write.
    /// </summary>
    public class IxdeZoUserWrap
    {
        
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.User);
			// The counts 0, 3, 3, 2 cover three methods, three getters (UserId, CurHero,
			// HeroBaseList) and two setters. CurHero has no setter, so Lua can read it but has no
			// registered path to assign it.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 3, 2);
			
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateNewHero", _m_CreateNewHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SelectHero", _m_SelectHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUnlockedSlotNum", _m_GetUnlockedSlotNum);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UserId", _g_get_UserId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurHero", _g_get_CurHero);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeroBaseList", _g_get_HeroBaseList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UserId", _s_set_UserId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeroBaseList", _s_set_HeroBaseList);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The counts 1, 1, 1 cover UnderlyingSystemType in the class table, plus one static
		    // getter and one static setter, both for Me.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 1);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Me", _g_get_Me);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "Me", _s_set_Me);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Accepts only a call with no arguments, where the class table is the sole stack entry;
        /// any other arity falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.User __cl_gen_ret = new IxdeZo.User();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.User constructor!");
        }
        
		
        
		
        
        
        
        
        
        
        
        
        /// <summary>
        /// The stack layout is the User at slot 1, a HeroType at slot 2, and the hero name and
        /// avatar as strings at slots 3 and 4. Nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateNewHero(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.User gen_to_be_invoked = (IxdeZo.User)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // Slot 2 is converted through the translator's typed Get overload for HeroType
                    // rather than the general GetObject path.
                    IxdeZo.Data.HeroType _heroType;translator.Get(L, 2, out _heroType);
                    string _heroName = LuaAPI.lua_tostring(L, 3);
                    string _avatar = LuaAPI.lua_tostring(L, 4);
                    
                    gen_to_be_invoked.CreateNewHero( _heroType, _heroName, _avatar );
                    
                    
                    
                    return 0;
                }
                catch (Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
        }
        
        /// <summary>
        /// Uses the same argument layout and conversions as CreateNewHero; only the called method
        /// differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SelectHero(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.User gen_to_be_invoked = (IxdeZo.User)translator.FastGetCSObj(L, 1);
            
            try {
                
                    IxdeZo.Data.HeroType _heroType;translator.Get(L, 2, out _heroType);
                    string _heroName = LuaAPI.lua_tostring(L, 3);
                    string _avatar = LuaAPI.lua_tostring(L, 4);
                    
                    gen_to_be_invoked.SelectHero( _heroType, _heroName, _avatar );
                    
                    
                    
                    return 0;
                }
                catch (Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
        }
        
        /// <summary>
        /// Pushes the int returned by GetUnlockedSlotNum as a Lua integer and returns 1, since that
        /// is the call's one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetUnlockedSlotNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.User gen_to_be_invoked = (IxdeZo.User)translator.FastGetCSObj(L, 1);
            
            try {
                    
                        // There are no arguments beyond the target at slot 1.
                        int gen_ret = gen_to_be_invoked.GetUnlockedSlotNum(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                catch (Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
        }
        
        
        
		
		
		
		
        
        
        
        /// <summary>
        /// Each instance getter reads the User from slot 1 inside the try block, pushes the field's
        /// value, and returns 1. UserId is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_UserId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    IxdeZo.User gen_to_be_invoked = (IxdeZo.User)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.UserId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurHero(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    IxdeZo.User gen_to_be_invoked = (IxdeZo.User)translator.FastGetCSObj(L, 1);
                    // CurHero is pushed through translator.Push, which handles the object
                    // according to its C# type.
                    translator.Push(L, gen_to_be_invoked.CurHero);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// A static getter receives no target, so it reads nothing from the stack and pushes
        /// User.Me.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Me(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, IxdeZo.User.Me);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// HeroBaseList is pushed through translator.Push, like CurHero.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HeroBaseList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    IxdeZo.User gen_to_be_invoked = (IxdeZo.User)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.HeroBaseList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Instance setters take the User at slot 1 and the new value at slot 2. They push nothing,
        /// hence the return of 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_UserId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    IxdeZo.User gen_to_be_invoked = (IxdeZo.User)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.UserId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// With no target object, the static setter finds the new value at slot 1, not slot 2.
        /// GetObject converts it to User before it is stored in Me.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Me(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.User.Me = (IxdeZo.User)translator.GetObject(L, 1, typeof(IxdeZo.User));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Slot 2 is converted with GetObject to List&lt;HeroBaseData&gt; and assigned to the User
        /// taken from slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HeroBaseList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    IxdeZo.User gen_to_be_invoked = (IxdeZo.User)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.HeroBaseList = (System.Collections.Generic.List<IxdeZo.HeroBaseData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.HeroBaseData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
