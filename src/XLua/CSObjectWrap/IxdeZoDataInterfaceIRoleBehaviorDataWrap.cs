/*
 * Exposes the IRoleBehaviorData interface to Lua through xLua. Lua code can call SetEnemy and
 * SetRoleCpt on an object that implements it, and read fifteen properties through getters. No
 * setters are registered. Every callback finds the translator for the Lua state and takes the
 * implementing object from stack slot 1. Method wrappers also convert slot 2 to a RoleCpt. Getters
 * push the property value with the Lua push call that fits its kind: string, integer, number,
 * boolean, or a translator push for other types. Any C# exception becomes a Lua error with the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class IxdeZoDataInterfaceIRoleBehaviorDataWrap 
    {
        
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.DataInterface.IRoleBehaviorData);
			// Two methods and fifteen getters are presized here. The fifteen RegisterFunc calls
			// with GETTER_IDX below must stay equal to this count when properties are added or
			// removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 15, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEnemy", _m_SetEnemy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRoleCpt", _m_SetRoleCpt);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleName", _g_get_RoleName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleType", _g_get_RoleType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleId", _g_get_RoleId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveSpeed", _g_get_MoveSpeed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ModelRadius", _g_get_ModelRadius);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ModelScale", _g_get_ModelScale);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AttackInterval", _g_get_AttackInterval);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsCrit", _g_get_IsCrit);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasHitAoe", _g_get_HasHitAoe);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HitAoeRange", _g_get_HitAoeRange);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Skills", _g_get_Skills);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ALive", _g_get_ALive);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HpRatio", _g_get_HpRatio);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FightMode", _g_get_FightMode);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShootRange", _g_get_ShootRange);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // The class table gets one field, UnderlyingSystemType. Its creator callback always
            // raises an error, because an interface cannot be instantiated.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.DataInterface.IRoleBehaviorData));
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			// Implementing objects must come from C# and reach Lua by being pushed. Calling the
			// class table from Lua ends here with an error.
			return LuaAPI.luaL_error(L, "IxdeZo.DataInterface.IRoleBehaviorData does not have a constructor!");
		}
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetEnemy(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
            try {
            // Slot 2 is the enemy argument. GetObject converts it to the RoleCpt type before
            // SetEnemy runs.
            IxdeZo.Role.RoleCpt _bh = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
            
                    gen_to_be_invoked.SetEnemy( _bh );
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // SetEnemy gives Lua nothing back, so the wrapper reports zero results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetRoleCpt(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
            try {
            // Same conversion as in SetEnemy: the Lua value in slot 2 becomes the RoleCpt handed
            // to the implementation.
            IxdeZo.Role.RoleCpt role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
            
                    gen_to_be_invoked.SetRoleCpt( role );
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The role name crosses as a Lua string, one result.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.RoleName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleType(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // RoleType goes through the translator, which picks the Lua form from the value's
                // runtime type rather than using a primitive push.
                translator.Push(L, gen_to_be_invoked.RoleType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // RoleId is pushed with xLua's integer push, so Lua sees an integer and not a
                // float.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RoleId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MoveSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua number. Lua receives the plain value read from the object at the
                // moment of the call, not a live binding to it.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MoveSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ModelRadius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The radius is pushed as a Lua number, a single result.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ModelRadius);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ModelScale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The scale is pushed as a Lua number, a single result.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ModelScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AttackInterval(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The interval is pushed as a Lua number. Reading it twice from Lua calls the C#
                // getter twice.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.AttackInterval);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsCrit(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The crit flag becomes a Lua boolean, so Lua can test it directly with if.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCrit);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasHitAoe(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Same boolean push as IsCrit, used for the AOE flag.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasHitAoe);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HitAoeRange(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The AOE range is pushed as a Lua number. The wrapper does not check it against
                // HasHitAoe, so Lua reads whatever value the object reports.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.HitAoeRange);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Skills(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Skills goes through the translator, so Lua receives whatever representation the
                // translator gives the collection's runtime type.
                translator.Push(L, gen_to_be_invoked.Skills);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ALive(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Lua reads this under the name ALive, exactly as registered above. A Lua script
                // must use that spelling.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ALive);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HpRatio(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The ratio is handed to Lua as a number as-is, with no clamping or scaling done
                // here.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.HpRatio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FightMode(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // FightMode goes through the translator, the same route as RoleType.
                translator.Push(L, gen_to_be_invoked.FightMode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ShootRange(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // ShootRange is the last of the fifteen getters and is pushed as a Lua number.
                // Returning 1 tells Lua one value sits on the stack.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ShootRange);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
		
		
		
		
    }
}
