/*
 * Exposes the IRoleLogic interface to Lua through xLua as four instance methods. The class table
 * only raises an error when called, because an interface cannot be constructed. Each method
 * wrapper takes the implementing object from stack slot 1 and converts any further slots into the
 * C# parameter types. It calls the implementation and pushes at most one result. Slot 2 and later
 * carry the Lua arguments in declared order. The out list of CallHelpers comes back to Lua as a
 * return value, not as an argument.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class IxdeZoDataInterfaceIRoleLogicWrap 
    {
        
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.DataInterface.IRoleLogic);
			// Four methods and no getters or setters are presized here, matching the four
			// METHOD_IDX registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeAHero", _m_GiveMeAHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeSomeMonster", _m_GiveMeSomeMonster);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessHit", _m_ProcessHit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CallHelpers", _m_CallHelpers);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.DataInterface.IRoleLogic));
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			return LuaAPI.luaL_error(L, "IxdeZo.DataInterface.IRoleLogic does not have a constructor!");
		}
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeAHero(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.DataInterface.IRoleLogic gen_to_be_invoked = (IxdeZo.DataInterface.IRoleLogic)translator.FastGetCSObj(L, 1);
            try {
            
            
            
                    IxdeZo.DataInterface.IRoleData gen_ret = gen_to_be_invoked.GiveMeAHero(  );
                    // The IRoleData result goes through the translator as one Lua value.
                    translator.Push(L, gen_ret);
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeSomeMonster(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.DataInterface.IRoleLogic gen_to_be_invoked = (IxdeZo.DataInterface.IRoleLogic)translator.FastGetCSObj(L, 1);
            try {
            
            
            
                    // The returned list is pushed as one value through the translator, so Lua
                    // receives the list object and not its items spread out as separate results.
                    System.Collections.Generic.List<IxdeZo.DataInterface.IRoleData> gen_ret = gen_to_be_invoked.GiveMeSomeMonster(  );
                    translator.Push(L, gen_ret);
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessHit(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.DataInterface.IRoleLogic gen_to_be_invoked = (IxdeZo.DataInterface.IRoleLogic)translator.FastGetCSObj(L, 1);
            try {
            IxdeZo.DataInterface.IRoleData roleData = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleData));
            IxdeZo.DataInterface.ISkillData skillData = (IxdeZo.DataInterface.ISkillData)translator.GetObject(L, 3, typeof(IxdeZo.DataInterface.ISkillData));
            IxdeZo.DataInterface.IRoleData beHitRoleData = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 4, typeof(IxdeZo.DataInterface.IRoleData));
            // lua_tonumber gives 0 when slot 5 is missing or cannot be read as a number. For
            // example, omitting the fifth argument yields a hitInterval of 0. A string such as
            // "0.5" converts to 0.5. The double is narrowed to float before the call.
            float hitInterval = (float)LuaAPI.lua_tonumber(L, 5);
            
            
                    gen_to_be_invoked.ProcessHit( roleData, skillData, beHitRoleData, hitInterval );
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // ProcessHit returns nothing, so the wrapper reports zero results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CallHelpers(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.DataInterface.IRoleLogic gen_to_be_invoked = (IxdeZo.DataInterface.IRoleLogic)translator.FastGetCSObj(L, 1);
            try {
            IxdeZo.DataInterface.IRoleData sender = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleData));
            IxdeZo.DataInterface.ISkillData skill = (IxdeZo.DataInterface.ISkillData)translator.GetObject(L, 3, typeof(IxdeZo.DataInterface.ISkillData));
            // Lua passes only sender and skill. The out list is filled by the implementation and
            // then pushed as the single Lua result, which is why the wrapper returns 1.
            System.Collections.Generic.List<IxdeZo.DataInterface.IRoleData> helpers;
                gen_to_be_invoked.CallHelpers( sender, skill, out helpers );
                    translator.Push(L, helpers);
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
		
		
		
		
    }
}
