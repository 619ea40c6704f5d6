/*
 * Exposes the RoleCpt component to Lua. __Register fills the object tables with 48 method
 * callbacks, 20 property getters and 11 property setters, then sets up a class table whose
 * constructor hook only raises an error. Each callback is a static function that Lua calls with
 * the target object in stack slot 1 and any arguments after it. The callback looks up the
 * translator for the current state, converts the arguments, calls the matching RoleCpt member and
 * pushes any result; its return value is how many results it pushed. Any .NET exception is caught
 * and raised again as a Lua error, so a C# failure reaches the Lua caller as an ordinary Lua
 * error. __Register has to run against a state before Lua code can reach any of these callbacks.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members: the registration entry point and one callback per exposed RoleCpt
    /// member. No state is kept between calls; each callback reads everything it needs from the
    /// stack and the translator pool.
    /// </summary>
    public class IxdeZoRoleRoleCptWrap 
    {
        /// <summary>
        /// Installs the Lua bindings for RoleCpt in two bracketed phases: object members between
        /// BeginObjectRegister and EndObjectRegister, then class-level entries between
        /// BeginClassRegister and EndClassRegister. The RegisterFunc calls inside each pair use
        /// index constants that point at tables the Begin call prepared, so they only work between
        /// a Begin and its End.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is looked up per state and used by every Begin, End and
            // RegisterObject call below, so all registrations land in the same state's tables.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // This one Type value is used for both the object and the class registration, and is
            // also published on the class table as UnderlyingSystemType.
            System.Type type = typeof(IxdeZo.Role.RoleCpt);
            // The four counts are the totals registered below: 0 metamethods, 48 methods, 20
            // getters and 11 setters, and they size the tables prepared here. Adding or removing a
            // RegisterFunc line should change the matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 48, 20, 11);
            
            // Each string is the exact key Lua code looks up, for example role:OnStart(), so these
            // names must match what scripts call, character for character. Every method callback
            // reads self from slot 1, so a colon call or an explicit self argument both work.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitializePets", _m_InitializePets);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdatePets", _m_UpdatePets);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LookAtHero", _m_LookAtHero);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TriggerStun", _m_TriggerStun);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CanTriggerStun", _m_CanTriggerStun);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceBack", _m_ForceBack);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceRoleBack", _m_ForceRoleBack);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseForceBackSkill", _m_UseForceBackSkill);
            // TriggerFakeDead takes one number and returns nothing, while the FakeDead entry on
            // the next line serves two C# overloads through a single callback that picks one by
            // argument count.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TriggerFakeDead", _m_TriggerFakeDead);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FakeDead", _m_FakeDead);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLifeBar", _m_SetLifeBar);
            // The name is kept exactly as the C# member spells it, because Lua table lookups are
            // exact string matches.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateOwerName", _m_UpdateOwerName);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEnemy", _m_SetEnemy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttackOn", _m_AttackOn);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttackOff", _m_AttackOff);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckIsAIOn", _m_CheckIsAIOn);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartMove", _m_StartMove);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopMove", _m_StopMove);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartHowl", _m_StartHowl);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsHowling", _m_IsHowling);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InAttacking", _m_InAttacking);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttackOnceStart", _m_AttackOnceStart);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttackOnceEnd", _m_AttackOnceEnd);
            // TriggerSkill and TriggerDirectSkill both take a RoleSkillData argument but map to
            // different callbacks and different C# methods.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TriggerSkill", _m_TriggerSkill);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TriggerDirectSkill", _m_TriggerDirectSkill);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsCastingSkill", _m_IsCastingSkill);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterIdle", _m_EnterIdle);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dead", _m_Dead);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DropCoinAndRxp", _m_DropCoinAndRxp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Stuned", _m_Stuned);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StunedEnd", _m_StunedEnd);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HideBody", _m_HideBody);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowBody", _m_ShowBody);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Recycle", _m_Recycle);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reborn", _m_Reborn);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndGuildBossFight", _m_EndGuildBossFight);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DeadAnimationOff", _m_DeadAnimationOff);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnHit", _m_OnHit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnShoot", _m_OnShoot);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSkill", _m_OnSkill);
            // SummonRolesAround is the only method here that takes a list argument.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SummonRolesAround", _m_SummonRolesAround);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnFootSound", _m_OnFootSound);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAttackSound1", _m_OnAttackSound1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAttackSound2", _m_OnAttackSound2);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCriticalSound", _m_OnCriticalSound);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopAI", _m_StopAI);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartAI", _m_StartAI);
            // Getter entries: reading a field such as role.CenterPos from Lua runs the getter
            // callback with the object in slot 1 and yields the single value it pushes.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CenterPos", _g_get_CenterPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsAIOn", _g_get_IsAIOn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleFxCpt", _g_get_RoleFxCpt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NearLimit", _g_get_NearLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FollowNearLimit", _g_get_FollowNearLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BlockID", _g_get_BlockID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LifeBarOn", _g_get_LifeBarOn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleBehaviorData", _g_get_RoleBehaviorData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleData", _g_get_RoleData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EnemyRoleCpt", _g_get_EnemyRoleCpt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TeamID", _g_get_TeamID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LifeBarPos", _g_get_LifeBarPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HitedFxPos", _g_get_HitedFxPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeadPos", _g_get_HeadPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BulletPos", _g_get_BulletPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ModelSize", _g_get_ModelSize);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FootSmokeFx", _g_get_FootSmokeFx);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsStuned", _g_get_IsStuned);
            // m_LifeBarOn is registered under its own name next to LifeBarOn; only m_LifeBarOn
            // gets a setter below, so Lua sees them as two separate entries.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_LifeBarOn", _g_get_m_LifeBarOn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Pets", _g_get_Pets);
            
			
			// Setters cover 11 of the 20 getters. CenterPos, IsAIOn, RoleFxCpt, NearLimit,
			// FollowNearLimit, LifeBarOn, RoleData, EnemyRoleCpt and TeamID get no setter here, so
			// Lua can read them through these bindings but no assignment callback exists for them.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "BlockID", _s_set_BlockID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RoleBehaviorData", _s_set_RoleBehaviorData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LifeBarPos", _s_set_LifeBarPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HitedFxPos", _s_set_HitedFxPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeadPos", _s_set_HeadPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BulletPos", _s_set_BulletPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ModelSize", _s_set_ModelSize);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FootSmokeFx", _s_set_FootSmokeFx);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsStuned", _s_set_IsStuned);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_LifeBarOn", _s_set_m_LifeBarOn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Pets", _s_set_Pets);
            
			// Closes the object side of the registration; the null arguments mean no extra indexer
			// callbacks are supplied for RoleCpt.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class side uses __CreateInstance as the constructor hook. The counts 1, 0, 0
		    // mean one class field and no static getters or setters, which matches the single
		    // RegisterObject call below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            // Puts the Type object itself on the class table under UnderlyingSystemType, the only
            // class-level entry registered.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			// Closes the class registration; after this, Lua scripts can use both the object
			// members and the class table.
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// The MonoPInvokeCallback attribute marks the static method as a callback that native Lua
        /// code calls through a function pointer, which ahead-of-time compiled platforms need in
        /// order to allow that call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            // Calling the class table as a constructor from Lua always ends here with an error, so
            // RoleCpt objects can only reach Lua by being pushed from C#, for example through the
            // EnemyRoleCpt getter.
            return LuaDLL.Lua.luaL_error(L, "IxdeZo.Role.RoleCpt does not have a constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStart(IntPtr L)
        {
			// Everything from the translator lookup to the call sits inside the try, so a failure
			// at any step, including an exception thrown inside OnStart itself, goes to the catch.
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the target object. The cast throws if Lua passed some other C#
                // object, and a null result makes the call below throw; both cases end in the
                // catch.
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                gen_to_be_invoked.OnStart(  );
                
                
                
                // No results are pushed, so in Lua the call evaluates to nothing.
                return 0;
            } catch(System.Exception gen_e) {
                // Raises a Lua error whose message is the prefix plus Exception.ToString(), which
                // includes the exception type, message and stack trace. luaL_error does not return
                // normally, so the return value only satisfies the signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitializePets(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The same self lookup as OnStart; InitializePets takes no further arguments, and
                // any extra values Lua passes stay on the stack unread.
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Forwards with no arguments and pushes nothing back; any exception raised here
                // becomes a Lua error in the catch.
                gen_to_be_invoked.InitializePets(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdatePets(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Same shape as InitializePets: self only and no result. The wrapper keeps no
                // state, so the order of InitializePets and UpdatePets calls is entirely up to the
                // Lua caller.
                gen_to_be_invoked.UpdatePets(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LookAtHero(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // No arguments and no return value; whatever LookAtHero does to the object happens
                // on the C# side before control goes back to Lua.
                gen_to_be_invoked.LookAtHero(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TriggerStun(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // TriggerStun pushes nothing back; a script that needs to check first can use the
                // CanTriggerStun method registered next to it.
                gen_to_be_invoked.TriggerStun(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CanTriggerStun(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                    // The bool result is pushed as a Lua boolean, and returning 1 tells Lua to
                    // take exactly that one value, so `if role:CanTriggerStun() then` sees a real
                    // true or false.
                    bool gen_ret = gen_to_be_invoked.CanTriggerStun(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ForceBack(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // The arguments are positional: slot 2 is the shooter, slot 3 the speed and slot 4
                // the time. The shooter is converted through GetObject and cast back to RoleCpt,
                // so any RoleCpt that Lua got from C# can be passed.
                IxdeZo.Role.RoleCpt _shooter = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                // lua_tonumber gives 0 for a value that is neither a number nor a numeric string,
                // so a missing speed arrives as 0 instead of raising an error. The double is then
                // narrowed to float, which keeps about seven significant digits.
                float _speed = (float)LuaAPI.lua_tonumber(L, 3);
                // Time uses the same conversion from slot 4. Neither value is range-checked here,
                // so zero or negative numbers reach ForceBack unchanged.
                float _time = (float)LuaAPI.lua_tonumber(L, 4);
                
                gen_to_be_invoked.ForceBack( _shooter, _speed, _time );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ForceRoleBack(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Unlike the object arguments, the direction is read into a local Vector3 through
                // the translator's typed Get with an out parameter, not cast from GetObject.
                UnityEngine.Vector3 _hitMoveDir;translator.Get(L, 2, out _hitMoveDir);
                float _speed = (float)LuaAPI.lua_tonumber(L, 3);
                float _time = (float)LuaAPI.lua_tonumber(L, 4);
                
                // The wrapper only takes the IEnumerator that ForceRoleBack returns and never
                // calls MoveNext on it; advancing it is left to whatever Lua code receives it.
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.ForceRoleBack( _hitMoveDir, _speed, _time );
                // Push wraps the enumerator as a Lua value, and returning 1 hands it back as the
                // call's single result.
                translator.Push(L, gen_ret);
                    
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseForceBackSkill(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // One float from slot 2; because of lua_tonumber, a non-number such as nil arrives
                // as 0.
                float force = (float)LuaAPI.lua_tonumber(L, 2);
                
                gen_to_be_invoked.UseForceBackSkill( force );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TriggerFakeDead(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // The time comes from slot 2 with the same number conversion. This method returns
                // nothing, unlike the two-argument FakeDead below, which hands back an enumerator.
                float time = (float)LuaAPI.lua_tonumber(L, 2);
                
                gen_to_be_invoked.TriggerFakeDead( time );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FakeDead(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
            
            
                // The overload is chosen by stack size: a top of 1 means only self was passed,
                // which selects the parameterless FakeDead.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    gen_to_be_invoked.FakeDead(  );
                    
                    
                    
                    return 0;
                }
                // The two-argument overload is picked only when exactly three values are present
                // and slots 2 and 3 are Lua numbers by type. lua_type reports a numeric string
                // such as "2" as a string, so role:FakeDead("2", 0.5) does not match and falls
                // through to the error below.
                if (LuaAPI.lua_gettop(L) == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    float _time = (float)LuaAPI.lua_tonumber(L, 2);
                    float _rate = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        // For example, role:FakeDead(1.5, 0.5) gives a top of 3 with two numbers,
                        // so this overload runs with time 1.5 and rate 0.5, and the returned
                        // enumerator becomes the one result.
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.FakeDead( _time, _rate );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // Exceptions from either branch, including one thrown inside FakeDead, come here
                // and carry the c# exception prefix.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when neither branch returned, for example role:FakeDead(2) with two
            // stack values, or a call with four values. This error is raised outside the try, so
            // its message has no c# exception prefix.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Role.RoleCpt.FakeDead!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLifeBar(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to the ULifeBar component type; if Lua passed an object of
                // another type, the cast throws and the catch reports it.
                UHUD.ULifeBar _component = (UHUD.ULifeBar)translator.GetObject(L, 2, typeof(UHUD.ULifeBar));
                
                gen_to_be_invoked.SetLifeBar( _component );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateOwerName(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // UpdateOwerName takes no arguments and returns nothing; its name is used as it
                // stands in C#.
                gen_to_be_invoked.UpdateOwerName(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetEnemy(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // The enemy is converted with GetObject against RoleCpt, the same way as the
                // shooter argument of ForceBack.
                IxdeZo.Role.RoleCpt _enemyRoleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                
                gen_to_be_invoked.SetEnemy( _enemyRoleCpt );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AttackOn(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // AttackOn and AttackOff are separate Lua calls with no arguments. This wrapper
                // records nothing between them, so pairing them is left to the calling script.
                gen_to_be_invoked.AttackOn(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AttackOff(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // The counterpart of AttackOn, with the same self-only shape and no result.
                gen_to_be_invoked.AttackOff(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckIsAIOn(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                    // This is a method call that returns a Lua boolean. It is registered
                    // separately from the IsAIOn getter, so Lua can write either
                    // role:CheckIsAIOn() or role.IsAIOn; each reaches a different C# member.
                    bool gen_ret = gen_to_be_invoked.CheckIsAIOn(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartMove(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // StartMove and StopMove take no arguments; any movement state lives inside
                // RoleCpt, not in these wrappers.
                gen_to_be_invoked.StartMove(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopMove(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Self only and no result, matching StartMove.
                gen_to_be_invoked.StopMove(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartHowl(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // StartHowl pushes nothing back; IsHowling, the next wrapper, is the way to query
                // afterwards.
                gen_to_be_invoked.StartHowl(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsHowling(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                    // One boolean result, pushed the same way as the other Is- and Can- queries in
                    // this class.
                    bool gen_ret = gen_to_be_invoked.IsHowling(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InAttacking(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                    // InAttacking is a method with no arguments, so Lua must call it as
                    // role:InAttacking(); reading role.InAttacking gives back the function, not
                    // the bool.
                    bool gen_ret = gen_to_be_invoked.InAttacking(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AttackOnceStart(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // AttackOnceStart and AttackOnceEnd are two separate calls with no arguments, and
                // neither returns anything to Lua.
                gen_to_be_invoked.AttackOnceStart(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AttackOnceEnd(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // The counterpart of AttackOnceStart; nothing here checks that the start call came
                // first.
                gen_to_be_invoked.AttackOnceEnd(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TriggerSkill(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Slot 2 is cast to RoleSkillData. The local is named directSkillData both here
                // and in the TriggerDirectSkill wrapper, but the two wrappers forward to different
                // C# methods.
                IxdeZo.Skill.RoleSkillData directSkillData = (IxdeZo.Skill.RoleSkillData)translator.GetObject(L, 2, typeof(IxdeZo.Skill.RoleSkillData));
                
                gen_to_be_invoked.TriggerSkill( directSkillData );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TriggerDirectSkill(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                IxdeZo.Skill.RoleSkillData directSkillData = (IxdeZo.Skill.RoleSkillData)translator.GetObject(L, 2, typeof(IxdeZo.Skill.RoleSkillData));
                
                // Same conversion of slot 2 as TriggerSkill, forwarded to TriggerDirectSkill
                // instead.
                gen_to_be_invoked.TriggerDirectSkill( directSkillData );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsCastingSkill(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                    // Pushes the bool result as the single return value.
                    bool gen_ret = gen_to_be_invoked.IsCastingSkill(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnterIdle(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Self only, with nothing pushed back to Lua.
                gen_to_be_invoked.EnterIdle(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Dead(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Dead takes no arguments here; whatever coins or experience are dropped are
                // passed separately through DropCoinAndRxp.
                gen_to_be_invoked.Dead(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DropCoinAndRxp(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Both amounts are read with xlua_tointeger into int. Slot 2 feeds the first
                // parameter and slot 3 the second, so swapping the order in Lua swaps the values.
                int dropCoin = LuaAPI.xlua_tointeger(L, 2);
                int dropExp = LuaAPI.xlua_tointeger(L, 3);
                
                gen_to_be_invoked.DropCoinAndRxp( dropCoin, dropExp );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Stuned(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Stuned is a method, separate from the IsStuned property whose setter is
                // registered above; this wrapper does not read or write IsStuned itself.
                gen_to_be_invoked.Stuned(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StunedEnd(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // The counterpart of Stuned, with no arguments and no result.
                gen_to_be_invoked.StunedEnd(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HideBody(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // HideBody and ShowBody are separate calls with no arguments; the wrappers keep no
                // record of which one ran last.
                gen_to_be_invoked.HideBody(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowBody(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Self only, with no result, like HideBody.
                gen_to_be_invoked.ShowBody(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Recycle(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Recycle and Reborn each forward with no arguments; calling through these
                // wrappers after Recycle still needs a RoleCpt in slot 1 that the cast accepts.
                gen_to_be_invoked.Recycle(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Reborn(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Self only, with no result.
                gen_to_be_invoked.Reborn(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EndGuildBossFight(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Forwards with no arguments and pushes nothing.
                gen_to_be_invoked.EndGuildBossFight(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DeadAnimationOff(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Self only, with no result.
                gen_to_be_invoked.DeadAnimationOff(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnHit(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // OnHit, OnShoot and OnSkill share the same self-only shape with no result, so
                // each can be called from Lua as role:OnHit() and so on.
                gen_to_be_invoked.OnHit(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnShoot(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Same shape as OnHit.
                gen_to_be_invoked.OnShoot(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnSkill(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Same shape as OnHit and OnShoot.
                gen_to_be_invoked.OnSkill(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SummonRolesAround(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // The argument is converted to a List of IRoleBehaviorData through GetObject and
                // then cast; if the conversion yields an object of another type, the cast throws
                // into the catch.
                System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData> roleDataList = (System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.DataInterface.IRoleBehaviorData>));
                
                gen_to_be_invoked.SummonRolesAround( roleDataList );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnFootSound(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // The four sound callbacks that follow all take only self and return nothing.
                gen_to_be_invoked.OnFootSound(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAttackSound1(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Same shape as OnFootSound.
                gen_to_be_invoked.OnAttackSound1(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAttackSound2(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Same shape as OnAttackSound1, but it forwards to a separate C# method.
                gen_to_be_invoked.OnAttackSound2(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnCriticalSound(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // Self only, with no result.
                gen_to_be_invoked.OnCriticalSound(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopAI(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // StopAI and StartAI are plain calls; their effect can be read back through the
                // IsAIOn getter or the CheckIsAIOn method.
                gen_to_be_invoked.StopAI(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartAI(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
            
                // The counterpart of StopAI, with no arguments and no result.
                gen_to_be_invoked.StartAI(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CenterPos(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// PushUnityEngineVector3 is the translator's Vector3-specific push; the getters
				// below use the general Push for their object values.
				translator.PushUnityEngineVector3(L, gen_to_be_invoked.CenterPos);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Getters return 1 from outside the try: the success path falls through to it, while
            // an exception returns through luaL_error in the catch.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsAIOn(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// The bool property is pushed as a Lua boolean; no setter is registered for
				// IsAIOn.
				LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsAIOn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleFxCpt(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// The component is pushed as a C# object; it is read-only through these bindings.
				translator.Push(L, gen_to_be_invoked.RoleFxCpt);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NearLimit(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// lua_pushnumber takes a double, so the float NearLimit is widened without loss;
				// for example 2.5f reads as 2.5 in Lua.
				LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NearLimit);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FollowNearLimit(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Widened from float to double like NearLimit, so values such as 0.1f show their
				// float rounding in Lua, about 0.10000000149.
				LuaAPI.lua_pushnumber(L, gen_to_be_invoked.FollowNearLimit);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BlockID(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// The int is pushed with xlua_pushinteger, the same conversion the BlockID setter
				// uses in reverse.
				LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BlockID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LifeBarOn(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Read-only here; m_LifeBarOn, not this property, is the one that has a setter.
				LuaAPI.lua_pushboolean(L, gen_to_be_invoked.LifeBarOn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleBehaviorData(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// The getter pushes whatever object RoleBehaviorData currently holds; the setter
				// below accepts any object that implements IRoleBehaviorData.
				translator.Push(L, gen_to_be_invoked.RoleBehaviorData);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleData(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// RoleData has only a getter, unlike RoleBehaviorData.
				translator.Push(L, gen_to_be_invoked.RoleData);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EnemyRoleCpt(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// No setter is registered for EnemyRoleCpt; among these bindings, the only member
				// that takes an enemy is the SetEnemy method.
				translator.Push(L, gen_to_be_invoked.EnemyRoleCpt);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TeamID(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// TeamID is an int pushed with xlua_pushinteger; no setter is registered, so Lua
				// cannot assign it through these bindings.
				LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TeamID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LifeBarPos(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Each of the four position getters pushes a Transform object, and each one has a
				// matching setter below.
				translator.Push(L, gen_to_be_invoked.LifeBarPos);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HitedFxPos(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Same Transform push as LifeBarPos.
				translator.Push(L, gen_to_be_invoked.HitedFxPos);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeadPos(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Same Transform push, for HeadPos.
				translator.Push(L, gen_to_be_invoked.HeadPos);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BulletPos(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Same Transform push, for BulletPos.
				translator.Push(L, gen_to_be_invoked.BulletPos);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ModelSize(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// ModelSize is pushed with the general Push, but the setter reads it back with the
				// translator's typed Get rather than GetObject.
				translator.Push(L, gen_to_be_invoked.ModelSize);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FootSmokeFx(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Pushes the ParticleSystem object; its setter below casts slot 2 back to
				// ParticleSystem.
				translator.Push(L, gen_to_be_invoked.FootSmokeFx);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsStuned(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Pushes the current bool; the setter below changes it directly, without going
				// through the Stuned or StunedEnd methods.
				LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsStuned);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_LifeBarOn(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// Same boolean push as LifeBarOn, but for the separately exposed m_LifeBarOn
				// member.
				LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_LifeBarOn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Pets(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
				// The dictionary is keyed by int and holds PetCpt values, and is pushed as one C#
				// object.
				translator.Push(L, gen_to_be_invoked.Pets);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BlockID(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Setters find the new value in slot 2, after the object in slot 1; xlua_tointeger
                // converts it for the int BlockID.
                gen_to_be_invoked.BlockID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because an assignment in Lua expects no results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RoleBehaviorData(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // The value is cast to the IRoleBehaviorData interface, so any C# object that
                // implements it can be assigned, and an object that does not makes the cast throw.
                gen_to_be_invoked.RoleBehaviorData = (IxdeZo.DataInterface.IRoleBehaviorData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleBehaviorData));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LifeBarPos(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Slot 2 must convert to a Transform; another type makes the cast throw into the
                // catch.
                gen_to_be_invoked.LifeBarPos = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HitedFxPos(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Same Transform conversion as LifeBarPos.
                gen_to_be_invoked.HitedFxPos = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HeadPos(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Same Transform conversion, assigned to HeadPos.
                gen_to_be_invoked.HeadPos = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BulletPos(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Same Transform conversion, assigned to BulletPos.
                gen_to_be_invoked.BulletPos = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ModelSize(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // ModelSize is read into a typed local through translator.Get and then assigned.
                // This is the same out-parameter path ForceRoleBack uses for its Vector3, not a
                // cast from GetObject.
                RoleModeSize gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ModelSize = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FootSmokeFx(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Slot 2 is cast to ParticleSystem before it is stored.
                gen_to_be_invoked.FootSmokeFx = (UnityEngine.ParticleSystem)translator.GetObject(L, 2, typeof(UnityEngine.ParticleSystem));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsStuned(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so
                // role.IsStuned = 0 stores true.
                gen_to_be_invoked.IsStuned = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_LifeBarOn(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // The same truthiness rule applies here: assigning nil or false turns it off,
                // while 0 or an empty string turns it on.
                gen_to_be_invoked.m_LifeBarOn = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Pets(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Role.RoleCpt gen_to_be_invoked = (IxdeZo.Role.RoleCpt)translator.FastGetCSObj(L, 1);
                // Assigns the converted dictionary to Pets as a whole; the wrapper does not add or
                // remove individual entries.
                gen_to_be_invoked.Pets = (System.Collections.Generic.Dictionary<int, IxdeZo.Role.PetCpt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Role.PetCpt>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
