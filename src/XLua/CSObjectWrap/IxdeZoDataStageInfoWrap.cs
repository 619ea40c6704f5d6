/*
 * Exposes the C# type IxdeZo.Data.StageInfo to Lua scripts through xLua. __Register must run
 * against a Lua state before any script uses the type. It fills the instance side with three
 * method callbacks, 24 property getters and four setters, then builds the class table with a
 * constructor and one type field. Each member callback finds the ObjectTranslator for its state,
 * reads the StageInfo at stack index 1 and any argument at index 2, calls into StageInfo, and
 * returns how many values it left on the Lua stack. Managed exceptions are caught inside each
 * callback and raised as Lua errors prefixed "c# exception:", and the wrapper keeps no state of
 * its own.
 */
using System;
using System.Collections.Generic;
using XLua;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Has no fields and is never instantiated. Every member is a static native callback or the
    /// single registration entry point, so the same code serves every Lua state that registers it,
    /// each callback resolving that state's translator at call time.
    /// </summary>
    public class IxdeZoDataStageInfoWrap
    {
          /// <summary>
          /// Binds StageInfo into the state L. Instance members must be registered between
          /// BeginObjectRegister and EndObjectRegister, and the constructor and class fields
          /// between BeginClassRegister and EndClassRegister, with each RegisterFunc or
          /// RegisterObject call placed inside its own pair.
          /// </summary>
          public static void __Register(RealStatePtr L)
        {
			// The translator belongs to this Lua state and maps C# StageInfo objects to Lua values
			// and back for all the callbacks below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.StageInfo);
			// The counts 0, 3, 24 and 4 match the metamethods, methods, getters and setters
			// registered below: three RegisterFunc calls use METHOD_IDX, 24 use GETTER_IDX and
			// four use SETTER_IDX. Adding or removing a member here means changing these counts as
			// well.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 24, 4, -1);
			
            // Methods are called from Lua with colon syntax, for example stage:GetBoss(). That
            // syntax places the stage object at stack index 1, which is where every method
            // callback reads it.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSomeMonsters", _m_GetSomeMonsters);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBoss", _m_GetBoss);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryGetBossDropGeniusFrag", _m_TryGetBossDropGeniusFrag);
			
			
            // Getters are keyed by the exact C# property name, so reading stage.ID in Lua runs
            // _g_get_ID. Only four of these 24 names also get a setter below, so through this
            // wrapper the other 20 can only be read from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SceneID", _g_get_SceneID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MinMonNum", _g_get_MinMonNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxMonNum", _g_get_MaxMonNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonId1", _g_get_MonId1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonId2", _g_get_MonId2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossId", _g_get_BossId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonLevel", _g_get_MonLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EDropLevel", _g_get_EDropLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossDropMetalNum", _g_get_BossDropMetalNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossDropGeniusId", _g_get_BossDropGeniusId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossDropGeniusChance", _g_get_BossDropGeniusChance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ExpPerMin", _g_get_ExpPerMin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldPerMin", _g_get_GoldPerMin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossIconName", _g_get_BossIconName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClearGoldBonus", _g_get_ClearGoldBonus);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClearExpBonus", _g_get_ClearExpBonus);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RecomPower", _g_get_RecomPower);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsBossStage", _g_get_IsBossStage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DropRewardID1", _g_get_DropRewardID1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DropRewardID2", _g_get_DropRewardID2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DropRewardID3", _g_get_DropRewardID3);
            // EquipDropNumDic is registered both here and as a setter below, so Lua can read the
            // dictionary and also replace it as a whole.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipDropNumDic", _g_get_EquipDropNumDic);
            // Setters exist only for the three drop reward IDs and the equipment drop dictionary.
            // An assignment such as stage.DropRewardID1 = 5 lands here, with the stage at index 1
            // and the new value at index 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DropRewardID1", _s_set_DropRewardID1);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DropRewardID2", _s_set_DropRewardID2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DropRewardID3", _s_set_DropRewardID3);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipDropNumDic", _s_set_EquipDropNumDic);
            
			// Passing five nulls means nothing beyond the members registered above is added to the
			// instance side.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Installs __CreateInstance as the constructor behind the class table. The 1 counts
			// the single class field registered below, and the two zeros mean no static getters or
			// setters.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
            // Gives Lua the System.Type of StageInfo under the name UnderlyingSystemType on the
            // class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute marks this static method as callable from native Lua
        /// code. Ahead-of-time builds such as IL2CPP need it on any function handed to Lua as a
        /// lua_CSFunction, and every callback in this class carries it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only one constructor form is accepted: the stack must hold exactly two values,
				// with a StageData at index 2; index 1 is not read. A call with no argument, an
				// extra argument, or a value that is not assignable to StageData skips this block
				// and reaches the invalid-arguments error. For example, a call passing data and
				// then 1 has three slots, so it fails even when data is valid.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.StageData>(L, 2))
				{
					// Assignable has already checked the type, so this conversion is expected to
					// succeed. Any exception thrown here or by the StageInfo constructor is still
					// caught below.
					IxdeZo.Data.StageData _data = (IxdeZo.Data.StageData)translator.GetObject(L, 2, typeof(IxdeZo.Data.StageData));
					
					var gen_ret = new IxdeZo.Data.StageInfo(_data);
					// The new object is pushed as the single result, and returning 1 tells Lua
					// that one value was left on the stack.
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// The Lua error message is built from Exception.ToString, so it carries both the
				// message and the stack trace. Catching here keeps a managed exception from
				// unwinding through native Lua frames.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // luaL_error raises a Lua error and does not return normally, so this return statement
            // only satisfies the C# int return type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.StageInfo constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSomeMonsters(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Index 1 holds the receiver of the colon call, and FastGetCSObj fetches the C#
			    // object behind that stack slot.
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
            
            try {
                
                
                
                    
                    {
                        
                            // No arguments are read, so any extra Lua arguments after index 1 are
                            // ignored. The returned List<MonsterInfo> goes through the
                            // translator's general Push rather than a typed primitive push, and it
                            // reaches Lua as one value.
                            System.Collections.Generic.List<IxdeZo.Data.MonsterInfo> gen_ret = gen_to_be_invoked.GetSomeMonsters(  );
                            translator.Push(L, gen_ret);
                        
                        
                        
                        // Exactly one value is returned. If GetSomeMonsters throws, the catch
                        // raises a Lua error instead and nothing is returned here.
                        return 1;
                    }
                    
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetBoss(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
            
            try {
                
                
                
                    
                    {
                        
                            // Same shape as GetSomeMonsters: it takes no arguments and pushes one
                            // List<MonsterInfo> as a single value. The result is a list even
                            // though the method name reads as singular.
                            System.Collections.Generic.List<IxdeZo.Data.MonsterInfo> gen_ret = gen_to_be_invoked.GetBoss(  );
                            translator.Push(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TryGetBossDropGeniusFrag(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
            
            try {
                
                
                
                    
                    {
                        // lua_toboolean follows Lua truthiness: only nil and false give false, and
                        // every other value gives true. For example,
                        // stage:TryGetBossDropGeniusFrag(0) passes true, while calling it with no
                        // argument passes false because an empty slot reads as nil.
                        bool _isFixed = LuaAPI.lua_toboolean(L, 2);
                        
                            // The GeniusInfo result is handed straight to Push. The wrapper does
                            // not itself distinguish between a fragment being found and one not
                            // being found.
                            IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.TryGetBossDropGeniusFrag( _isFixed );
                            translator.Push(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// All getters share one shape. Each fetches the stage at index 1 inside the try, pushes
        /// one property value with a push call chosen by the property's C# type, and returns 1.
        /// Integer properties such as ID use xlua_pushinteger, so they reach Lua as integers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    // Fetching the object inside the try means a failure while reading index 1 also
			    // becomes a Lua error rather than a managed exception.
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // lua_pushstring copies the text into a Lua string, so if Name is later reassigned
                // in C#, a value Lua has already read does not change.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SceneID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SceneID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MinMonNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // MinMonNum and MaxMonNum are pushed by separate getters, and this wrapper does
                // not compare them with each other.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MinMonNum);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaxMonNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxMonNum);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonId1(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MonId1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonId2(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MonId2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BossId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BossId);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonLevel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MonLevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EDropLevel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.EDropLevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BossDropMetalNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BossDropMetalNum);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BossDropGeniusId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BossDropGeniusId);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BossDropGeniusChance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // lua_pushnumber sends this as a Lua float rather than an integer, so a fractional
                // chance keeps its fraction. The integer properties go through xlua_pushinteger
                // instead.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.BossDropGeniusChance);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ExpPerMin(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ExpPerMin);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldPerMin(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GoldPerMin);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BossIconName(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BossIconName);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ClearGoldBonus(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // ClearGoldBonus and ClearExpBonus also go through lua_pushnumber, so in Lua they
                // are floats even when the value is whole, such as 2.0.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ClearGoldBonus);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ClearExpBonus(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ClearExpBonus);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RecomPower(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RecomPower);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsBossStage(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // lua_pushboolean gives Lua a real true or false, so a plain if stage.IsBossStage
                // then test works without comparing against a number.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsBossStage);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DropRewardID1(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DropRewardID1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DropRewardID2(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DropRewardID2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DropRewardID3(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DropRewardID3);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipDropNumDic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // Unlike the primitive getters, this uses the translator's general Push, so Lua
                // receives one value standing for the whole Dictionary<EquipColor, float>, not its
                // entries laid out as fields.
                translator.Push(L, gen_to_be_invoked.EquipDropNumDic);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// All setters share one shape: the stage is at index 1 and the new value at index 2.
        /// Returning 0 means the assignment leaves no values on the Lua stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DropRewardID1(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // The value at index 2 is passed to xlua_tointeger without a type check in this
                // wrapper, so the property receives whatever integer that conversion yields.
                gen_to_be_invoked.DropRewardID1 = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DropRewardID2(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // Same conversion as DropRewardID1. The three reward IDs are stored independently,
                // and setting one does not touch the others.
                gen_to_be_invoked.DropRewardID2 = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DropRewardID3(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DropRewardID3 = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EquipDropNumDic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.StageInfo gen_to_be_invoked = (IxdeZo.Data.StageInfo)translator.FastGetCSObj(L, 1);
                // The translator converts the value at index 2 to Dictionary<EquipColor, float>
                // and the property is replaced as a whole. If the conversion or the cast throws,
                // the assignment never runs, the property keeps its old dictionary, and the catch
                // raises a Lua error.
                gen_to_be_invoked.EquipDropNumDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
