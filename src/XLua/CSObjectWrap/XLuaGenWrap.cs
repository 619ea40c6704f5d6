/*
 * Makes eight IxdeZo.Data enum types visible to Lua through xLua, with one wrapper class per enum,
 * all following the same pattern. Each __Register call first sets up an instance metatable with
 * nothing in it. It then builds a class table that holds every enum member as a value, the enum's
 * Type under UnderlyingSystemType, and a __CastFrom function. __CastFrom turns a Lua number or
 * member-name string into the enum value and pushes it through a push method on the translator for
 * that enum type. Both steps need the ObjectTranslator already tied to the same Lua state L, and
 * each Begin call must be closed by its matching End call.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua wrapper for IxdeZo.Data.MatchedHeroType. It exposes five members, and All sits in the
    /// same list as the four hero kinds.
    /// </summary>
    public class IxdeZoDataMatchedHeroTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
		public IxdeZoDataMatchedHeroTypeWrap()
		{
		}
		
        /// <summary>
        /// Registers MatchedHeroType with the Lua state L. The instance side is begun and ended
        /// before the class side is begun, so the two Begin/End pairs never overlap.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // Looks up the translator bound to this Lua state. Every boxing call and push below
            // goes through this one object.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four zeros declare no metamethods, methods, getters or setters for enum
            // instances, because the wrapper exposes nothing per instance.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.MatchedHeroType), L, translator, 0, 0, 0, 0, -1);
			
			
			
			// Every hook passed here is null, since nothing was registered for instances between
			// Begin and End.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.MatchedHeroType), L, translator, null, null, 
			    null, null, null);

            // The 7 is the count of class-table entries added below: 5 members, plus
            // UnderlyingSystemType, plus __CastFrom, gives 7. The zeros mean no static getters or
            // setters. If a member is added, this count has to change with it.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.MatchedHeroType), L, null, 7, 0, 0);

            // Each member is stored under its C# name as a boxed enum value, so Lua code can read
            // MatchedHeroType.Warrior and pass it back to C# methods that take this type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", IxdeZo.Data.MatchedHeroType.All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warrior", IxdeZo.Data.MatchedHeroType.Warrior);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Knight", IxdeZo.Data.MatchedHeroType.Knight);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Archer", IxdeZo.Data.MatchedHeroType.Archer);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mage", IxdeZo.Data.MatchedHeroType.Mage);
            // Stores the System.Type object itself rather than a member, so Lua can reach the
            // reflected type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.MatchedHeroType));
			
			
			// Makes the conversion function callable from Lua as MatchedHeroType.__CastFrom(x).
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			// Closes the class table started by BeginClassRegister. Until this runs, the
			// registration of this type is incomplete.
			Utils.EndClassRegister(typeof(IxdeZo.Data.MatchedHeroType), L, translator);
        }

        /// <summary>
        /// Unity's AOT builds need this attribute so a static C# method can be handed to native Lua
        /// code as a callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The branch depends only on the Lua type of the first argument. Any further arguments
			// are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // A number is cast straight to the enum with no check against the declared
			    // members. C# enum casts accept any integer, so a value such as 99 is pushed even
			    // though no member has it.
			    translator.PushIxdeZoDataMatchedHeroType(L, (IxdeZo.Data.MatchedHeroType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// A string is compared with each member name in turn, and the first exact match is
				// pushed. For example, "Knight" fails against "All" and "Warrior" and then matches
				// the third test.
				if (LuaAPI.xlua_is_eq_str(L, 1, "All") )
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.All);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Warrior") )
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.Warrior);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Knight") )
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.Knight);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Archer") )
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.Archer);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Mage") )
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.Mage);
				}
				else
				{
					// No member name matched, so the string is rejected. luaL_error raises a Lua
					// error, and its int result only satisfies the callback signature.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.MatchedHeroType!");
				}
			}
			else
			{
				// Anything other than a number or string, such as nil, a table or a boolean, is
				// rejected, and the error text includes the Lua type that was received.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.MatchedHeroType! Expect number or string, got + " + lua_type);
			}
			
            // Exactly one value, the converted enum, was left on the Lua stack by one of the push
            // calls.
            return 1;
        }
		
		
    }
    
    /// <summary>
    /// Lua wrapper for IxdeZo.Data.FashionPos. It has six slot members and the same
    /// register-and-cast structure as the MatchedHeroType wrapper.
    /// </summary>
    public class IxdeZoDataFashionPosWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
		public IxdeZoDataFashionPosWrap()
		{
		}
		
        /// <summary>
        /// Same two-phase registration as above: an empty instance side first, then the class table
        /// of FashionPos members.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.FashionPos), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.FashionPos), L, translator, null, null, 
			    null, null, null);

            // 8 counts the class-table entries: 6 members, plus UnderlyingSystemType, plus
            // __CastFrom.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.FashionPos), L, null, 8, 0, 0);

            // Members are stored in the order they are listed, and each becomes a field of the Lua
            // FashionPos table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Helmet", IxdeZo.Data.FashionPos.Helmet);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mask", IxdeZo.Data.FashionPos.Mask);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bracer", IxdeZo.Data.FashionPos.Bracer);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Weapon", IxdeZo.Data.FashionPos.Weapon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Belt", IxdeZo.Data.FashionPos.Belt);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wing", IxdeZo.Data.FashionPos.Wing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.FashionPos));
			
			
			// Gives Lua FashionPos.__CastFrom for turning numbers or names into FashionPos values.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.FashionPos), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Integers are cast without a range check, so a number that names no slot still
			    // yields a FashionPos value.
			    translator.PushIxdeZoDataFashionPos(L, (IxdeZo.Data.FashionPos)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are tested one after another from Helmet to Wing. "Wing" therefore needs
				// six comparisons before it matches.
				if (LuaAPI.xlua_is_eq_str(L, 1, "Helmet") )
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Helmet);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Mask") )
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Mask);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bracer") )
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Bracer);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Weapon") )
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Weapon);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Belt") )
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Belt);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Wing") )
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Wing);
				}
				else
				{
					// A string matching none of the six slot names raises a Lua error instead of
					// returning.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.FashionPos!");
				}
			}
			else
			{
				// Non-number, non-string arguments fail here and report the Lua type they had.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.FashionPos! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
		
		
    }
    
    /// <summary>
    /// Lua wrapper for IxdeZo.Data.ReceiveState, which has three members.
    /// </summary>
    public class IxdeZoDataReceiveStateWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
		public IxdeZoDataReceiveStateWrap()
		{
		}
		
        /// <summary>
        /// Registers an empty instance side, then a class table for the three ReceiveState values
        /// and the cast helper.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.ReceiveState), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.ReceiveState), L, translator, null, null, 
			    null, null, null);

            // 5 entries: 3 members, plus UnderlyingSystemType, plus __CastFrom.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.ReceiveState), L, null, 5, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NotAvailable", IxdeZo.Data.ReceiveState.NotAvailable);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Available", IxdeZo.Data.ReceiveState.Available);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Received", IxdeZo.Data.ReceiveState.Received);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ReceiveState));
			
			
			// Exposes ReceiveState.__CastFrom to Lua.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.ReceiveState), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is cast unchecked, so only the string path limits input to declared
			    // members.
			    translator.PushIxdeZoDataReceiveState(L, (IxdeZo.Data.ReceiveState)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// "NotAvailable" is tested before "Available". The comparison is an exact string
				// check, so neither name can be taken for the other.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NotAvailable") )
				{
					translator.PushIxdeZoDataReceiveState(L, IxdeZo.Data.ReceiveState.NotAvailable);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Available") )
				{
					translator.PushIxdeZoDataReceiveState(L, IxdeZo.Data.ReceiveState.Available);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Received") )
				{
					translator.PushIxdeZoDataReceiveState(L, IxdeZo.Data.ReceiveState.Received);
				}
				else
				{
					// An unknown name raises a Lua error naming ReceiveState.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.ReceiveState!");
				}
			}
			else
			{
				// Wrong Lua types are rejected with the received type in the message.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.ReceiveState! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
		
		
    }
    
    /// <summary>
    /// Lua wrapper for IxdeZo.Data.HeroType, with four members.
    /// </summary>
    public class IxdeZoDataHeroTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
		public IxdeZoDataHeroTypeWrap()
		{
		}
		
        /// <summary>
        /// Registers HeroType in the same order as the other wrappers: instance side, then class
        /// side.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.HeroType), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.HeroType), L, translator, null, null, 
			    null, null, null);

            // 6 entries: 4 members, plus UnderlyingSystemType, plus __CastFrom.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.HeroType), L, null, 6, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Knight", IxdeZo.Data.HeroType.Knight);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warrior", IxdeZo.Data.HeroType.Warrior);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Archer", IxdeZo.Data.HeroType.Archer);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mage", IxdeZo.Data.HeroType.Mage);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.HeroType));
			
			
			// Exposes HeroType.__CastFrom to Lua.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.HeroType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Numbers are cast to HeroType without validation.
			    translator.PushIxdeZoDataHeroType(L, (IxdeZo.Data.HeroType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are matched in the order Knight, Warrior, Archer, Mage. This order differs
				// from the MatchedHeroType list, but each test is exact, so the order does not
				// change the results.
				if (LuaAPI.xlua_is_eq_str(L, 1, "Knight") )
				{
					translator.PushIxdeZoDataHeroType(L, IxdeZo.Data.HeroType.Knight);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Warrior") )
				{
					translator.PushIxdeZoDataHeroType(L, IxdeZo.Data.HeroType.Warrior);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Archer") )
				{
					translator.PushIxdeZoDataHeroType(L, IxdeZo.Data.HeroType.Archer);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Mage") )
				{
					translator.PushIxdeZoDataHeroType(L, IxdeZo.Data.HeroType.Mage);
				}
				else
				{
					// A name outside the four members raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.HeroType!");
				}
			}
			else
			{
				// Other Lua types raise an error that reports the type received.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.HeroType! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
		
		
    }
    
    /// <summary>
    /// Lua wrapper for IxdeZo.Data.SkillType, which has two members.
    /// </summary>
    public class IxdeZoDataSkillTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
		public IxdeZoDataSkillTypeWrap()
		{
		}
		
        /// <summary>
        /// Registers SkillType with no instance members and a small class table.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.SkillType), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.SkillType), L, translator, null, null, 
			    null, null, null);

            // 4 entries: 2 members, plus UnderlyingSystemType, plus __CastFrom.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.SkillType), L, null, 4, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Active", IxdeZo.Data.SkillType.Active);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Passive", IxdeZo.Data.SkillType.Passive);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.SkillType));
			
			
			// Exposes SkillType.__CastFrom to Lua.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.SkillType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Numbers are cast unchecked, so a value other than the two declared members still
			    // produces a SkillType.
			    translator.PushIxdeZoDataSkillType(L, (IxdeZo.Data.SkillType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Only "Active" and "Passive" are accepted as strings.
				if (LuaAPI.xlua_is_eq_str(L, 1, "Active") )
				{
					translator.PushIxdeZoDataSkillType(L, IxdeZo.Data.SkillType.Active);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Passive") )
				{
					translator.PushIxdeZoDataSkillType(L, IxdeZo.Data.SkillType.Passive);
				}
				else
				{
					// Any other string raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.SkillType!");
				}
			}
			else
			{
				// Non-number, non-string input raises a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.SkillType! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
		
		
    }
    
    /// <summary>
    /// Lua wrapper for IxdeZo.Data.JewelEffectType, the largest enum here with twelve members.
    /// </summary>
    public class IxdeZoDataJewelEffectTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
		public IxdeZoDataJewelEffectTypeWrap()
		{
		}
		
        /// <summary>
        /// Registers JewelEffectType: an empty instance side, then a class table with all twelve
        /// effects.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelEffectType), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelEffectType), L, translator, null, null, 
			    null, null, null);

            // 14 entries: 12 members, plus UnderlyingSystemType, plus __CastFrom. Adding an effect
            // means raising this number.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelEffectType), L, null, 14, 0, 0);

            // The six plain stat effects come first, then the six Gem_ effects, and each is stored
            // under its exact C# name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Strength", IxdeZo.Data.JewelEffectType.Strength);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Agility", IxdeZo.Data.JewelEffectType.Agility);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Intelligence", IxdeZo.Data.JewelEffectType.Intelligence);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Spirit", IxdeZo.Data.JewelEffectType.Spirit);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stamina", IxdeZo.Data.JewelEffectType.Stamina);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Luck", IxdeZo.Data.JewelEffectType.Luck);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_ExtraAtk", IxdeZo.Data.JewelEffectType.Gem_ExtraAtk);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_Bleed", IxdeZo.Data.JewelEffectType.Gem_Bleed);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_MissFog", IxdeZo.Data.JewelEffectType.Gem_MissFog);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_Fog", IxdeZo.Data.JewelEffectType.Gem_Fog);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_StarFall", IxdeZo.Data.JewelEffectType.Gem_StarFall);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_LightChain", IxdeZo.Data.JewelEffectType.Gem_LightChain);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelEffectType));
			
			
			// Exposes JewelEffectType.__CastFrom to Lua.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.JewelEffectType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is cast with no check that it names one of the twelve effects.
			    translator.PushIxdeZoDataJewelEffectType(L, (IxdeZo.Data.JewelEffectType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// A linear chain of exact comparisons: "Gem_LightChain", the last entry, is
				// reached only after eleven failed tests.
				if (LuaAPI.xlua_is_eq_str(L, 1, "Strength") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Strength);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Agility") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Agility);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Intelligence") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Intelligence);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Spirit") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Spirit);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Stamina") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Stamina);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Luck") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Luck);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Gem_ExtraAtk") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_ExtraAtk);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Gem_Bleed") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_Bleed);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Gem_MissFog") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_MissFog);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Gem_Fog") )
				{
					// "Gem_Fog" is tested after "Gem_MissFog", and because matching is exact the
					// two never collide.
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_Fog);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Gem_StarFall") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_StarFall);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Gem_LightChain") )
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_LightChain);
				}
				else
				{
					// A string naming no effect raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.JewelEffectType!");
				}
			}
			else
			{
				// Other Lua types are rejected with their type in the message.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.JewelEffectType! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
		
		
    }
    
    /// <summary>
    /// Lua wrapper for IxdeZo.Data.JewelType, with two members.
    /// </summary>
    public class IxdeZoDataJewelTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
		public IxdeZoDataJewelTypeWrap()
		{
		}
		
        /// <summary>
        /// Registers JewelType with no instance members, then its class table.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelType), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelType), L, translator, null, null, 
			    null, null, null);

            // 4 entries: 2 members, plus UnderlyingSystemType, plus __CastFrom.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelType), L, null, 4, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Common", IxdeZo.Data.JewelType.Common);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Super", IxdeZo.Data.JewelType.Super);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelType));
			
			
			// Exposes JewelType.__CastFrom to Lua.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.JewelType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Numbers are cast unchecked to JewelType.
			    translator.PushIxdeZoDataJewelType(L, (IxdeZo.Data.JewelType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Accepts only the exact names "Common" and "Super".
				if (LuaAPI.xlua_is_eq_str(L, 1, "Common") )
				{
					translator.PushIxdeZoDataJewelType(L, IxdeZo.Data.JewelType.Common);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Super") )
				{
					translator.PushIxdeZoDataJewelType(L, IxdeZo.Data.JewelType.Super);
				}
				else
				{
					// Any other string raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.JewelType!");
				}
			}
			else
			{
				// Non-number, non-string input raises a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.JewelType! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
		
		
    }
    
    /// <summary>
    /// Lua wrapper for IxdeZo.Data.PrivilegeType, with three members.
    /// </summary>
    public class IxdeZoDataPrivilegeTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
		public IxdeZoDataPrivilegeTypeWrap()
		{
		}
		
        /// <summary>
        /// Registers PrivilegeType: an empty instance side, then a class table of its three values
        /// and the cast helper.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.PrivilegeType), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.PrivilegeType), L, translator, null, null, 
			    null, null, null);

            // 5 entries: 3 members, plus UnderlyingSystemType, plus __CastFrom.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.PrivilegeType), L, null, 5, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", IxdeZo.Data.PrivilegeType.Normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MonthCard", IxdeZo.Data.PrivilegeType.MonthCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UltraCard", IxdeZo.Data.PrivilegeType.UltraCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.PrivilegeType));
			
			
			// Exposes PrivilegeType.__CastFrom to Lua.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.PrivilegeType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is cast without checking it against the three members.
			    translator.PushIxdeZoDataPrivilegeType(L, (IxdeZo.Data.PrivilegeType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Matches "Normal", "MonthCard" or "UltraCard" exactly, in that order.
				if (LuaAPI.xlua_is_eq_str(L, 1, "Normal") )
				{
					translator.PushIxdeZoDataPrivilegeType(L, IxdeZo.Data.PrivilegeType.Normal);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MonthCard") )
				{
					translator.PushIxdeZoDataPrivilegeType(L, IxdeZo.Data.PrivilegeType.MonthCard);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "UltraCard") )
				{
					translator.PushIxdeZoDataPrivilegeType(L, IxdeZo.Data.PrivilegeType.UltraCard);
				}
				else
				{
					// An unmatched string raises a Lua error naming PrivilegeType.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.PrivilegeType!");
				}
			}
			else
			{
				// Any Lua type other than number or string raises an error that shows the type
				// received.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.PrivilegeType! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
		
		
    }
    
}
