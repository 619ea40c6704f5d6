/*
 * Exposes IxdeZo.Data.GeniusInfo to Lua through xLua. __Register fills an instance-side table with
 * six methods, thirty-two getters and six setters, then a class-side table holding a constructor
 * and an UnderlyingSystemType field. Each Lua access to an instance lands in one of the static
 * callbacks below. The callback finds the ObjectTranslator for the calling state, reads arguments
 * off the Lua stack, forwards to the live C# object and pushes any result back. The wrapper keeps
 * no state of its own, so every read reflects the object at the moment of the call. Inside
 * __Register, the object registration has to be ended before the class registration begins.
 */
using System;
using lua = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for IxdeZo.Data.GeniusInfo. Every callback takes the instance from stack index 1
    /// and turns any C# exception into a Lua error. The integer it returns is the number of values
    /// left for Lua.
    /// </summary>
    public class IxdeZoDataGeniusInfoWrap 
    {
        /// <summary>
        /// Builds the Lua-side tables for GeniusInfo in state L by pairing each exposed name with
        /// one of the static callbacks below. Scripts use the registration string, not the C#
        /// member name, so changing a string here changes the script-facing API.
        /// </summary>
        public static void __Register(IntPtr L)
        {

            // The translator is looked up by L here just as in every callback, so registration and
            // later calls use the one tied to this Lua state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The arguments 6, 32 and 6 equal the counts of method, getter and setter
            // registrations that follow. Adding or removing a RegisterFunc line means changing the
            // matching count here.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.GeniusInfo), L, translator, 0, 6, 32, 6, -1);
        
            // Methods go into the METHOD_IDX table. Lua calls them with colon syntax,
            // obj:GetSaveData(), which places the instance at stack index 1, where each _m_
            // callback reads it.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSaveData", _m_GetSaveData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCopy", _m_GetCopy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Unlock", _m_Unlock);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LevelUp", _m_LevelUp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddCurrentLevelForShow", _m_AddCurrentLevelForShow);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCurrentLevel", _m_SetCurrentLevel);
            // Getters are keyed by member name. Reading obj.GeniusType in Lua runs the matching
            // _g_get_ callback, which pushes exactly one value.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusType", _g_get_GeniusType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusName", _g_get_GeniusName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusValue", _g_get_GeniusValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", _g_get_Id);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusOccupationType", _g_get_GeniusOccupationType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusBaseDes", _g_get_GeniusBaseDes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusDisplayDes", _g_get_GeniusDisplayDes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TheGeniusType", _g_get_TheGeniusType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusFightPower", _g_get_GeniusFightPower);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BonusBaseValue", _g_get_BonusBaseValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BonusDeltaValue", _g_get_BonusDeltaValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "QualityLevel", _g_get_QualityLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InitLevel", _g_get_InitLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldPrice", _g_get_GoldPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondPrice", _g_get_DiamondPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChangeFragNum", _g_get_ChangeFragNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Weight", _g_get_Weight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CommonDescribe", _g_get_CommonDescribe);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FirstOccurStage", _g_get_FirstOccurStage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentLevel", _g_get_CurrentLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsUnlocked", _g_get_IsUnlocked);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsEquiped", _g_get_IsEquiped);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BonusFinalValue", _g_get_BonusFinalValue);
            // The lowercase first letter is kept as written, so Lua scripts must spell it
            // unlockNextLevelHonour.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "unlockNextLevelHonour", _g_get_unlockNextLevelHonour);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReachMaxLevel", _g_get_ReachMaxLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsLevelUpAvailable", _g_get_IsLevelUpAvailable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SourcesString", _g_get_SourcesString);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RequestNum", _g_get_RequestNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GiftNum", _g_get_GiftNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildGoldGet", _g_get_GuildGoldGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SourceList", _g_get_SourceList);
            // Only these six members are writable from Lua, and every other registered member has
            // a getter only. Each of the six also appears among the getters above, so they are
            // read-write.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsEquiped", _s_set_IsEquiped);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SourcesString", _s_set_SourcesString);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RequestNum", _s_set_RequestNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GiftNum", _s_set_GiftNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuildGoldGet", _s_set_GuildGoldGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SourceList", _s_set_SourceList);
            
            // Closes the instance-side registration. The trailing nulls pass no further handlers
            // beyond the method, getter and setter tables filled above.
            Utils.EndObjectRegister(typeof(IxdeZo.Data.GeniusInfo), L, translator, null, null,
                null, null, null);

            // Class-side registration starts only after the object side is closed.
            // __CreateInstance becomes the constructor, and the counts 1, 0, 0 match the single
            // class field below and the absence of static getters and setters.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.GeniusInfo), L, __CreateInstance, 1, 0, 0);
			// Gives Lua the System.Type of GeniusInfo through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GeniusInfo));
			
			
            Utils.EndClassRegister(typeof(IxdeZo.Data.GeniusInfo), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// Requiring a stack height of exactly 2 rejects calls with extra or missing
				// arguments. The constructor argument itself is read from slot 2.
				if(lua.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.GeniusData>(L, 2))
				{
					IxdeZo.Data.GeniusData _data = (IxdeZo.Data.GeniusData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GeniusData));
					
					var gen_ret = new IxdeZo.Data.GeniusInfo(_data);
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				// Second overload, tried only when the stack height is 2 and argument 2 failed the
				// GeniusData check.
				if(lua.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.GeniusSaveData>(L, 2))
				{
					IxdeZo.Data.GeniusSaveData _archiveData = (IxdeZo.Data.GeniusSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GeniusSaveData));
					
					var gen_ret = new IxdeZo.Data.GeniusInfo(_archiveData);
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			}
			catch(Exception gen_e) {
				// An exception from either constructor is reported with the "c# exception:" prefix
				// followed by the exception's ToString text, which includes its type, message and
				// stack trace.
				return lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument count is not 2 or argument 2 matches neither type.
            // luaL_error raises the Lua error, so this return only satisfies the C# signature.
            return lua.luaL_error(L, "invalid arguments to IxdeZo.Data.GeniusInfo constructor!");
        }
        
        /// <summary>
        /// Lua form: obj:GetSaveData(). Takes nothing beyond the instance and hands back whatever
        /// GetSaveData returns as the single result, pushed through the translator so a C# object
        /// keeps its C# identity on the Lua side.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetSaveData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The instance is read before the try block, so only the call and the push below are
			// covered by the exception handler.
			IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
			
            try {
                
                
                    var gen_ret = gen_to_be_invoked.GetSaveData(  );
                    translator.Push(L, gen_ret);
                    
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape as _m_GetSaveData. Whatever GetCopy returns is the single result, and Lua
        /// gets a separate object only if the C# method builds one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetCopy(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
			
            try {
                
                
                    var gen_ret = gen_to_be_invoked.GetCopy(  );
                    translator.Push(L, gen_ret);
                    
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: obj:Unlock(). Nothing is pushed, so a Lua caller that assigns the result gets
        /// nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Unlock(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
			
            try {
                
                    // Any arguments Lua passes after the instance are ignored, because nothing
                    // above stack index 1 is read.
                    gen_to_be_invoked.Unlock(  );
                    
                    
                    
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// No result is pushed. To see the object's state afterwards, Lua reads getters such as
        /// CurrentLevel or ReachMaxLevel, which call into the live object each time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_LevelUp(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
			
            try {
                
                    gen_to_be_invoked.LevelUp(  );
                    
                    
                    
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Like Unlock and LevelUp, this takes only the instance and leaves nothing on the stack
        /// for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_AddCurrentLevelForShow(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
			
            try {
                
                    gen_to_be_invoked.AddCurrentLevelForShow(  );
                    
                    
                    
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Lua form: obj:SetCurrentLevel(n). The level comes from stack index 2, and no type check
        /// precedes the conversion, so C# receives whatever xlua_tointeger makes of that slot.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetCurrentLevel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
			
            try {
				{
					int _currentLevel = lua.xlua_tointeger(L, 2);
					
                    gen_to_be_invoked.SetCurrentLevel( _currentLevel );
                    
				}
                
                    
                    
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GeniusType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Pushed through the translator rather than one of the primitive push calls used
                // for numbers, strings and booleans. The translator picks the Lua form from the
                // value's C# type.
                translator.Push(L, gen_to_be_invoked.GeniusType);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GeniusName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // String members use lua_pushstring and are read from the object on every access,
                // with nothing cached in the wrapper.
                lua.lua_pushstring(L, gen_to_be_invoked.GeniusName);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GeniusValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Pushed with lua_pushnumber, the floating-point path, rather than the
                // xlua_pushinteger used for Id and the other integer members.
                lua.lua_pushnumber(L, gen_to_be_invoked.GeniusValue);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Name(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Name and GeniusName are separate members with separate callbacks, and neither is
                // derived from the other here.
                lua.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Id(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer members go through xlua_pushinteger, so Lua receives an integer value:
                // an Id of 7 reads as 7, not as a float.
                lua.xlua_pushinteger(L, gen_to_be_invoked.Id);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GeniusOccupationType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Translator push like GeniusType, so the Lua representation follows the runtime
                // type of the value.
                translator.Push(L, gen_to_be_invoked.GeniusOccupationType);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GeniusBaseDes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // String getter, read fresh from the object each time Lua indexes GeniusBaseDes.
                lua.lua_pushstring(L, gen_to_be_invoked.GeniusBaseDes);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GeniusDisplayDes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // String getter, independent of GeniusBaseDes. Each has its own callback and its
                // own member read.
                lua.lua_pushstring(L, gen_to_be_invoked.GeniusDisplayDes);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_TheGeniusType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // A separate member from GeniusType with its own callback, also pushed through the
                // translator rather than as a primitive.
                translator.Push(L, gen_to_be_invoked.TheGeniusType);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GeniusFightPower(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter. Lua receives the current value of GeniusFightPower at each read,
                // so a change on the C# side shows up on the next access.
                lua.xlua_pushinteger(L, gen_to_be_invoked.GeniusFightPower);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_BonusBaseValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // BonusBaseValue, BonusDeltaValue and BonusFinalValue all use lua_pushnumber, so
                // the three reach Lua as numbers of the same kind.
                lua.lua_pushnumber(L, gen_to_be_invoked.BonusBaseValue);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_BonusDeltaValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Floating getter like BonusBaseValue. The wrapper does no arithmetic with the
                // bonus values and only reads each one as is.
                lua.lua_pushnumber(L, gen_to_be_invoked.BonusDeltaValue);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_QualityLevel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter with no setter registered, so Lua can read QualityLevel but not
                // assign it.
                lua.xlua_pushinteger(L, gen_to_be_invoked.QualityLevel);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_InitLevel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter, read-only from Lua. InitLevel and CurrentLevel are separate
                // members read by separate callbacks.
                lua.xlua_pushinteger(L, gen_to_be_invoked.InitLevel);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GoldPrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter, read-only from Lua. GoldPrice and DiamondPrice are pushed
                // independently, with no relation between them enforced here.
                lua.xlua_pushinteger(L, gen_to_be_invoked.GoldPrice);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_DiamondPrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter with no setter, pushed the same way as GoldPrice.
                lua.xlua_pushinteger(L, gen_to_be_invoked.DiamondPrice);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_ChangeFragNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter, read-only from Lua, pushed with xlua_pushinteger.
                lua.xlua_pushinteger(L, gen_to_be_invoked.ChangeFragNum);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Weight(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter, read-only from Lua. The wrapper pushes Weight as is, without
                // scaling or normalising it.
                lua.xlua_pushinteger(L, gen_to_be_invoked.Weight);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CommonDescribe(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // String getter, read from the object on each access and pushed with
                // lua_pushstring.
                lua.lua_pushstring(L, gen_to_be_invoked.CommonDescribe);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_FirstOccurStage(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter, read-only from Lua, pushed with xlua_pushinteger.
                lua.xlua_pushinteger(L, gen_to_be_invoked.FirstOccurStage);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CurrentLevel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // No CurrentLevel setter is registered, so assigning obj.CurrentLevel from Lua
                // reaches no callback here. The exposed method that takes a level is
                // SetCurrentLevel.
                lua.xlua_pushinteger(L, gen_to_be_invoked.CurrentLevel);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_IsUnlocked(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Booleans use lua_pushboolean, so Lua gets true or false rather than 1 or 0.
                // IsUnlocked has no setter registered.
                lua.lua_pushboolean(L, gen_to_be_invoked.IsUnlocked);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_IsEquiped(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // IsEquiped is one of the read-write members, and _s_set_IsEquiped further below
                // writes the same member this callback reads.
                lua.lua_pushboolean(L, gen_to_be_invoked.IsEquiped);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_BonusFinalValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Floating getter, pushed with lua_pushnumber like the other Bonus members.
                lua.lua_pushnumber(L, gen_to_be_invoked.BonusFinalValue);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_unlockNextLevelHonour(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Integer getter, exposed to Lua under its lowercase name.
                lua.xlua_pushinteger(L, gen_to_be_invoked.unlockNextLevelHonour);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_ReachMaxLevel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Boolean getter that calls into the object on each read, so it reflects any level
                // change made by the methods above before the read.
                lua.lua_pushboolean(L, gen_to_be_invoked.ReachMaxLevel);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_IsLevelUpAvailable(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Boolean getter, evaluated on the live object at each access like ReachMaxLevel.
                lua.lua_pushboolean(L, gen_to_be_invoked.IsLevelUpAvailable);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_SourcesString(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Read side of the read-write SourcesString pair, pushed with lua_pushstring.
                lua.lua_pushstring(L, gen_to_be_invoked.SourcesString);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_RequestNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Read side of the read-write RequestNum pair, pushed as a Lua integer.
                lua.xlua_pushinteger(L, gen_to_be_invoked.RequestNum);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GiftNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Read side of the read-write GiftNum pair, pushed as a Lua integer.
                lua.xlua_pushinteger(L, gen_to_be_invoked.GiftNum);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GuildGoldGet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Read side of the read-write GuildGoldGet pair, pushed as a Lua integer.
                lua.xlua_pushinteger(L, gen_to_be_invoked.GuildGoldGet);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_SourceList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // The list is pushed as one C# object through the translator and is not converted
                // element by element in this wrapper.
                translator.Push(L, gen_to_be_invoked.SourceList);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_IsEquiped(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including 0 and the empty string, gives true.
                gen_to_be_invoked.IsEquiped = lua.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_SourcesString(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // The value at stack index 2 is converted and stored directly, with no length or
                // content checks in the wrapper.
                gen_to_be_invoked.SourcesString = lua.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_RequestNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Lua assignment obj.RequestNum = v calls this setter with the instance at index 1
                // and v at index 2.
                gen_to_be_invoked.RequestNum = lua.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_GiftNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Same pattern as RequestNum: the integer at stack index 2 replaces GiftNum.
                gen_to_be_invoked.GiftNum = lua.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_GuildGoldGet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Same pattern as RequestNum: the integer at stack index 2 replaces GuildGoldGet.
                gen_to_be_invoked.GuildGoldGet = lua.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_SourceList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.GeniusInfo gen_to_be_invoked = (IxdeZo.Data.GeniusInfo)translator.FastGetCSObj(L, 1);
                // Asks the translator for a List<GeniusSourceType> at stack index 2 and casts it,
                // so the property is replaced as a whole rather than edited in place.
                gen_to_be_invoked.SourceList = (System.Collections.Generic.List<IxdeZo.Data.GeniusSourceType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusSourceType>));
            } catch(Exception gen_e) {
                return lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        

    }
}
