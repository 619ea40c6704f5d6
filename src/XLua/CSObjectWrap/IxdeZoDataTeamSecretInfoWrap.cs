/*
 * Exposes IxdeZo.Data.TeamSecretInfo to Lua scripts through xLua. __Register fills the instance
 * tables with method, getter and setter callbacks, and fills the class table with a constructor
 * and UnderlyingSystemType. Each callback looks up the ObjectTranslator for the Lua state it
 * receives, converts stack values to C# with it or with the LuaAPI readers, calls the matching
 * member and pushes any result back. The wrapper holds no state of its own; all data lives in the
 * wrapped instance, so a change made by a setter shows in the next getter or method call on that
 * same object.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.TeamSecretInfo to Lua. Each callback reads its arguments from the Lua
    /// stack, calls the C# member and reports how many values it pushed back. The instance is
    /// always in slot 1, and arguments or the new value start at slot 2.
    /// </summary>
    public class IxdeZoDataTeamSecretInfoWrap 
    {
        
        /// <summary>
        /// Empty; the wrapper is used only through its static members.
        /// </summary>
        public IxdeZoDataTeamSecretInfoWrap()
        {
        }
        
        /// <summary>
        /// Must run for a Lua state before scripts use TeamSecretInfo there, because the callbacks
        /// can only be reached through the tables this method fills. The Lua name given in each
        /// RegisterFunc call is the key scripts index with, so renaming one here changes the
        /// Lua-side API without touching the C# type.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator is looked up per Lua state. Each registration below uses the
			// translator that belongs to L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Opens the per-instance registration. Every RegisterFunc call up to EndObjectRegister
			// adds to the tables opened here, so new instance members belong between these two
			// calls.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.TeamSecretInfo), L, translator, 0, 6, 12, 12, -1);
			
			// Methods are called from Lua with colon syntax, such as info:ResetSecret(), so the
			// instance arrives in slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCopy", _m_GetCopy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBossIDandLevel", _m_SetBossIDandLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSecretSaveData", _m_GetSecretSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadSaveData", _m_LoadSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetSecret", _m_ResetSecret);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			
			// Getters run when a script reads a field, such as info.CurrentLayer. Each getter
			// pushes exactly one value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OpenLevel", _g_get_OpenLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalLayer", _g_get_TotalLayer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SecretTitle", _g_get_SecretTitle);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EggDropId", _g_get_EggDropId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GiftDropId", _g_get_GiftDropId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalBossId", _g_get_TotalBossId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentLayer", _g_get_CurrentLayer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentBossID", _g_get_CurrentBossID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentBossLevel", _g_get_CurrentBossLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsFinished", _g_get_IsFinished);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasAllPass", _g_get_HasAllPass);
			
			// Setters run on assignment, such as info.CurrentLayer = 3. Each setter reads the new
			// value from slot 2 and pushes nothing. Every property with a getter above also has a
			// setter here.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ID", _s_set_ID);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OpenLevel", _s_set_OpenLevel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalLayer", _s_set_TotalLayer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SecretTitle", _s_set_SecretTitle);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EggDropId", _s_set_EggDropId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GiftDropId", _s_set_GiftDropId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalBossId", _s_set_TotalBossId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentLayer", _s_set_CurrentLayer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentBossID", _s_set_CurrentBossID);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentBossLevel", _s_set_CurrentBossLevel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsFinished", _s_set_IsFinished);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "HasAllPass", _s_set_HasAllPass);
            
			
			// Closes the instance registration. The trailing nulls pass no extra hooks for this
			// type.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.TeamSecretInfo), L, translator, null, null,
			    null, null, null);

			// Opens the class-table registration and gives __CreateInstance as the function that
			// runs when the class itself is called from Lua.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.TeamSecretInfo), L, __CreateInstance, 1, 0, 0);
			// Lets scripts reach the System.Type of TeamSecretInfo from the class table, for
			// example to pass it to C# APIs that take a Type.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.TeamSecretInfo));
			
			
			// Closes the class registration. Nothing else is added to the class table, so static
			// members of TeamSecretInfo are not bound here.
			Utils.EndClassRegister(typeof(IxdeZo.Data.TeamSecretInfo), L, translator);
        }

        /// <summary>
        /// Picks a constructor by looking at the stack. A stack of two values whose second value
        /// converts to TeamStageData uses the one-argument constructor. A stack of one value means
        /// no arguments were passed, so the parameterless constructor is used.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Tested first and fully, so a second value that is not a TeamStageData does not
                // match this branch. Such a value, for example a string, leaves the stack at two
                // values, so it fails the next test as well and ends in the invalid-arguments
                // error.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.TeamStageData>(L, 2))
                {
                    // GetObject converts slot 2 to the requested type after Assignable has
                    // accepted it.
                    IxdeZo.Data.TeamStageData param0 = (IxdeZo.Data.TeamStageData)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamStageData));
                    
                    // The new instance is pushed as a single userdata, and the 1 returned tells
                    // Lua there is one result.
                    var gen_ret = new IxdeZo.Data.TeamSecretInfo(param0);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // Only the value in slot 1 is present here, so no constructor arguments were
                // supplied.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // Same push-and-return-one pattern as the branch above, using the
                    // parameterless constructor.
                    var gen_ret = new IxdeZo.Data.TeamSecretInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Any exception from argument conversion or from the constructor is raised in Lua
                // as an error whose text includes the C# exception, so a script can catch it with
                // pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the stack matches neither shape, for example three values, or two
            // values where the second is not a TeamStageData.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.TeamSecretInfo constructor!");
            
        }
        
        
        /// <summary>
        /// Returns what TeamSecretInfo.GetCopy returns, pushed as a C# object. A script then works
        /// with that returned object, which is separate from the receiver on the Lua side.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCopy(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is fetched before the try block. Only failures from reading arguments
            // or from the call itself are turned into the "c# exception" Lua error.
            IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
            try {
                
                
                {
                    
                    // No arguments are read. Extra values a script passes after the receiver are
                    // ignored.
                    var gen_ret = gen_to_be_invoked.GetCopy(  );
                    // translator.Push chooses how to represent the returned object in Lua, so its
                    // type decides what the script receives.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes the boss id from slot 2 and the boss level from slot 3, in that order, and returns
        /// nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetBossIDandLevel(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
            try {
                
                
                {
                    // xlua_tointeger converts without checking the type first, so a value that is
                    // not a number is not rejected at this point.
                    int bossid = LuaAPI.xlua_tointeger(L, 2);
                    int bosslevel = LuaAPI.xlua_tointeger(L, 3);
                    
                    // The call passes both values together as a pair. CurrentBossID and
                    // CurrentBossLevel also have their own setters further down.
                    gen_to_be_invoked.SetBossIDandLevel( bossid, bosslevel );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the object returned by GetSecretSaveData as one result, so a script can keep it
        /// and later pass it to LoadSaveData.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSecretSaveData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
            try {
                
                
                {
                    
                    var gen_ret = gen_to_be_invoked.GetSecretSaveData(  );
                    // The result goes through translator.Push as a C# object, so the script holds
                    // a reference to it and does not get a Lua table copy.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads a SecretSaveData from slot 2 and hands it to the instance. Nothing is pushed, so
        /// the Lua call returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadSaveData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
            try {
                
                
                {
                    // There is no Assignable test here, unlike in the constructor. The conversion
                    // result goes straight to LoadSaveData, and any exception it causes becomes a
                    // Lua error through the catch below.
                    IxdeZo.Data.SecretSaveData param = (IxdeZo.Data.SecretSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.SecretSaveData));
                    
                    gen_to_be_invoked.LoadSaveData( param );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns no values. Any effect shows only through later getter or
        /// method calls on the same instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetSecret(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
            try {
                
                
                {
                    
                    // Runs on the wrapped instance in place, so every Lua reference to this object
                    // sees the result.
                    gen_to_be_invoked.ResetSecret(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds ToString so that scripts get the instance's own text form as a Lua string and not
        /// a userdata.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
            try {
                
                
                {
                    
                    var gen_ret = gen_to_be_invoked.ToString(  );
                    // lua_pushstring turns the C# string into a Lua string value, so the script
                    // receives text it can concatenate or print.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Property getters put the receiver lookup inside the try block, so a failed lookup also
        /// becomes a Lua error. They return 1 only after the push has succeeded.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                // ID is pushed as a Lua integer. The integer getters below for OpenLevel,
                // TotalLayer, EggDropId, GiftDropId, CurrentLayer, CurrentBossID and
                // CurrentBossLevel follow this same pattern.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the property, is left on the stack for the script.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OpenLevel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.OpenLevel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TotalLayer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TotalLayer);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// SecretTitle is one of two string properties. It is pushed with lua_pushstring and not as
        /// an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SecretTitle(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                // The C# string is passed straight to lua_pushstring without any further
                // conversion in this wrapper.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SecretTitle);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EggDropId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.EggDropId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GiftDropId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GiftDropId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// TotalBossId is a string in C#, not a number like CurrentBossID, so Lua receives text and
        /// any parsing of it is left to the script.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TotalBossId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua string in the same way as SecretTitle.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.TotalBossId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentLayer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentLayer);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentBossID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentBossID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentBossLevel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentBossLevel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// IsFinished and HasAllPass are pushed as Lua booleans, so a script can test them directly
        /// in an if statement.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsFinished(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                // lua_pushboolean maps the C# bool to Lua true or false.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsFinished);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasAllPass(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasAllPass);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters fetch the receiver from slot 1 and read the new value from slot 2. They return 0
        /// because an assignment in Lua produces no value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				// Converts slot 2 to an integer and stores it into ID. The other integer setters
				// follow this same pattern.
				gen_to_be_invoked.ID= LuaAPI.xlua_tointeger(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 leaves nothing on the stack for the assignment.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OpenLevel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				gen_to_be_invoked.OpenLevel= LuaAPI.xlua_tointeger(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TotalLayer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				gen_to_be_invoked.TotalLayer= LuaAPI.xlua_tointeger(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The new title is read as a string from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SecretTitle(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				// lua_tostring reads slot 2 as text. Under standard Lua conversion, a number given
				// from a script is turned into its string form before it is stored.
				gen_to_be_invoked.SecretTitle= LuaAPI.lua_tostring(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EggDropId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				gen_to_be_invoked.EggDropId= LuaAPI.xlua_tointeger(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GiftDropId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				gen_to_be_invoked.GiftDropId= LuaAPI.xlua_tointeger(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// TotalBossId is set from a string, matching its string getter, so a script must give text
        /// here even though the other boss fields take integers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TotalBossId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				// Stored exactly as read from slot 2, with no parsing in this wrapper.
				gen_to_be_invoked.TotalBossId= LuaAPI.lua_tostring(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// CurrentLayer can be written directly here, apart from any change made by ResetSecret or
        /// LoadSaveData.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentLayer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				gen_to_be_invoked.CurrentLayer= LuaAPI.xlua_tointeger(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes CurrentBossID alone. SetBossIDandLevel sets it together with the boss level in
        /// one call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentBossID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				gen_to_be_invoked.CurrentBossID= LuaAPI.xlua_tointeger(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentBossLevel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				gen_to_be_invoked.CurrentBossLevel= LuaAPI.xlua_tointeger(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The flag is read with Lua truthiness: only nil and false give false, so a script that
        /// assigns 0 stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsFinished(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				// lua_toboolean never fails on type, so any value assigned from Lua is accepted.
				gen_to_be_invoked.IsFinished= LuaAPI.lua_toboolean(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same truthiness rule as IsFinished. Assigning an empty string or 0 from a script sets
        /// HasAllPass to true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HasAllPass(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.TeamSecretInfo gen_to_be_invoked = (IxdeZo.Data.TeamSecretInfo)translator.FastGetCSObj(L, 1);
				
				// The converted bool is written straight into HasAllPass, and this is the last
				// binding the wrapper registers.
				gen_to_be_invoked.HasAllPass= LuaAPI.lua_toboolean(L, 2);
				
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
