/*
 * Exposes the RoleManager type to Lua scripts running under xLua. __Register fills the object
 * metatable with 27 instance methods and 2 read-only properties, then fills the class table with a
 * constructor and an UnderlyingSystemType field. Each callback follows the same path: find the
 * ObjectTranslator for the Lua state, read the receiver from stack slot 1, convert the remaining
 * slots to C# values, call the RoleManager member, push the results and return how many values it
 * pushed. A C# exception becomes a Lua error whose message starts with "c# exception:". Overloads
 * are chosen by counting stack slots and testing their Lua types in a fixed order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// Holds no state: every callback looks up its translator again from the Lua state pointer it
	/// is given, so the same callbacks serve any state that RoleManager was registered into.
	/// </summary>
	public class IxdeZoRoleRoleManagerWrap
	{
		/// <summary>
		/// Registrations made between a Begin call and its matching End call go into the tables
		/// that the Begin call set up, so these calls must keep this order.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The numbers after the translator are size hints for the tables being built: 0
			// metamethods, 27 methods, 2 getters and 0 setters. They match the RegisterFunc calls
			// that follow, so adding or removing a registration means updating these counts as
			// well.
			Utils.BeginObjectRegister(typeof(IxdeZo.Role.RoleManager), L, translator, 0, 27, 2, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", _m_Reset);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateRole", _m_CreateRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RecycleRole", _m_RecycleRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateRole", _m_UpdateRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreatePet", _m_CreatePet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RecyclePet", _m_RecyclePet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MainHero", _m_MainHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHero", _m_GetHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFollowHeros", _m_GetFollowHeros);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRole", _m_GetRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasEnemyInRange", _m_HasEnemyInRange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasEnemyInThisBlock", _m_HasEnemyInThisBlock);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenPosAroundRole", _m_GenPosAroundRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenPosBehindRole", _m_GenPosBehindRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenNormalizedPosBehindRole", _m_GenNormalizedPosBehindRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RolesInBlock", _m_RolesInBlock);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllEnemy", _m_GetAllEnemy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllTeamMate", _m_GetAllTeamMate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetEnemyRoleList", _m_GetEnemyRoleList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPlayerRoleList", _m_GetPlayerRoleList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FriendHeroes", _m_FriendHeroes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AllHeroes", _m_AllHeroes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MyHero", _m_MyHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AllHero", _m_AllHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FollowHeros", _m_FollowHeros);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Monsters", _m_Monsters);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Roles", _m_Roles);
			// Me and AllRoles are registered only as getters, so Lua can read them but has no
			// setter with which to assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Me", _g_get_Me);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllRoles", _g_get_AllRoles);
			Utils.EndObjectRegister(typeof(IxdeZo.Role.RoleManager), L, translator, null, null, null, null, null);
			// __CreateInstance handles calls to the class table as a function. The 1, 0, 0 hints
			// count the single class field registered next and no static getters or setters.
			Utils.BeginClassRegister(typeof(IxdeZo.Role.RoleManager), L, __CreateInstance, 1, 0, 0);
			// UnderlyingSystemType lets Lua code reach the System.Type of RoleManager from the
			// class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Role.RoleManager));
			Utils.EndClassRegister(typeof(IxdeZo.Role.RoleManager), L, translator);
		}
		/// <summary>
		/// The attribute marks the static method as a callback from native Lua code, which Unity's
		/// ahead-of-time platforms such as IL2CPP need for reverse P/Invoke.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// A constructor call from Lua passes the class table as the only argument, so a
				// stack top of 1 means no constructor arguments. Any other count falls through to
				// the invalid-arguments error; for example, RoleManager(x) gives a top of 2.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					IxdeZo.Role.RoleManager o = new IxdeZo.Role.RoleManager();
					// Push gives Lua a reference to the new C# instance. Returning 1 tells Lua
					// that one result is on the stack.
					translator.Push(L, o);
					return 1;
				}
			}
			catch (Exception e)
			{
				// Turning the exception into a Lua error keeps it from crossing into native Lua
				// code. The script sees the exception's text appended to the prefix.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Role.RoleManager constructor!");
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_Reset(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the receiver because Lua calls these as manager:Reset(), which passes
			// the object ahead of the arguments.
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				roleManager.Reset();
				// Returning 0 tells Lua that this void call produced no results.
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_CreateRole(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			// The stack top includes the receiver, so a value of 3 means the script passed two
			// arguments.
			int num = LuaDLL.Lua.lua_gettop(L);
			try
			{
				// The three-slot form needs slot 3 to be a real Lua boolean. A number or nil there
				// matches neither branch, because the second branch requires exactly two slots, so
				// the call ends in the invalid-arguments error.
				if (num == 3 && translator.Assignable<IxdeZo.DataInterface.IRoleBehaviorData>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
				{
					IxdeZo.DataInterface.IRoleBehaviorData roleBehaviorData = (IxdeZo.DataInterface.IRoleBehaviorData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleBehaviorData));
					bool isClone = LuaDLL.Lua.lua_toboolean(L, 3);
					GameObject go = roleManager.CreateRole(roleBehaviorData, isClone);
					translator.Push(L, go);
					return 1;
				}
				// With only the data argument, isClone is passed as false, so
				// manager:CreateRole(data) makes the same call as manager:CreateRole(data, false).
				if (num == 2 && translator.Assignable<IxdeZo.DataInterface.IRoleBehaviorData>(L, 2))
				{
					IxdeZo.DataInterface.IRoleBehaviorData roleBehaviorData2 = (IxdeZo.DataInterface.IRoleBehaviorData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleBehaviorData));
					GameObject go2 = roleManager.CreateRole(roleBehaviorData2, false);
					translator.Push(L, go2);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// Reached when no branch matched, for example a wrong argument count or a slot-2 value
			// that is not assignable to IRoleBehaviorData.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Role.RoleManager.CreateRole!");
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_RecycleRole(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// Unlike the overloaded wrappers, this one checks neither the argument count nor
				// the types before converting slot 2. Any slots after slot 2 are never read.
				IxdeZo.Role.RoleCpt roleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
				roleManager.RecycleRole(roleCpt);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_UpdateRole(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// The argument must convert to IRoleData, a different interface from the
				// IRoleBehaviorData taken by CreateRole and GetRole.
				IxdeZo.DataInterface.IRoleData roleData = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleData));
				roleManager.UpdateRole(roleData);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_CreatePet(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				IxdeZo.DataInterface.IPetData petData = (IxdeZo.DataInterface.IPetData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IPetData));
				// Slot 3 holds the role passed to CreatePet together with the pet data from slot
				// 2. The pet's GameObject comes back as the single result.
				IxdeZo.Role.RoleCpt role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 3, typeof(IxdeZo.Role.RoleCpt));
				GameObject go = roleManager.CreatePet(petData, role);
				translator.Push(L, go);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_RecyclePet(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// Takes a PetCpt, which is not the GameObject type that CreatePet returns.
				IxdeZo.Role.PetCpt pet = (IxdeZo.Role.PetCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.PetCpt));
				roleManager.RecyclePet(pet);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_MainHero(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// MainHero, GetHero and MyHero are bound as separate entries, each calling its own
				// RoleManager method with no arguments beyond the receiver.
				IxdeZo.Role.Hero o = roleManager.MainHero();
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GetHero(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				IxdeZo.Role.Hero hero = roleManager.GetHero();
				translator.Push(L, hero);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GetFollowHeros(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// The List is pushed as a C# object reference rather than copied into a Lua table.
				List<IxdeZo.Role.Hero> followHeros = roleManager.GetFollowHeros();
				translator.Push(L, followHeros);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GetRole(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				IxdeZo.DataInterface.IRoleBehaviorData data = (IxdeZo.DataInterface.IRoleBehaviorData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleBehaviorData));
				IxdeZo.Role.RoleCpt role = roleManager.GetRole(data);
				translator.Push(L, role);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_HasEnemyInRange(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			// num includes the receiver. The four HasEnemyInRange overloads are told apart by
			// total slots (3, 4, 4 or 5) and by the type of the value in slot 3.
			int num = LuaDLL.Lua.lua_gettop(L);
			try
			{
				// This branch is tested before the four-slot Vector3 branch below and needs a
				// number in slot 3. A call such as manager:HasEnemyInRange(role, forward, 5) has a
				// vector in slot 3, so it skips this branch and reaches the later one.
				if (num == 4 && translator.Assignable<IxdeZo.Role.RoleCpt>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
				{
					IxdeZo.Role.RoleCpt role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
					// Lua numbers arrive as doubles and are narrowed to float here. A range of 7.5
					// stays exact, while 0.1 is rounded to the nearest float.
					float range = (float)LuaDLL.Lua.lua_tonumber(L, 3);
					List<IxdeZo.Role.RoleCpt> enemyList;
					bool onlyLookingAtForward = LuaDLL.Lua.lua_toboolean(L, 4);
					// The C# out parameter becomes a second Lua return value: the script gets the
					// boolean first and then the enemy list, as in local found, enemies =
					// manager:HasEnemyInRange(role, 10, false).
					bool b = roleManager.HasEnemyInRange(role, range, out enemyList, onlyLookingAtForward);
					LuaDLL.Lua.lua_pushboolean(L, b);
					translator.Push(L, enemyList);
					return 2;
				}
				if (num == 3 && translator.Assignable<IxdeZo.Role.RoleCpt>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
				{
					IxdeZo.Role.RoleCpt role2 = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
					float num2 = (float)LuaDLL.Lua.lua_tonumber(L, 3);
					List<IxdeZo.Role.RoleCpt> enemyList2;
					// When the flag is left out, onlyLookingAtForward is passed as true, so
					// manager:HasEnemyInRange(role, 10) behaves like manager:HasEnemyInRange(role,
					// 10, true).
					bool b2 = roleManager.HasEnemyInRange(role2, num2, out enemyList2, true);
					LuaDLL.Lua.lua_pushboolean(L, b2);
					translator.Push(L, enemyList2);
					return 2;
				}
				if (num == 5 && translator.Assignable<IxdeZo.Role.RoleCpt>(L, 2) && translator.Assignable<Vector3>(L, 3) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN)
				{
					IxdeZo.Role.RoleCpt roleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
					Vector3 forward;
					// Get fills the Vector3 from slot 3 through an out parameter, after
					// Assignable<Vector3> in the condition has confirmed that the slot can
					// convert.
					translator.Get(L, 3, out forward);
					float range2 = (float)LuaDLL.Lua.lua_tonumber(L, 4);
					List<IxdeZo.Role.RoleCpt> enemyList3;
					bool onlyLookingAtForward2 = LuaDLL.Lua.lua_toboolean(L, 5);
					bool b3 = roleManager.HasEnemyInRange(roleCpt, forward, range2, out enemyList3, onlyLookingAtForward2);
					LuaDLL.Lua.lua_pushboolean(L, b3);
					translator.Push(L, enemyList3);
					return 2;
				}
				if (num == 4 && translator.Assignable<IxdeZo.Role.RoleCpt>(L, 2) && translator.Assignable<Vector3>(L, 3) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
				{
					IxdeZo.Role.RoleCpt roleCpt2 = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
					Vector3 forward2;
					translator.Get(L, 3, out forward2);
					float range3 = (float)LuaDLL.Lua.lua_tonumber(L, 4);
					List<IxdeZo.Role.RoleCpt> enemyList4;
					// Same default as the range-only form: leaving out the flag passes true for
					// onlyLookingAtForward.
					bool b4 = roleManager.HasEnemyInRange(roleCpt2, forward2, range3, out enemyList4, true);
					LuaDLL.Lua.lua_pushboolean(L, b4);
					translator.Push(L, enemyList4);
					return 2;
				}
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// Any other argument shape ends here as a Lua error, for example a string in the range
			// slot or six slots in total.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Role.RoleManager.HasEnemyInRange!");
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_HasEnemyInThisBlock(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			int num = LuaDLL.Lua.lua_gettop(L);
			try
			{
				if (num == 2 && translator.Assignable<IxdeZo.Role.RoleCpt>(L, 2))
				{
					IxdeZo.Role.RoleCpt role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
					// A match gives Lua a single boolean result and no list.
					bool b = roleManager.HasEnemyInThisBlock(role);
					LuaDLL.Lua.lua_pushboolean(L, b);
					return 1;
				}
				if (num == 2 && translator.Assignable<IxdeZo.Role.RoleCpt>(L, 2))
				{
					IxdeZo.Role.RoleCpt role2 = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
					List<IxdeZo.Role.RoleCpt> list;
					bool b2 = roleManager.HasEnemyInThisBlock(role2, out list);
					LuaDLL.Lua.lua_pushboolean(L, b2);
					translator.Push(L, list);
					return 2;
				}
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Role.RoleManager.HasEnemyInThisBlock!");
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GenPosAroundRole(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				IxdeZo.Role.RoleCpt roleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
				// The number in slot 3 is narrowed to float and slot 4 is read as an int with
				// xlua_tointeger. Both go to GenPosAroundRole without any argument count or type
				// check.
				float num = (float)LuaDLL.Lua.lua_tonumber(L, 3);
				int num2 = LuaDLL.Lua.xlua_tointeger(L, 4);
				// The positions come back as a single List<Vector3> reference and are not unpacked
				// into separate Lua values.
				List<Vector3> o = roleManager.GenPosAroundRole(roleCpt, num, num2);
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GenPosBehindRole(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				IxdeZo.Role.RoleCpt roleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
				float num = (float)LuaDLL.Lua.lua_tonumber(L, 3);
				int num2 = LuaDLL.Lua.xlua_tointeger(L, 4);
				// Takes the same role, float and int arguments as GenPosAroundRole, in the same
				// slot order.
				List<Vector3> o = roleManager.GenPosBehindRole(roleCpt, num, num2);
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GenNormalizedPosBehindRole(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				IxdeZo.Role.RoleCpt roleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
				// Unlike GenPosBehindRole, this method has no float argument: the int is read from
				// slot 3, right after the role.
				int num = LuaDLL.Lua.xlua_tointeger(L, 3);
				List<Vector3> o = roleManager.GenNormalizedPosBehindRole(roleCpt, num);
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_RolesInBlock(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// The only argument is read as an integer from slot 2 and passed to RolesInBlock
				// unchanged.
				int xZBlkNo = LuaDLL.Lua.xlua_tointeger(L, 2);
				// The sequence is pushed as an IEnumerable object reference, not copied into a Lua
				// table.
				IEnumerable<IxdeZo.Role.RoleCpt> o = roleManager.RolesInBlock(xZBlkNo);
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GetAllEnemy(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// Slot 2 holds the role whose enemies are collected. GetAllTeamMate below reads
				// its argument the same way.
				IxdeZo.Role.RoleCpt self = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
				List<IxdeZo.Role.RoleCpt> allEnemy = roleManager.GetAllEnemy(self);
				translator.Push(L, allEnemy);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GetAllTeamMate(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				IxdeZo.Role.RoleCpt self = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
				List<IxdeZo.Role.RoleCpt> allTeamMate = roleManager.GetAllTeamMate(self);
				translator.Push(L, allTeamMate);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GetEnemyRoleList(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// Takes no argument beyond the receiver, unlike GetAllEnemy, which needs a role in
				// slot 2.
				List<IxdeZo.Role.RoleCpt> enemyRoleList = roleManager.GetEnemyRoleList();
				translator.Push(L, enemyRoleList);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_GetPlayerRoleList(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// Like GetEnemyRoleList, this returns a List of RoleCpt and takes no script
				// arguments.
				List<IxdeZo.Role.RoleCpt> playerRoleList = roleManager.GetPlayerRoleList();
				translator.Push(L, playerRoleList);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_FriendHeroes(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				List<IxdeZo.Role.Hero> o = roleManager.FriendHeroes();
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_AllHeroes(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// AllHeroes returns a List, while AllHero below returns an IEnumerable. Each is
				// bound to its own RoleManager method.
				List<IxdeZo.Role.Hero> o = roleManager.AllHeroes();
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_MyHero(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				IxdeZo.Role.Hero o = roleManager.MyHero();
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_AllHero(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// The IEnumerable is pushed as a C# reference. Lua code has to go through that
				// object to reach the heroes.
				IEnumerable<IxdeZo.Role.Hero> o = roleManager.AllHero();
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_FollowHeros(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// FollowHeros gives back an IEnumerable, whereas GetFollowHeros above returns a
				// List. The two entries call different RoleManager methods.
				IEnumerable<IxdeZo.Role.Hero> o = roleManager.FollowHeros();
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_Monsters(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// The elements of this sequence are typed as Monster, not RoleCpt as in Roles and
				// RolesInBlock.
				IEnumerable<IxdeZo.Role.Monster> o = roleManager.Monsters();
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_Roles(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
			try
			{
				// Returns every role as an IEnumerable of RoleCpt, with no filtering argument from
				// the script.
				IEnumerable<IxdeZo.Role.RoleCpt> o = roleManager.Roles();
				translator.Push(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_Me(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Getters also find the object in slot 1. Here the receiver is read inside the
				// try, so a failure while reading the property also becomes a "c# exception:" Lua
				// error.
				IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
				translator.Push(L, roleManager.Me);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// The one value pushed in the try is the property's result, so the getter reports a
			// single return value.
			return 1;
		}
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_AllRoles(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				IxdeZo.Role.RoleManager roleManager = (IxdeZo.Role.RoleManager)translator.FastGetCSObj(L, 1);
				// The AllRoles property is read again on each access from Lua, so the script gets
				// its current value every time it indexes the field.
				translator.Push(L, roleManager.AllRoles);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}
	}
}
