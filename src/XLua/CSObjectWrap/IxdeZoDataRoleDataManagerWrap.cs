/*
 * Exposes IxdeZo.Data.RoleDataManager to Lua through xLua. __Register builds an instance table and
 * a class table. The instance table maps 34 method names, plus getters and setters for
 * HeroDataLogic and MonsterDataLogic, to the static callbacks below. The class table holds the
 * constructor, UnderlyingSystemType and the static Me accessor. When Lua calls in, each callback
 * looks up the ObjectTranslator for the Lua state, takes the target object from stack slot 1 where
 * there is one, converts the remaining slots to C# arguments, calls the matching RoleDataManager
 * member and pushes any result. C# exceptions raised inside the try blocks are turned into Lua
 * errors carrying the exception text.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Wraps IxdeZo.Data.RoleDataManager so Lua scripts can call it. Every callback below reads its
    /// arguments from fixed Lua stack slots and returns how many values it left on the stack for
    /// Lua.
    /// </summary>
    public class IxdeZoDataRoleDataManagerWrap 
    {

        /// <summary>
        /// Every callback in this class is static, so Lua access never goes through an instance of
        /// this wrapper.
        /// </summary>
        public IxdeZoDataRoleDataManagerWrap() 
        {
        }
        /// <summary>
        /// Must run for a Lua state before scripts touch RoleDataManager, because it fills the
        /// tables xLua consults when Lua indexes a RoleDataManager object or the class table. Each
        /// name string is the key Lua code uses, so renaming one here changes the Lua-side name
        /// without touching the C# member it reaches.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator belongs to one Lua state and maps C# objects to their Lua userdata.
            // Every callback looks it up again from L instead of keeping a reference from
            // registration.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing numbers size the tables about to be filled: no metamethods, 34 methods,
            // 2 getters and 2 setters. They match the registrations below and should be kept in
            // step when entries are added or removed.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.RoleDataManager), L, translator, 0, 34, 2, 2, -1);
            // Each method entry binds a Lua-visible name to a static callback. Lua code calls
            // these with colon syntax, obj:InitRoleDataLogic(h, m), which places the object in
            // slot 1 and the arguments from slot 2 on, the layout every _m_ callback expects.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitRoleDataLogic", _m_InitRoleDataLogic);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitializeARoleData", _m_InitializeARoleData);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCritChance", _m_GetCritChance);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "DealHealWithAmount", _m_DealHealWithAmount);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "DealHealWithAmountNoLabel", _m_DealHealWithAmountNoLabel);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "DealDirectHurt", _m_DealDirectHurt);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "DealRoleDie", _m_DealRoleDie);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "RebornAndRestoreAllHP", _m_RebornAndRestoreAllHP);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessSkillHeal", _m_ProcessSkillHeal);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessSkillHealByPercent", _m_ProcessSkillHealByPercent);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitializeRoleDataManager", _m_InitializeRoleDataManager);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateLevelCoefficient", _m_CalculateLevelCoefficient);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateCritLevelCoefficient", _m_CalculateCritLevelCoefficient);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveATestHero", _m_GiveATestHero);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveSomeTestMonster", _m_GiveSomeTestMonster);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeAHero", _m_GiveMeAHero);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeSomeMonster", _m_GiveMeSomeMonster);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeBoss", _m_GiveMeBoss);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeDungeonBoss", _m_GiveMeDungeonBoss);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMePVPEnemey", _m_GiveMePVPEnemey);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeSomeSecretMonster", _m_GiveMeSomeSecretMonster);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeSecretBoss", _m_GiveMeSecretBoss);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeGuildBoss", _m_GiveMeGuildBoss);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeFriendHero", _m_GiveMeFriendHero);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeCoinMonster", _m_GiveMeCoinMonster);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeExpMonster", _m_GiveMeExpMonster);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessHit", _m_ProcessHit);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessSkillHit", _m_ProcessSkillHit);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartSkillHit", _m_StartSkillHit);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessSkillSelf", _m_ProcessSkillSelf);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGettingRoleBuff", _m_OnGettingRoleBuff);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLosingRoleBuff", _m_OnLosingRoleBuff);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGettingTeamBuff", _m_OnGettingTeamBuff);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLosingTeamBuff", _m_OnLosingTeamBuff);
            // Getter and setter entries let Lua read and assign HeroDataLogic and MonsterDataLogic
            // with plain field syntax, obj.HeroDataLogic, instead of method calls.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeroDataLogic", _g_get_HeroDataLogic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonsterDataLogic", _g_get_MonsterDataLogic);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeroDataLogic", _s_set_HeroDataLogic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MonsterDataLogic", _s_set_MonsterDataLogic);
            
			// Closes the instance registration. The null arguments pass no additional indexing
			// hooks beyond the entries registered above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.RoleDataManager), L, translator, null, null,
			    null, null, null);

            // Starts the class table that Lua treats as the type itself. __CreateInstance becomes
            // its constructor, and the three counts size one class field, one static getter and
            // one static setter, matching the entries that follow.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.RoleDataManager), L, __CreateInstance, 1, 1, 1);
			// Lets Lua code obtain the System.Type object for RoleDataManager from the class
			// table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.RoleDataManager));
			
			// Me is static, so its getter lives on the class table and Lua reads it from the
			// class, RoleDataManager.Me, rather than from an object.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Me", _g_get_Me);
            
			// The static setter sits beside the getter, so assigning RoleDataManager.Me from Lua
			// goes through _s_set_Me below.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "Me", _s_set_Me);
            
			// Finishes the class table, completing the registration started with
			// BeginClassRegister above.
			Utils.EndClassRegister(typeof(IxdeZo.Data.RoleDataManager), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.RoleDataManager gen_ret = new IxdeZo.Data.RoleDataManager();
                    // The new object goes to Lua as userdata, and returning 1 tells Lua that one
                    // result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
				
			}
			catch(System.Exception gen_e) {
				// The exception is concatenated through its ToString, so the Lua error message
				// carries the exception type, message and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			// Reached only when the argument count check above fails, not when the constructor
			// throws.
			return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.RoleDataManager constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitRoleDataLogic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver supplied by the colon call. The explicit cast assumes it is a
            // RoleDataManager and fails if it holds a different C# type.
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    // GetObject converts each slot to the interface type asked for; the result is
                    // then cast to that interface before the call.
                    IxdeZo.Data.IRoleHeroDataLogic _heroLogic = (IxdeZo.Data.IRoleHeroDataLogic)translator.GetObject(L, 2, typeof(IxdeZo.Data.IRoleHeroDataLogic));
                    IxdeZo.Data.IRoleMonsterDataLogic _monsterLogic = (IxdeZo.Data.IRoleMonsterDataLogic)translator.GetObject(L, 3, typeof(IxdeZo.Data.IRoleMonsterDataLogic));
                    
                    gen_to_be_invoked.InitRoleDataLogic( _heroLogic, _monsterLogic );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitializeARoleData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.DataInterface.IRoleData _baseData = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleData));
                    
                        IxdeZo.DataInterface.IRoleBehaviorData gen_ret = gen_to_be_invoked.InitializeARoleData( _baseData );
                        // Pushing before returning 1 is what makes the returned object visible to
                        // Lua; the count must match the number of values pushed.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCritChance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.Role.RoleCpt _A = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                    IxdeZo.Role.RoleCpt _B = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 3, typeof(IxdeZo.Role.RoleCpt));
                    
                        float gen_ret = gen_to_be_invoked.GetCritChance( _A, _B );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DealHealWithAmount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    // RoleHealData is read with the translator's generic Get overload into an out
                    // variable, not with GetObject and a cast; both statements share one line.
                    RoleHealData _healData;translator.Get(L, 2, out _healData);
                    IxdeZo.Role.RoleCpt _role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 3, typeof(IxdeZo.Role.RoleCpt));
                    
                    gen_to_be_invoked.DealHealWithAmount( _healData, _role );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DealHealWithAmountNoLabel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    RoleHealData _healData;translator.Get(L, 2, out _healData);
                    IxdeZo.Role.RoleCpt _role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 3, typeof(IxdeZo.Role.RoleCpt));
                    
                    gen_to_be_invoked.DealHealWithAmountNoLabel( _healData, _role );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DealDirectHurt(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    RoleDamageData _damage;translator.Get(L, 2, out _damage);
                    IxdeZo.Role.RoleCpt _hurted = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 3, typeof(IxdeZo.Role.RoleCpt));
                    
                    gen_to_be_invoked.DealDirectHurt( _damage, _hurted );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DealRoleDie(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.Role.RoleCpt _dier = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                    IxdeZo.Role.RoleCpt _killer = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 3, typeof(IxdeZo.Role.RoleCpt));
                    
                    gen_to_be_invoked.DealRoleDie( _dier, _killer );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RebornAndRestoreAllHP(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.Role.RoleCpt _role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                    
                    gen_to_be_invoked.RebornAndRestoreAllHP( _role );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessSkillHeal(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.SkillMessage _skillMsg = (IxdeZo.SkillMessage)translator.GetObject(L, 2, typeof(IxdeZo.SkillMessage));
                    
                    gen_to_be_invoked.ProcessSkillHeal( _skillMsg );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessSkillHealByPercent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.SkillMessage _skillMsg = (IxdeZo.SkillMessage)translator.GetObject(L, 2, typeof(IxdeZo.SkillMessage));
                    // lua_tonumber yields a double that is narrowed to float here. A numeric
                    // string such as "0.5" converts to 0.5, and a value that cannot be read as a
                    // number becomes 0, so a missing argument passes 0 rather than raising an
                    // error.
                    float _percent = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.ProcessSkillHealByPercent( _skillMsg, _percent );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitializeRoleDataManager(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                    gen_to_be_invoked.InitializeRoleDataManager(  );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateLevelCoefficient(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    int _lvl = LuaAPI.xlua_tointeger(L, 2);
                    
                        float gen_ret = gen_to_be_invoked.CalculateLevelCoefficient( _lvl );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateCritLevelCoefficient(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    int _lvl = LuaAPI.xlua_tointeger(L, 2);
                    
                        float gen_ret = gen_to_be_invoked.CalculateCritLevelCoefficient( _lvl );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveATestHero(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.DataInterface.IRoleData _baseData = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleData));
                    
                        IxdeZo.DataInterface.IRoleBehaviorData gen_ret = gen_to_be_invoked.GiveATestHero( _baseData );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveSomeTestMonster(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    System.Collections.Generic.List<IxdeZo.DataInterface.IRoleData> _roleDatas = (System.Collections.Generic.List<IxdeZo.DataInterface.IRoleData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.DataInterface.IRoleData>));
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveSomeTestMonster( _roleDatas );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeAHero(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        IxdeZo.DataInterface.IRoleBehaviorData gen_ret = gen_to_be_invoked.GiveMeAHero(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeSomeMonster(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeSomeMonster(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeBoss(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeBoss(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeDungeonBoss(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeDungeonBoss(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMePVPEnemey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMePVPEnemey(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeSomeSecretMonster(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeSomeSecretMonster(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeSecretBoss(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeSecretBoss(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeGuildBoss(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeGuildBoss(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeFriendHero(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeFriendHero(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeCoinMonster(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeCoinMonster(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeExpMonster(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> gen_ret = gen_to_be_invoked.GiveMeExpMonster(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessHit(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.HitMessage _hitMsg = (IxdeZo.HitMessage)translator.GetObject(L, 2, typeof(IxdeZo.HitMessage));
                    
                    gen_to_be_invoked.ProcessHit( _hitMsg );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessSkillHit(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.SkillMessage _skillMsg = (IxdeZo.SkillMessage)translator.GetObject(L, 2, typeof(IxdeZo.SkillMessage));
                    
                    gen_to_be_invoked.ProcessSkillHit( _skillMsg );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartSkillHit(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.SkillMessage _skillMsg = (IxdeZo.SkillMessage)translator.GetObject(L, 2, typeof(IxdeZo.SkillMessage));
                    
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.StartSkillHit( _skillMsg );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessSkillSelf(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.SkillMessage _skillMsg = (IxdeZo.SkillMessage)translator.GetObject(L, 2, typeof(IxdeZo.SkillMessage));
                    
                    gen_to_be_invoked.ProcessSkillSelf( _skillMsg );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnGettingRoleBuff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.Fight.RoleBuffData _roleBuff = (IxdeZo.Fight.RoleBuffData)translator.GetObject(L, 2, typeof(IxdeZo.Fight.RoleBuffData));
                    
                    gen_to_be_invoked.OnGettingRoleBuff( _roleBuff );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnLosingRoleBuff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.Fight.RoleBuffData _roleBuff = (IxdeZo.Fight.RoleBuffData)translator.GetObject(L, 2, typeof(IxdeZo.Fight.RoleBuffData));
                    
                    gen_to_be_invoked.OnLosingRoleBuff( _roleBuff );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnGettingTeamBuff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.Fight.RoleTeamBuffData _buffData = (IxdeZo.Fight.RoleTeamBuffData)translator.GetObject(L, 2, typeof(IxdeZo.Fight.RoleTeamBuffData));
                    IxdeZo.Role.RoleCpt _role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 3, typeof(IxdeZo.Role.RoleCpt));
                    
                    gen_to_be_invoked.OnGettingTeamBuff( _buffData, _role );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnLosingTeamBuff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
            try {
                #region Gen Code
                {
                    IxdeZo.Fight.RoleTeamBuffData _buffData = (IxdeZo.Fight.RoleTeamBuffData)translator.GetObject(L, 2, typeof(IxdeZo.Fight.RoleTeamBuffData));
                    IxdeZo.Role.RoleCpt _role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 3, typeof(IxdeZo.Role.RoleCpt));
                    
                    gen_to_be_invoked.OnLosingTeamBuff( _buffData, _role );
                    
                    
                    
                    return 0;
                }
                #endregion
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Me(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, IxdeZo.Data.RoleDataManager.Me);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeroDataLogic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HeroDataLogic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonsterDataLogic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MonsterDataLogic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Me(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.RoleDataManager.Me = (RoleData)translator.GetObject(L, 1, typeof(RoleData));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HeroDataLogic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HeroDataLogic = (IxdeZo.Data.IRoleHeroDataLogic)translator.GetObject(L, 2, typeof(IxdeZo.Data.IRoleHeroDataLogic));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MonsterDataLogic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.RoleDataManager gen_to_be_invoked = (IxdeZo.Data.RoleDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MonsterDataLogic = (IxdeZo.Data.IRoleMonsterDataLogic)translator.GetObject(L, 2, typeof(IxdeZo.Data.IRoleMonsterDataLogic));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
