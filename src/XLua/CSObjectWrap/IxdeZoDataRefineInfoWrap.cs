/*
 * Exposes IxdeZo.Data.RefineInfo to Lua through XLua. __Register fills the object's method and
 * getter tables and the class table, and each static callback below bridges one Lua call to the C#
 * object. Every callback looks up the ObjectTranslator for the calling Lua state, reads arguments
 * from fixed stack slots, calls the C# member, pushes any result and returns how many values it
 * pushed. The instance is always read from stack slot 1, so Lua must call these methods with colon
 * syntax, such as obj:LevelUp(). An exception thrown inside a try block becomes a Lua error whose
 * message starts with "c# exception:", and no setters are registered, so every property here is
 * read-only from Lua.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static members, so nothing here keeps state between calls; per-state data lives
    /// in the ObjectTranslator that each callback looks up.
    /// </summary>
    public class IxdeZoDataRefineInfoWrap 
    {
        
		/// <summary>
		/// Binds RefineInfo's members for one Lua state and must run before Lua uses the type
		/// there. The Begin call leaves on the Lua stack the tables that RegisterFunc writes into,
		/// and the End call finishes and removes them, so no registration may be moved outside its
		/// Begin/End pair.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.RefineInfo);
			// The counts 0, 10, 8 and 0 size the metamethod, method, getter and setter tables.
			// They match the ten METHOD_IDX registrations and the eight GETTER_IDX registrations
			// below, so adding or removing a member means updating these numbers as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 8, 0, -1);
			
			
			// Lua scripts use the string given here as the member name. Renaming the C# method
			// changes only the callback it reaches, not the name that scripts call.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LevelUp", _m_LevelUp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RankUp", _m_RankUp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetLevel", _m_ResetLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsLevelUpReady", _m_IsLevelUpReady);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRankUpGrowAttri", _m_GetRankUpGrowAttri);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRankUpAttri", _m_GetRankUpAttri);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRefineGrowAttri", _m_GetRefineGrowAttri);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRefineAttri", _m_GetRefineAttri);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFinalRefineAttri", _m_GetFinalRefineAttri);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCurFinalRefineAttri", _m_GetCurFinalRefineAttri);
			
			
			// Getters run when Lua indexes a property name without parentheses, as in
			// obj.CurLevel. They are kept in a table separate from the methods above, so
			// IsLevelUpReady is called while CanLevelUp is read.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurLevel", _g_get_CurLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurRank", _g_get_CurRank);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipPosition", _g_get_EquipPosition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxLevel", _g_get_MaxLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReachMaxLevel", _g_get_ReachMaxLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReachFullMaxLevel", _g_get_ReachFullMaxLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanLevelUp", _g_get_CanLevelUp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsOverHeroLevel", _g_get_IsOverHeroLevel);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Gives the class table __CreateInstance as its constructor and room for one class
            // field, the UnderlyingSystemType entry added next. There are no static getters or
            // setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Lets Lua code fetch the System.Type of RefineInfo from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.RefineInfo));
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Backs construction calls made on the class table. The class table sits in slot 1, so a
        /// stack height of 2 means exactly one argument. Two overloads are tried in order, EquipPos
        /// first and then RefineAttriSaveData, and the first whose type check passes builds the
        /// object, pushes it and returns 1. Zero arguments, two or more arguments, or one argument
        /// of neither type falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // If a value could pass both type checks, this branch wins because it is tested
                // first.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.EquipPos>(L, 2))
                {
                    IxdeZo.Data.EquipPos _equipPos;translator.Get(L, 2, out _equipPos);
                    
					var gen_ret = new IxdeZo.Data.RefineInfo(_equipPos);
					translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.RefineAttriSaveData>(L, 2))
                {
                    // Unlike the EquipPos branch, this one reads the argument through GetObject
                    // with an explicit type and a cast, which is the general path for a
                    // class-typed argument.
                    IxdeZo.Data.RefineAttriSaveData _data = (IxdeZo.Data.RefineAttriSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.RefineAttriSaveData));
                    
					var gen_ret = new IxdeZo.Data.RefineInfo(_data);
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the Lua error and never returns normally. The return statement
                // only satisfies the int result the callback signature needs.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither overload matched and nothing threw.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.RefineInfo constructor!");
        }
        
		
        
		
        
        /// <summary>
        /// Calls LevelUp on the slot 1 instance and returns 0, so the Lua call yields no values.
        /// Lua can observe any effect only through later reads of the getters below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LevelUp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    
                    gen_to_be_invoked.LevelUp(  );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Has the same shape as LevelUp: it takes no arguments beyond the instance and returns no
        /// values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RankUp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    
                    gen_to_be_invoked.RankUp(  );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Has the same shape as LevelUp: it takes no arguments beyond the instance and pushes
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    
                    gen_to_be_invoked.ResetLevel(  );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the C# bool as a Lua boolean and returns 1. Unlike the CanLevelUp getter, this is
        /// a method, so Lua must call it with parentheses.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IsLevelUpReady(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    
                        var gen_ret = gen_to_be_invoked.IsLevelUpReady(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads three arguments after the instance in a fixed order: slot 2 is an integer rank,
        /// slot 3 an EquipPos and slot 4 a HeroType. The result goes out through the translator's
        /// general Push, so its Lua form depends on how the translator maps the returned type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetRankUpGrowAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    // No type check is made here. Lua's integer conversion applies, so a missing
                    // or non-numeric argument reads as 0 instead of raising an error.
                    int _rank = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.EquipPos _equipPos;translator.Get(L, 3, out _equipPos);
                    IxdeZo.Data.HeroType _hType;translator.Get(L, 4, out _hType);
                    
                        var gen_ret = gen_to_be_invoked.GetRankUpGrowAttri( _rank, _equipPos, _hType );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the same three arguments from the same slots as GetRankUpGrowAttri. Only the C#
        /// method called is different.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetRankUpAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    int _rank = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.EquipPos _equipPos;translator.Get(L, 3, out _equipPos);
                    IxdeZo.Data.HeroType _hType;translator.Get(L, 4, out _hType);
                    
                        var gen_ret = gen_to_be_invoked.GetRankUpAttri( _rank, _equipPos, _hType );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses the same slot layout as the rank variants, but passes the integer in slot 2 as a
        /// level.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetRefineGrowAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    // Like the rank reads above, this is an unchecked integer conversion, so a
                    // non-number in slot 2 reaches the C# method as level 0.
                    int _level = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.EquipPos _equipPos;translator.Get(L, 3, out _equipPos);
                    IxdeZo.Data.HeroType _hType;translator.Get(L, 4, out _hType);
                    
                        var gen_ret = gen_to_be_invoked.GetRefineGrowAttri( _level, _equipPos, _hType );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads level, EquipPos and HeroType from slots 2 to 4, exactly as GetRefineGrowAttri
        /// does.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetRefineAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    int _level = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.EquipPos _equipPos;translator.Get(L, 3, out _equipPos);
                    IxdeZo.Data.HeroType _hType;translator.Get(L, 4, out _hType);
                    
                        var gen_ret = gen_to_be_invoked.GetRefineAttri( _level, _equipPos, _hType );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This is the only call with four arguments: level in slot 2, rank in 3, EquipPos in 4 and
        /// HeroType in 5. Swapped level and rank would not be caught, because both are read as
        /// plain integers. For example, obj:GetFinalRefineAttri(3, 5, pos, h) passes level 3 and
        /// rank 5, while (5, 3, pos, h) silently passes level 5 and rank 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFinalRefineAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    int _level = LuaAPI.xlua_tointeger(L, 2);
                    int _rank = LuaAPI.xlua_tointeger(L, 3);
                    IxdeZo.Data.EquipPos _equipPos;translator.Get(L, 4, out _equipPos);
                    IxdeZo.Data.HeroType _hType;translator.Get(L, 5, out _hType);
                    
                        var gen_ret = gen_to_be_invoked.GetFinalRefineAttri( _level, _rank, _equipPos, _hType );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes only a HeroType in slot 2, whereas GetFinalRefineAttri also takes a level, a rank
        /// and a position from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCurFinalRefineAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
            try {
                {
                    IxdeZo.Data.HeroType _hType;translator.Get(L, 2, out _hType);
                    
                        var gen_ret = gen_to_be_invoked.GetCurFinalRefineAttri( _hType );
                        translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Every getter has this shape. It fetches the instance inside the try, pushes the property
        /// value, and returns 1 after the try, while the catch path returns through luaL_error.
        /// CurLevel is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CurRank is pushed as a Lua integer, in the same way as CurLevel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurRank(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// EquipPosition goes through a push method dedicated to EquipPos instead of the general
        /// Push used for the attribute results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EquipPosition(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
                translator.PushIxdeZoDataEquipPos(L, gen_to_be_invoked.EquipPosition);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// MaxLevel is pushed as a Lua integer like CurLevel, so Lua can compare the two numbers
        /// directly, for example obj.CurLevel &lt; obj.MaxLevel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// This getter and the three after it push Lua booleans. Each read calls the C# property
        /// again, so Lua never holds a stale cached copy.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReachMaxLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ReachMaxLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes its own boolean, separate from ReachMaxLevel. Lua scripts must read the one they
        /// need by name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReachFullMaxLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ReachFullMaxLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// This property is exposed as a getter, whereas IsLevelUpReady is a method. Lua reads
        /// obj.CanLevelUp without parentheses.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CanLevelUp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.CanLevelUp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// This is the last registered getter. It has no matching setter registration, as is true
        /// of every property in this wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsOverHeroLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.RefineInfo gen_to_be_invoked = (IxdeZo.Data.RefineInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsOverHeroLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
    }
}
