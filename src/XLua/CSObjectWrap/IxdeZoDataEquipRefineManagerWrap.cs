/*
 * Exposes IxdeZo.Data.EquipRefineManager to Lua through xLua. __Register fills a Lua state with
 * the object's methods, getters and setters, and with a class table that can build new instances.
 * Each private static callback turns one Lua call into a call on the C# manager. Each instance
 * callback looks up the ObjectTranslator for the state, takes the target instance from stack slot
 * 1, converts any argument from slot 2, calls the C# member, and returns how many values it pushed
 * back. Managed exceptions caught in the try blocks become Lua errors that carry the exception
 * text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class IxdeZoDataEquipRefineManagerWrap
    {
        public IxdeZoDataEquipRefineManagerWrap()
        {
        }
        
        /// <summary>
        /// Finds the translator once and uses it for both the object registration and the class
        /// registration, so both refer to the same type mapping for this Lua state.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            // The 4, 3 and 3 match the four methods, three getters and three setters registered
            // before EndObjectRegister, so adding or removing a member below means changing these
            // counts too.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.EquipRefineManager), L, __translator, 0, 4, 3, 3, -1);
            
            // Each string is the name Lua code uses, and each maps to the callback that converts
            // arguments and calls the C# method of the same name.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRefineTableToUseBasedOnCurHero", _m_SetRefineTableToUseBasedOnCurHero);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTableBasedOnHeroType", _m_GetTableBasedOnHeroType);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetReachedRefineNum", _m_GetReachedRefineNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            
			// Getters and setters share the three dictionary names, so a Lua read of a field goes
			// to its _g_get_ callback and a Lua assignment goes to its _s_set_ callback.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RefineAttriDic", _g_get_RefineAttriDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RefineGoldCostDic", _g_get_RefineGoldCostDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RefineRankUpDic", _g_get_RefineRankUpDic);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RefineAttriDic", _s_set_RefineAttriDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RefineGoldCostDic", _s_set_RefineGoldCostDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RefineRankUpDic", _s_set_RefineRankUpDic);
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.EquipRefineManager), L, __translator, null, null, null, null, null);

            // The class table gets __CreateInstance as its constructor, and the 1 matches the
            // single class-level entry, UnderlyingSystemType, with no static getters or setters.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.EquipRefineManager), L, __CreateInstance, 1, 0, 0);
            // Lets Lua code get the System.Type of the manager from the class table.
            Utils.RegisterObject(L, __translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipRefineManager));
            
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.EquipRefineManager), L, __translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // An instance is built only when exactly one value is on the stack; any other
                // count skips this block and reaches the invalid-arguments error below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.EquipRefineManager gen_ret = new IxdeZo.Data.EquipRefineManager();
                    // Pushes the new instance, and returning 1 tells Lua that one result is on the
                    // stack.
                    __translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error instead of letting the managed exception cross
                // into native code; the concatenation uses the exception's ToString text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipRefineManager constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetRefineTableToUseBasedOnCurHero(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // In a colon call such as mgr:SetRefineTableToUseBasedOnCurHero(t), the stack
                    // is [mgr, t], so slot 2 holds t, which the translator converts to HeroType.
                    IxdeZo.Data.HeroType _curHeroType;__translator.Get(L, 2, out _curHeroType);
                    
                    Dictionary<IxdeZo.Data.RefineKey, IxdeZo.Data.SLAttribute> gen_ret = gen_to_be_invoked.SetRefineTableToUseBasedOnCurHero( _curHeroType );
                    // The dictionary returned by the manager for that hero type is pushed as the
                    // single Lua result.
                    __translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetTableBasedOnHeroType(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    IxdeZo.Data.HeroType _type;__translator.Get(L, 2, out _type);
                    // Any value this C# method returns is not pushed, and returning 0 gives the
                    // Lua caller no results.
                    gen_to_be_invoked.GetTableBasedOnHeroType( _type );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetReachedRefineNum(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // Reads slot 2 as an integer. For mgr:GetReachedRefineNum(120), the stack is
                    // [mgr, 120], so _curXp is 120, and the int result is pushed as one Lua
                    // integer.
                    int _curXp = LuaAPI.xlua_tointeger(L, 2);
                    
                    int gen_ret = gen_to_be_invoked.GetReachedRefineNum( _curXp );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitLocalData(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    // Reads nothing past slot 1, so any extra Lua arguments are ignored.
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RefineAttriDic(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The getters fetch self inside the try, so a failed lookup or cast here is
                // reported as a Lua error.
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
                // Pushes the current value of RefineAttriDic as the single result, which the
                // return 1 below reports.
                __translator.Push(L, gen_to_be_invoked.RefineAttriDic);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RefineGoldCostDic(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
                __translator.Push(L, gen_to_be_invoked.RefineGoldCostDic);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RefineRankUpDic(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
                __translator.Push(L, gen_to_be_invoked.RefineRankUpDic);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_RefineAttriDic(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
                // A setter gets self in slot 1 and the assigned value in slot 2. GetObject
                // converts slot 2 toward the dictionary type; a result of another type makes the
                // cast throw, and the catch turns that into a Lua error.
                gen_to_be_invoked.RefineAttriDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.RefineKey, IxdeZo.Data.SLAttribute>)__translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.RefineKey, IxdeZo.Data.SLAttribute>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 gives Lua no results, since an assignment expects none.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_RefineGoldCostDic(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
                // The Lua value must convert to a dictionary with int keys and int values.
                gen_to_be_invoked.RefineGoldCostDic = (System.Collections.Generic.Dictionary<int, int>)__translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_RefineRankUpDic(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)__translator.FastGetCSObj(L, 1);
                // Same pattern as the other setters, with int keys mapped to RefineRankUpInfo
                // values.
                gen_to_be_invoked.RefineRankUpDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.RefineRankUpInfo>)__translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.RefineRankUpInfo>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
