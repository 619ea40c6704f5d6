/*
 * Exposes the game's RoleFxCpt component to Lua through XLua: eleven instance methods, a
 * constructor, and a class-level UnderlyingSystemType field. __Register has to run against a Lua
 * state before any script can use the type. After that, each method stub looks up the translator
 * for that state, reads the target object from stack slot 1 and converts the remaining slots into
 * C# arguments. It then calls the real method and returns 0, since every wrapped method is void.
 * Any C# exception thrown inside a stub's try block is reported back to Lua as a Lua error.
 * TriggerEffect is the only stub that checks the argument count and types before converting.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoRoleRoleFxCptWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction0 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction1 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction2 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction3 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction4 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction5 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction6 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction7 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction8 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction9 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction10 = null;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction11 = null;
        public IxdeZoRoleRoleFxCptWrap()
        {
        }
        
        /// <summary>
        /// Builds two tables. The object metatable holds the methods callable on instances. The
        /// class table holds the constructor and static members. In BeginObjectRegister, the
        /// numbers 0, 11, 0, 0 are the metamethod, method, getter and setter counts used to presize
        /// those tables, and 11 matches the RegisterFunc calls that follow.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Role.RoleFxCpt), L, translator, 0, 11, 0, 0, -1);
            
            // Each string is the key Lua code uses to call the method, so renaming a string breaks
            // every script that calls the old name.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowBuffHUDText", _m_ShowBuffHUDText);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SkillHitedEffect", _m_SkillHitedEffect);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TriggerEffect", _m_TriggerEffect);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TriggerDropFx", _m_TriggerDropFx);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartBuffEffect", _m_StartBuffEffect);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndBuffEffect", _m_EndBuffEffect);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearAllFx", _m_ClearAllFx);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowSkillProgressBar", _m_ShowSkillProgressBar);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChainFx", _m_ChainFx);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HideAllFx", _m_HideAllFx);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowAllFx", _m_ShowAllFx);
			
			
			// The trailing nulls mean no custom indexer callbacks are supplied, so Lua lookups on
			// an instance resolve only through the methods registered above.
			Utils.EndObjectRegister(typeof(IxdeZo.Role.RoleFxCpt), L, translator, null, null, null, null, null);

            // Makes __CreateInstance the function that runs when Lua calls the class table. The 1
            // is the class field count and matches the single RegisterObject below, while static
            // getters and setters are both 0.
            Utils.BeginClassRegister(typeof(IxdeZo.Role.RoleFxCpt), L, __CreateInstance, 1, 0, 0);
            // Lets Lua scripts read the System.Type of RoleFxCpt from the class table, for example
            // to pass it to APIs that expect a Type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Role.RoleFxCpt));
            
			
			
			
			// Must come after every class-level registration, because it completes the class table
			// that Begin opened.
			Utils.EndClassRegister(typeof(IxdeZo.Role.RoleFxCpt), L, translator);
        }
        
        /// <summary>
        /// When Lua calls the class table, the table itself sits in slot 1, so a top of 1 means no
        /// constructor arguments. For example, RoleFxCpt() gives gettop 1, pushes one new object
        /// and returns 1 result. RoleFxCpt(5) gives gettop 2, skips the branch and hits the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Role.RoleFxCpt gen_ret = new IxdeZo.Role.RoleFxCpt();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally. The return only
                // satisfies the C# signature, and the message carries the full exception text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Role.RoleFxCpt constructor!");
            
        }
        
        
        /// <summary>
        /// Slot 1 is the instance and slot 2 is the RoleSkillEffect, converted by the generic
        /// translator.Get. The number of arguments is not checked, so any extra Lua arguments are
        /// ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ShowBuffHUDText(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Reading the target happens before the try block, so only failures from argument
            // conversion and the call itself are turned into Lua errors below.
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    RoleSkillEffect _buff;translator.Get(L, 2, out _buff);
                    
                    gen_to_be_invoked.ShowBuffHUDText( _buff );
                    
                    
                    
                    // Zero results are returned because ShowBuffHUDText is void, so the Lua call
                    // yields nothing.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is converted with the untyped GetObject and then cast. A value of another type
        /// therefore throws InvalidCastException inside the try block and comes back to Lua as an
        /// error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SkillHitedEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    IxdeZo.Skill.RoleSkillData skillData = (IxdeZo.Skill.RoleSkillData)translator.GetObject(L, 2, typeof(IxdeZo.Skill.RoleSkillData));
                    
                    gen_to_be_invoked.SkillHitedEffect( skillData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This is the only overloaded method here, so the stub picks the overload from the
        /// argument count. The instance counts as one argument, which means two Lua arguments give
        /// a top of 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TriggerEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // For example, obj:TriggerEffect(fx, 0.5) gives count 3, slot 2 is assignable to
                // the enum and slot 3 is a number, so the two-argument overload runs with delay
                // 0.5f. If slot 3 is a string instead, this branch fails and so does the count-2
                // branch, which leads to the invalid-arguments error.
                if(gen_param_count == 3&&translator.Assignable<RoleBehaviourFxEnum>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    RoleBehaviourFxEnum behaviourFx;translator.Get(L, 2, out behaviourFx);
                    // lua_tonumber returns a double, which is narrowed to float for the delay
                    // parameter.
                    float delay = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.TriggerEffect( behaviourFx, delay );
                    
                    
                    
                    return 0;
                }
                // For example, obj:TriggerEffect(fx) gives count 2 and calls the single-argument
                // overload with no delay.
                if(gen_param_count == 2&&translator.Assignable<RoleBehaviourFxEnum>(L, 2))
                {
                    RoleBehaviourFxEnum behaviourFx;translator.Get(L, 2, out behaviourFx);
                    
                    gen_to_be_invoked.TriggerEffect( behaviourFx );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // This is reached only when no overload matched the count and slot types. Exceptions
            // from a matched call are reported separately by the catch block above.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Role.RoleFxCpt.TriggerEffect!");
        }
        
        /// <summary>
        /// Both arguments are read with translator.Get from slots 2 and 3 without checking the
        /// count or types, so a missing Lua argument is converted from nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TriggerDropFx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    IxdeZo.Data.EquipPos equipPos;translator.Get(L, 2, out equipPos);
                    IxdeZo.Data.MatchedHeroType hero;translator.Get(L, 3, out hero);
                    
                    gen_to_be_invoked.TriggerDropFx( equipPos, hero );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses the same RoleBehaviourFxEnum conversion as TriggerEffect, read from slot 2 without
        /// any type check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StartBuffEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    RoleBehaviourFxEnum fxType;translator.Get(L, 2, out fxType);
                    
                    gen_to_be_invoked.StartBuffEffect( fxType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes the same argument as StartBuffEffect. The two are registered as separate Lua
        /// methods, so scripts pass the same fxType to each.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_EndBuffEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    RoleBehaviourFxEnum fxType;translator.Get(L, 2, out fxType);
                    
                    gen_to_be_invoked.EndBuffEffect( fxType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Needs nothing but the instance in slot 1, and any further Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ClearAllFx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.ClearAllFx(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Both values are read with lua_tonumber and no type check. Under the Lua C API, a value
        /// that cannot be converted to a number reads as 0. For example,
        /// obj:ShowSkillProgressBar(0.5, 2) passes progress 0.5f and duration 2f, while passing "x"
        /// as the duration passes 0f.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ShowSkillProgressBar(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    float progress = (float)LuaAPI.lua_tonumber(L, 2);
                    float duration = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.ShowSkillProgressBar( progress, duration );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts two objects with GetObject and a cast, from slots 2 and 3. A wrongly typed
        /// value in either slot throws inside the try block and becomes a Lua error before ChainFx
        /// is ever called.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ChainFx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    IxdeZo.Skill.RoleSkillData skillData = (IxdeZo.Skill.RoleSkillData)translator.GetObject(L, 2, typeof(IxdeZo.Skill.RoleSkillData));
                    IxdeZo.Config.SkillBehaviorData behaviorData = (IxdeZo.Config.SkillBehaviorData)translator.GetObject(L, 3, typeof(IxdeZo.Config.SkillBehaviorData));
                    
                    gen_to_be_invoked.ChainFx( skillData, behaviorData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Needs only the instance, and extra Lua arguments are ignored. Its counterpart ShowAllFx
        /// is registered as a separate method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_HideAllFx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.HideAllFx(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Mirrors HideAllFx. It reads only slot 1 and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ShowAllFx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Role.RoleFxCpt gen_to_be_invoked = (IxdeZo.Role.RoleFxCpt)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.ShowAllFx(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
