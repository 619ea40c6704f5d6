/*
 * Connects Lua scripts to one C# stage controller type. A registration routine installs instance
 * methods, property readers and property writers for that type, plus a constructor and one
 * class-level entry. Static callbacks then move values between the Lua stack and the C# object. On
 * each Lua call, the matching callback looks up the translator for the current state, takes the
 * receiver from stack index 1, converts any argument at index 2, invokes the member, and pushes
 * back any result. No state is kept between calls. The callbacks are reachable from Lua only
 * through the names the registration routine installs.
 */
using System;
using System.Collections.Generic;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using UnityEngine;
using UnityEngine.UI;
using XLua.LuaDLL;




namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Stage.StageShell to Lua. It exposes 39 instance methods, 30 readable members
    /// and 26 writable members, plus a parameterless constructor on the class table. Every wrapper
    /// turns a C# exception into a Lua error whose message begins with "c# exception:".
    /// </summary>
    public class IxdeZoStageStageShellWrap 
    {
        /// <summary>
        /// Carries no fields; every binding in this class is static, so nothing here depends on an
        /// instance of it.
        /// </summary>
        public IxdeZoStageStageShellWrap(){
		}
        /// <summary>
        /// Installs the bindings in two bracketed phases. The object phase, between
        /// BeginObjectRegister and EndObjectRegister, registers per-instance methods, readers and
        /// writers. The class phase, between BeginClassRegister and EndClassRegister, registers the
        /// constructor and the class-level entry. Each Begin call is closed by its End call before
        /// the next phase opens.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
		    // The translator tied to this Lua state is passed to both Begin and End calls in each
		    // phase, so all registrations below go through the same translator.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 39, 30 and 26 equal the number of METHOD_IDX, GETTER_IDX and SETTER_IDX
            // registrations that follow. Adding or removing a RegisterFunc line without updating
            // the matching count leaves the two out of step.
            Utils.BeginObjectRegister(typeof(IxdeZo.Stage.StageShell), L, translator, 0, 39, 30, 26, -1);
			
			
			// Lua-side names mirror the C# member names letter for letter, including spellings
			// such as Enemey, so Lua code must use them exactly as written here. Each name points
			// at the static wrapper carrying the same name with an _m_ prefix.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetChallengeAvailable", _m_GetChallengeAvailable);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Start", _m_Start);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddFriendHero", _m_AddFriendHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartSecret", _m_StartSecret);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PendingExitSecret", _m_PendingExitSecret);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ExitSecret", _m_ExitSecret);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableAutoSkill", _m_EnableAutoSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisableAutoSkill", _m_DisableAutoSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestAGhost", _m_RequestAGhost);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGetGhostResponse", _m_OnGetGhostResponse);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddGhostHero", _m_AddGhostHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveCurrentGhost", _m_RemoveCurrentGhost);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGhostHeroClick", _m_OnGhostHeroClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartFightGhostEnemey", _m_StartFightGhostEnemey);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartDefendGhostEnemey", _m_StartDefendGhostEnemey);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CanBeInvaded", _m_CanBeInvaded);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetGame", _m_ResetGame);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseGame", _m_PauseGame);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResumeGame", _m_ResumeGame);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnChatRoomShow", _m_OnChatRoomShow);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnChatRoomClose", _m_OnChatRoomClose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopHeroAI", _m_StopHeroAI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartHeroAI", _m_StartHeroAI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopMonsterAI", _m_StopMonsterAI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartMonsterAI", _m_StartMonsterAI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseHeroSkill", _m_UseHeroSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearAllMonsters", _m_ClearAllMonsters);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartBossFight", _m_StartBossFight);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartDungeonBossFight", _m_StartDungeonBossFight);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPVPFight", _m_StartPVPFight);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartSecretBossFight", _m_StartSecretBossFight);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartGuildBossFight", _m_StartGuildBossFight);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchVisualScene", _m_SwitchVisualScene);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchSceneOnHeroDead", _m_SwitchSceneOnHeroDead);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchSceneOnHeroRevive", _m_SwitchSceneOnHeroRevive);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGotoNextRoom", _m_OnGotoNextRoom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnEnemyBorn", _m_OnEnemyBorn);
			
			
			// Thirty readers are installed, four more than writers. Playing, PendingAnyBoss,
			// PendingBoss and GuildBossFightCountDown can be read from Lua but have no writer
			// below. PendingBoss and m_PendingBoss are separate entries bound to separate members.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleManagerLogic", _g_get_RoleManagerLogic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Playing", _g_get_Playing);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PendingAnyBoss", _g_get_PendingAnyBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PendingBoss", _g_get_PendingBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildBossFightCountDown", _g_get_GuildBossFightCountDown);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingSecretBoss", _g_get_m_PendingSecretBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingBoss", _g_get_m_PendingBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingBossCountDown", _g_get_m_PendingBossCountDown);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingDungeonBoss", _g_get_m_PendingDungeonBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingPVPEnemey", _g_get_m_PendingPVPEnemey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingInvadingGhostEnemey", _g_get_m_PendingInvadingGhostEnemey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingGhostEnemey", _g_get_m_PendingGhostEnemey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingGuildBoss", _g_get_m_PendingGuildBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EnemyPosList", _g_get_EnemyPosList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsStart", _g_get_IsStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GamePaused", _g_get_GamePaused);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_pendingStartSecret", _g_get_m_pendingStartSecret);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentStageType", _g_get_CurrentStageType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingExitSecrect", _g_get_m_PendingExitSecrect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShowBossIntroFlag", _g_get_ShowBossIntroFlag);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PendingEnemyBorn", _g_get_m_PendingEnemyBorn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FightingBoss", _g_get_m_FightingBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FightingDungeonBoss", _g_get_m_FightingDungeonBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FightingPVPEnemey", _g_get_m_FightingPVPEnemey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FightingMonsterGroup", _g_get_m_FightingMonsterGroup);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FightingSecretMonsterGroup", _g_get_m_FightingSecretMonsterGroup);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FightingSecretBoss", _g_get_m_FightingSecretBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_InvadingGhostEnemey", _g_get_m_InvadingGhostEnemey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_DefendingGhostEnemey", _g_get_m_DefendingGhostEnemey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FightingGuildBoss", _g_get_m_FightingGuildBoss);
            
			// Writers reuse their readers' names, so a Lua assignment such as shell.IsStart = true
			// is routed to _s_set_IsStart. The four reader-only names listed above have no entry
			// in this block.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RoleManagerLogic", _s_set_RoleManagerLogic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingSecretBoss", _s_set_m_PendingSecretBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingBoss", _s_set_m_PendingBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingBossCountDown", _s_set_m_PendingBossCountDown);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingDungeonBoss", _s_set_m_PendingDungeonBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingPVPEnemey", _s_set_m_PendingPVPEnemey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingInvadingGhostEnemey", _s_set_m_PendingInvadingGhostEnemey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingGhostEnemey", _s_set_m_PendingGhostEnemey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingGuildBoss", _s_set_m_PendingGuildBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EnemyPosList", _s_set_EnemyPosList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsStart", _s_set_IsStart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GamePaused", _s_set_GamePaused);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_pendingStartSecret", _s_set_m_pendingStartSecret);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentStageType", _s_set_CurrentStageType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingExitSecrect", _s_set_m_PendingExitSecrect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShowBossIntroFlag", _s_set_ShowBossIntroFlag);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PendingEnemyBorn", _s_set_m_PendingEnemyBorn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FightingBoss", _s_set_m_FightingBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FightingDungeonBoss", _s_set_m_FightingDungeonBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FightingPVPEnemey", _s_set_m_FightingPVPEnemey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FightingMonsterGroup", _s_set_m_FightingMonsterGroup);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FightingSecretMonsterGroup", _s_set_m_FightingSecretMonsterGroup);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FightingSecretBoss", _s_set_m_FightingSecretBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_InvadingGhostEnemey", _s_set_m_InvadingGhostEnemey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_DefendingGhostEnemey", _s_set_m_DefendingGhostEnemey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FightingGuildBoss", _s_set_m_FightingGuildBoss);
            
            // Every optional handler argument is null, so the object side of the binding consists
            // only of the methods, readers and writers registered above.
            Utils.EndObjectRegister(typeof(IxdeZo.Stage.StageShell), L, translator, null, null,
			    null, null, null);

            // __CreateInstance becomes the handler for calling the class table from Lua. The 1
            // corresponds to the single class-level entry registered on the next line, and the two
            // zeros match the absence of class-level readers or writers.
            Utils.BeginClassRegister(typeof(IxdeZo.Stage.StageShell), L, __CreateInstance, 1, 0, 0);
			// Exposes the System.Type of the shell under the name UnderlyingSystemType, so Lua
			// code can fetch the C# Type object from the class table itself.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Stage.StageShell));
			
			
			// Closes the class phase with the same type and translator that opened it.
			Utils.EndClassRegister(typeof(IxdeZo.Stage.StageShell), L, translator);
        }
        
        /// <summary>
        /// Builds a new shell for Lua. When a table is called through its __call metamethod, Lua
        /// passes that table as the first value, so a call with no arguments leaves exactly one
        /// value on the stack. Any extra argument makes the count check fail, and the call ends in
        /// the invalid-arguments error instead of creating an object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			
				// Exactly one value is required. For example, calling the class with one argument
				// gives a count of 2, skips this branch and falls through to the invalid-arguments
				// error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
                    
					IxdeZo.Stage.StageShell gen_ret = new IxdeZo.Stage.StageShell();
					// The translator pushes a Lua reference to the new object; returning 1 tells
					// Lua that one result is on the stack.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			} catch(System.Exception gen_e) {
				// String concatenation uses Exception.ToString, so the Lua error text carries the
				// exception type, message and stack trace after the prefix.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // Reached only when the count check fails. luaL_error raises a Lua error, and writing
            // it as a return keeps every path of the method yielding an int.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Stage.StageShell constructor!");
        }
        
		/// <summary>
		/// Runs GetChallengeAvailable on the instance at stack index 1 and pushes the result as a
		/// Lua boolean, so Lua sees true or false rather than nil. The return of 1 tells Lua how
		/// many values the call produced.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetChallengeAvailable(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The receiver is fetched and cast before the try block opens, so the catch below
		    // covers the member call and the push but not this lookup. Lua callers use colon
		    // syntax so the instance lands at index 1.
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					bool gen_ret = gen_to_be_invoked.GetChallengeAvailable(  );
					// The bool is pushed before returning; reordering these lines so the count is
					// returned first would leave the stack without the promised result.
					LuaAPI.lua_pushboolean(L, gen_ret);
					
					return 1;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Passes a Lua value from stack index 2 to Initialize as an Action&lt;float&gt;. The
        /// conversion happens inside the try, so an exception while building the delegate is
        /// reported the same way as one thrown by Initialize.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					// GetDelegate wraps the value at index 2 into an Action<float>; the resulting
					// delegate is the only argument Initialize receives.
					System.Action<float> _action = translator.GetDelegate<System.Action<float>>(L, 2);
					
					gen_to_be_invoked.Initialize( _action );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls Start with no arguments. Nothing beyond index 1 is read, so extra Lua arguments,
        /// as in shell:Start(5), are ignored rather than rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Start(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.Start(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Invokes AddFriendHero on the receiver. No argument is read and no value is pushed, so
        /// the Lua call evaluates to nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddFriendHero(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.AddFriendHero(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Forwards to StartSecret on the receiver. Like the other parameterless wrappers it
        /// performs no argument-count check, unlike the dispatch used for StartSecretBossFight.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartSecret(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartSecret(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls PendingExitSecret. Lua also reaches an m_PendingExitSecrect member through its own
        /// reader and writer below; this wrapper touches only the method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PendingExitSecret(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.PendingExitSecret(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Forwards to ExitSecret with no arguments and returns zero values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ExitSecret(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.ExitSecret(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls EnableAutoSkill on the receiver. The wrapper keeps no state of its own, so any on
        /// or off state lives in the shell object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnableAutoSkill(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.EnableAutoSkill(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls DisableAutoSkill; like its counterpart above, it reads only the receiver and
        /// returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DisableAutoSkill(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.DisableAutoSkill(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls RequestAGhost with no arguments. The response is delivered through the separate
        /// OnGetGhostResponse wrapper; this one passes nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestAGhost(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.RequestAGhost(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Hands a GetGhostResponse taken from stack index 2 to OnGetGhostResponse. The object
        /// comes from the translator's GetObject and is cast to the expected type. A non-null
        /// object of another type makes the cast throw, and the catch turns that into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnGetGhostResponse(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					IxdeZo.GetGhostResponse _response = (IxdeZo.GetGhostResponse)translator.GetObject(L, 2, typeof(IxdeZo.GetGhostResponse));
					
					gen_to_be_invoked.OnGetGhostResponse( _response );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Passes an IRoleBehaviorData from stack index 2 to AddGhostHero. The cast targets the
        /// interface, so any C# object implementing it is accepted; an object of another type fails
        /// the cast and reaches Lua as an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddGhostHero(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					IxdeZo.DataInterface.IRoleBehaviorData _hero = (IxdeZo.DataInterface.IRoleBehaviorData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleBehaviorData));
					
					gen_to_be_invoked.AddGhostHero( _hero );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls RemoveCurrentGhost on the receiver; no arguments are read and nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RemoveCurrentGhost(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.RemoveCurrentGhost(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Forwards OnGhostHeroClick with no arguments, so Lua can trigger the click handling
        /// directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnGhostHeroClick(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.OnGhostHeroClick(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StartFightGhostEnemey; the Enemey spelling is part of the registered Lua name and
        /// must be used exactly as it stands.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartFightGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartFightGhostEnemey(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StartDefendGhostEnemey with no arguments and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartDefendGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartDefendGhostEnemey(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Pushes the boolean result of CanBeInvaded and reports one return value. This and
        /// GetChallengeAvailable are the only two method wrappers here that hand a result back to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CanBeInvaded(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					bool gen_ret = gen_to_be_invoked.CanBeInvaded(  );
					LuaAPI.lua_pushboolean(L, gen_ret);
					
					return 1;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls ResetGame on the receiver; nothing on the stack is read beyond the instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetGame(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.ResetGame(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Runs the shell's Update once for each Lua call; the wrapper schedules nothing itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Update(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.Update(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls PauseGame. GamePaused also has a writer below, and assigning it from Lua sets the
        /// member directly without running this method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PauseGame(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.PauseGame(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls ResumeGame, the counterpart of PauseGame above; neither wrapper checks the current
        /// paused state before calling.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResumeGame(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.ResumeGame(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls OnChatRoomShow on the receiver; no argument or result crosses the boundary.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnChatRoomShow(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.OnChatRoomShow(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls OnChatRoomClose, the counterpart of OnChatRoomShow, with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnChatRoomClose(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.OnChatRoomClose(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StopHeroAI; StartHeroAI below has the same shape and likewise takes no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StopHeroAI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StopHeroAI(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StartHeroAI with no arguments and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartHeroAI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartHeroAI(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StopMonsterAI on the receiver with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StopMonsterAI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StopMonsterAI(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StartMonsterAI, the counterpart of StopMonsterAI.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartMonsterAI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartMonsterAI(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Passes a RoleSkillData from stack index 2 to UseHeroSkill. The object is fetched by type
        /// and cast; a non-null object of another type throws on the cast and comes back to Lua as
        /// an error with the usual prefix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseHeroSkill(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					IxdeZo.Skill.RoleSkillData _skill = (IxdeZo.Skill.RoleSkillData)translator.GetObject(L, 2, typeof(IxdeZo.Skill.RoleSkillData));
					
					gen_to_be_invoked.UseHeroSkill( _skill );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls ClearAllMonsters with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ClearAllMonsters(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.ClearAllMonsters(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StartBossFight. Unlike StartSecretBossFight it takes no flag, so any extra Lua
        /// argument is ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartBossFight(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartBossFight(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StartDungeonBossFight with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartDungeonBossFight(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartDungeonBossFight(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls StartPVPFight with no arguments and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartPVPFight(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartPVPFight(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Chooses between two call shapes by counting stack values. With the instance plus one
        /// boolean, the flag is passed through; with only the instance, false is passed. Any other
        /// shape ends in the invalid-arguments error. For example, shell:StartSecretBossFight(nil)
        /// gives a count of 2 with type nil, and shell:StartSecretBossFight(1) gives type number,
        /// so both are rejected rather than coerced.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartSecretBossFight(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
            
            // The count includes the receiver at index 1, so a call with one Lua argument yields 2
            // and a call with none yields 1.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
			try{
            
            // The test uses the Lua type tag, so only a real boolean matches; truthy values such
            // as numbers or strings fall through.
            if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
            {
                // Safe to read with lua_toboolean here because the type check above has already
                // confirmed a boolean.
                bool isRetrunBtn = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.StartSecretBossFight( isRetrunBtn );
                
                return 0;
            }
            if(gen_param_count == 1)
            {
                
                // With no flag supplied, false is passed explicitly, so omitting the argument
                // behaves the same as passing false.
                gen_to_be_invoked.StartSecretBossFight( false );
                
                return 0;
            }
            
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither branch matched, for example with three stack values; the
            // message names the method so the failing call can be located.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Stage.StageShell.StartSecretBossFight!");
            
        }
        
        /// <summary>
        /// Calls StartGuildBossFight with no arguments. GuildBossFightCountDown, readable below,
        /// has no writer, so Lua cannot set that value through this binding.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartGuildBossFight(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.StartGuildBossFight(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls SwitchVisualScene on the receiver with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SwitchVisualScene(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.SwitchVisualScene(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls SwitchSceneOnHeroDead with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SwitchSceneOnHeroDead(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.SwitchSceneOnHeroDead(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls SwitchSceneOnHeroRevive, the counterpart of SwitchSceneOnHeroDead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SwitchSceneOnHeroRevive(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.SwitchSceneOnHeroRevive(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls OnGotoNextRoom with no arguments and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnGotoNextRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.OnGotoNextRoom(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Calls OnEnemyBorn. The m_PendingEnemyBorn member has its own reader and writer,
        /// independent of this wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnEnemyBorn(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
			try 
			{
				{
					
					gen_to_be_invoked.OnEnemyBorn(  );
					
					return 0;
				}
			} 
			catch(System.Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads RoleManagerLogic and pushes it through the translator as an object. Unlike the
        /// method wrappers, the receiver lookup here sits inside the try, so a failure fetching or
        /// casting it is also reported as a Lua error. The return of 1 follows the try and is
        /// reached only when no exception occurred.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RoleManagerLogic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RoleManagerLogic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes Playing as a boolean; with no writer registered, Lua can only read it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Playing(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Playing);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes PendingAnyBoss as a boolean; it is reader only.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PendingAnyBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.PendingAnyBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes PendingBoss, a member distinct from m_PendingBoss further down; this one has no
        /// writer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PendingBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.PendingBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes GuildBossFightCountDown with lua_pushnumber, so it reaches Lua as a
        /// floating-point number, whereas m_PendingBossCountDown uses xlua_pushinteger. It is
        /// reader only.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_GuildBossFightCountDown(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.GuildBossFightCountDown);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the m_PendingSecretBoss member as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingSecretBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingSecretBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_PendingBoss as a boolean. Its writer converts by Lua truthiness, so reading
        /// back after assigning 0 yields true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_PendingBossCountDown with xlua_pushinteger; its writer reads the value back
        /// with xlua_tointeger, so both directions use the integer path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingBossCountDown(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_PendingBossCountDown);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the m_PendingDungeonBoss member as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingDungeonBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingDungeonBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_PendingPVPEnemey as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingPVPEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingPVPEnemey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_PendingInvadingGhostEnemey; m_InvadingGhostEnemey is a separate member with its
        /// own reader.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingInvadingGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingInvadingGhostEnemey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_PendingGhostEnemey as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingGhostEnemey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_PendingGuildBoss; the related m_FightingGuildBoss member is read at the end of
        /// this group.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingGuildBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingGuildBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes EnemyPosList through the translator's general Push; the writer below accepts a
        /// value of the same List&lt;Vector3&gt; type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EnemyPosList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.EnemyPosList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes IsStart as a boolean. A writer exists too, so the value may have been set
        /// directly from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsStart(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes GamePaused. Because a writer exists, the value read here may have been assigned
        /// directly from Lua rather than by a method call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_GamePaused(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.GamePaused);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_pendingStartSecret, whose name has a lowercase p unlike the other m_Pending
        /// entries; Lua code must match that case.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_pendingStartSecret(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_pendingStartSecret);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes CurrentStageType, of the nested StageType enum, through the translator; the
        /// writer uses translator.Get for the reverse direction.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentStageType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentStageType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_PendingExitSecrect, keeping the Secrect spelling used in its registered name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingExitSecrect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingExitSecrect);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes ShowBossIntroFlag as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ShowBossIntroFlag(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ShowBossIntroFlag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_PendingEnemyBorn as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_PendingEnemyBorn(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_PendingEnemyBorn);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_FightingBoss. This and the following readers in this group push booleans and
        /// each has a matching writer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_FightingBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_FightingBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_FightingDungeonBoss as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_FightingDungeonBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_FightingDungeonBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_FightingPVPEnemey as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_FightingPVPEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_FightingPVPEnemey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_FightingMonsterGroup as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_FightingMonsterGroup(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_FightingMonsterGroup);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_FightingSecretMonsterGroup, separate from m_FightingMonsterGroup above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_FightingSecretMonsterGroup(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_FightingSecretMonsterGroup);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_FightingSecretBoss as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_FightingSecretBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_FightingSecretBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_InvadingGhostEnemey, distinct from the m_PendingInvadingGhostEnemey member read
        /// earlier.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_InvadingGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_InvadingGhostEnemey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_DefendingGhostEnemey as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_DefendingGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_DefendingGhostEnemey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_FightingGuildBoss, the last reader registered.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_FightingGuildBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_FightingGuildBoss);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Assigns RoleManagerLogic from the object at stack index 2, which holds the assigned
        /// value because the receiver occupies index 1. The object is fetched by type and cast to
        /// IRoleManagerLogic; a non-null object of another type throws on the cast and reaches Lua
        /// as an error. The method returns 0 because an assignment yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RoleManagerLogic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RoleManagerLogic = (IxdeZo.DataInterface.IRoleManagerLogic)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleManagerLogic));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts stack index 2 with lua_toboolean, which follows Lua truthiness: only nil and
        /// false give false. For example, shell.m_PendingSecretBoss = 0 stores true, because 0 is
        /// truthy in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingSecretBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingSecretBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same truthiness rule: assigning nil or false clears m_PendingBoss, and any other value
        /// sets it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Reads index 2 with xlua_tointeger and stores the result in m_PendingBossCountDown; this
        /// is the only integer-typed writer here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingBossCountDown(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingBossCountDown = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the truthiness of index 2 in m_PendingDungeonBoss.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingDungeonBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingDungeonBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the truthiness of index 2 in m_PendingPVPEnemey; false or nil clear it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingPVPEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingPVPEnemey = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_PendingInvadingGhostEnemey from index 2 by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingInvadingGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingInvadingGhostEnemey = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_PendingGhostEnemey from index 2; a number or string counts as true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingGhostEnemey = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_PendingGuildBoss by the same truthiness rule.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingGuildBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingGuildBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces EnemyPosList with the object at index 2, cast to List&lt;Vector3&gt;. A
        /// non-null value of another type fails the cast and raises a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_EnemyPosList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EnemyPosList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets IsStart directly by Lua truthiness; Start is not called on this path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_IsStart(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsStart = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes GamePaused directly by Lua truthiness; neither PauseGame nor ResumeGame runs on
        /// this path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_GamePaused(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GamePaused = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_pendingStartSecret by Lua truthiness; the Lua name keeps its lowercase p.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_pendingStartSecret(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_pendingStartSecret = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Reads index 2 into the StageType enum through translator.Get, then assigns it in a
        /// separate step. If the conversion throws, the assignment never runs and CurrentStageType
        /// keeps its previous value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentStageType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                IxdeZo.Stage.StageShell.StageType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CurrentStageType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_PendingExitSecrect by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingExitSecrect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingExitSecrect = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets ShowBossIntroFlag by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ShowBossIntroFlag(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShowBossIntroFlag = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_PendingEnemyBorn by Lua truthiness; OnEnemyBorn is not called.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_PendingEnemyBorn(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PendingEnemyBorn = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_FightingBoss. Like the remaining writers, it stores the truthiness of index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_FightingBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_FightingBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_FightingDungeonBoss by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_FightingDungeonBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_FightingDungeonBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_FightingPVPEnemey by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_FightingPVPEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_FightingPVPEnemey = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_FightingMonsterGroup by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_FightingMonsterGroup(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_FightingMonsterGroup = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_FightingSecretMonsterGroup by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_FightingSecretMonsterGroup(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_FightingSecretMonsterGroup = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_FightingSecretBoss by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_FightingSecretBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_FightingSecretBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_InvadingGhostEnemey by Lua truthiness, leaving m_PendingInvadingGhostEnemey
        /// untouched.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_InvadingGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_InvadingGhostEnemey = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_DefendingGhostEnemey by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_DefendingGhostEnemey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_DefendingGhostEnemey = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_FightingGuildBoss by Lua truthiness; this is the last writer registered.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_FightingGuildBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Stage.StageShell gen_to_be_invoked = (IxdeZo.Stage.StageShell)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_FightingGuildBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
