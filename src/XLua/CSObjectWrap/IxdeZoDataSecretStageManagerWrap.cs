/*
 * Exposes the C# class IxdeZo.Data.SecretStageManager to Lua scripts through xLua, so Lua code can
 * create the object, call its instance methods and read or write its properties. __Register runs
 * once per Lua state and binds each static callback below to a member name in the type's method,
 * getter and setter tables, then adds a class table whose call creates new instances. Every
 * callback resolves the ObjectTranslator for the calling state, takes the target object from stack
 * index 1 and reads any arguments from index 2 onward. It then calls the real member, pushes any
 * result and returns how many values it pushed. C# exceptions raised inside the try blocks are
 * reported back to Lua as Lua errors.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Stateless bridge: every member is static and works only on the Lua stack and the translator
    /// found for that stack, so no data is kept between calls.
    /// </summary>
    public class IxdeZoDataSecretStageManagerWrap 
    {
        
        /// <summary>
        /// Empty constructor; nothing here needs an instance, because xLua reaches the wrapper only
        /// through its static __Register and callback methods.
        /// </summary>
        public IxdeZoDataSecretStageManagerWrap() 
        {
        }
        
        /// <summary>
        /// Must run before Lua touches SecretStageManager in state L; the object section, Begin
        /// through End, has to be completed before the class section starts, and the names given
        /// here are the exact names Lua scripts must use.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up per Lua state, so a wrapper registered in one state uses
            // that state's own object cache and type tables.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 22, 8 and 8 match the registrations that follow: no metamethods, 22
            // methods, 8 getters and 8 setters. Keep them in step when a member is added or
            // removed here.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.SecretStageManager), L, translator, 0, 22, 8, 8, -1);
            // METHOD_IDX entries are called from Lua with colon syntax, as obj:InitLocalData(),
            // which places the object at stack index 1 where each callback expects it.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnServerMessage", _m_OnServerMessage);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandlerLoginOrRefresh", _m_HandlerLoginOrRefresh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetSecretData", _m_ResetSecretData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SelectTeamMate", _m_SelectTeamMate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChooseSecret", _m_ChooseSecret);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoSecretFight", _m_GoSecretFight);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PendingQuitSecret", _m_PendingQuitSecret);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "QuitSecret", _m_QuitSecret);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCommonReward", _m_GetCommonReward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllCommonReward", _m_GetAllCommonReward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryGetIn", _m_TryGetIn);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartSecret", _m_StartSecret);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSomeMonsters", _m_GetSomeMonsters);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSecretBoss", _m_GetSecretBoss);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSecretMonsterClear", _m_OnSecretMonsterClear);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSecretBossClear", _m_OnSecretBossClear);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
            // GETTER_IDX entries run when Lua reads a field such as obj.CurrentSecretInfo; each
            // pushes exactly one value back to Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllSecretInfoList", _g_get_AllSecretInfoList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastTimeSecretInfo", _g_get_LastTimeSecretInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentSecretInfo", _g_get_CurrentSecretInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentMonsterWaves", _g_get_CurrentMonsterWaves);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsResetAvailable", _g_get_IsResetAvailable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MyTeammate", _g_get_MyTeammate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentTeamMate", _g_get_CurrentTeamMate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShowJumpToReward", _g_get_ShowJumpToReward);
            // SETTER_IDX entries run on assignment such as obj.CurrentMonsterWaves = 3; the object
            // arrives at index 1 and the new value at index 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllSecretInfoList", _s_set_AllSecretInfoList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastTimeSecretInfo", _s_set_LastTimeSecretInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentSecretInfo", _s_set_CurrentSecretInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentMonsterWaves", _s_set_CurrentMonsterWaves);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsResetAvailable", _s_set_IsResetAvailable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MyTeammate", _s_set_MyTeammate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentTeamMate", _s_set_CurrentTeamMate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShowJumpToReward", _s_set_ShowJumpToReward);
            // The null arguments mean no custom index or newindex handlers are added beyond the
            // tables filled above.
            Utils.EndObjectRegister(typeof(IxdeZo.Data.SecretStageManager), L, translator, null, null, null, null, null);

            // The count 1 matches the single class-level field registered next; __CreateInstance
            // becomes what runs when Lua calls the class table itself.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.SecretStageManager), L, __CreateInstance, 1, 0, 0);
            // Lets Lua code reach the System.Type of SecretStageManager through the class table,
            // for example when passing the type to other C# APIs.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.SecretStageManager));
			
			
            // Closes the class registration; after this the Lua class table for SecretStageManager
            // is ready to use.
            Utils.EndClassRegister(typeof(IxdeZo.Data.SecretStageManager), L, translator);
        }
        
        /// <summary>
        /// Marks the method as a native Lua C-function callback. This is why every entry point in
        /// this class is static and takes only the Lua state pointer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Calling the class table passes the table itself as the first argument, so a
				// constructor call with no user arguments leaves exactly one value on the stack.
				// For example, SecretStageManager() gives top 1 and builds an object, while
				// SecretStageManager(5) gives top 2 and falls through.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					IxdeZo.Data.SecretStageManager gen_ret = new IxdeZo.Data.SecretStageManager();
					// Push wraps the new C# object for Lua, and the return value 1 tells Lua that
					// one result was left on the stack.
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Any exception from the constructor is turned into a Lua error whose message
				// includes the exception text, so the Lua caller sees it instead of the native
				// callback failing.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count did not match the parameterless constructor,
            // which is the only overload offered to Lua.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.SecretStageManager constructor!");
            
        }
        
        
        /// <summary>
        /// Wraps InitLocalData, which takes no arguments besides the object and returns nothing to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 holds the object the method was called on. This cast sits before the try, so
            // an exception thrown here is not caught by the handler below. In the getters and
            // setters, the same lookup sits inside the try.
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    

                    
                    
                    // Zero results are pushed because the wrapped method returns void.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                // The full exception, including its type and stack trace text, is appended to the
                // Lua error message.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps InitEventListener with the same shape as the other parameterless void methods:
        /// take the object, call, return 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps InitNewHeroData; any argument Lua passes after the object is ignored, because the
        /// code never reads past index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.InitNewHeroData(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps OnServerMessage, which takes two arguments read from indices 2 and 3 in parameter
        /// order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnServerMessage(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // lua_tostring also accepts a Lua number and converts it to its string form,
                    // so a call with 7 as the type argument passes the string "7".
                    string _type = LuaAPI.lua_tostring(L, 2);
                    // The JsonData argument is fetched by type from index 3. The explicit cast
                    // means a value that converts to some other type fails here, and the failure
                    // surfaces through the catch as a Lua error.
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.OnServerMessage( _type, _data );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps HandlerLoginOrRefresh, which takes one JsonData argument taken from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HandlerLoginOrRefresh(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // Lua must pass a JsonData object that was created on the C# side; the wrapper
                    // does no parsing of Lua tables into JSON itself.
                    LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.HandlerLoginOrRefresh( data );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps ResetSecretData. The IsResetAvailable property is exposed separately, and this
        /// wrapper does not consult it before calling.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetSecretData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.ResetSecretData(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps SelectTeamMate, which takes a FriendInfo; the MyTeammate setter below also takes
        /// FriendInfo, while CurrentTeamMate takes TeamPlayerInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SelectTeamMate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // The argument at index 2 is converted to FriendInfo before the call, and a
                    // conversion failure becomes a Lua error through the catch.
                    IxdeZo.Data.FriendInfo player = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                    
                    gen_to_be_invoked.SelectTeamMate( player );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps ChooseSecret, which takes a TeamSecretInfo from index 2. Lua can get such objects
        /// from the AllSecretInfoList or CurrentSecretInfo getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChooseSecret(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    IxdeZo.Data.TeamSecretInfo selectedStage = (IxdeZo.Data.TeamSecretInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamSecretInfo));
                    
                    gen_to_be_invoked.ChooseSecret( selectedStage );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps GoSecretFight, which takes one TeamSecretInfo argument and pushes no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GoSecretFight(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    IxdeZo.Data.TeamSecretInfo s_info = (IxdeZo.Data.TeamSecretInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamSecretInfo));
                    
                    gen_to_be_invoked.GoSecretFight( s_info );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps PendingQuitSecret. It is registered under its own name, separate from QuitSecret,
        /// so Lua calls each one by name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PendingQuitSecret(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.PendingQuitSecret(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps QuitSecret, a parameterless void call returning 0 results to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_QuitSecret(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.QuitSecret(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps GetCommonReward, one of the few methods here that returns a value to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCommonReward(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    IxdeZo.Data.TeamSecretInfo info = (IxdeZo.Data.TeamSecretInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamSecretInfo));
                    
                        var gen_ret = gen_to_be_invoked.GetCommonReward( info );
                        // The result goes through the translator's general Push, which chooses the
                        // Lua representation from the runtime type of the returned value.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // Returns 1 because exactly one value, the reward result, was pushed.
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps GetAllCommonReward, which takes the same TeamSecretInfo argument as
        /// GetCommonReward and likewise pushes one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAllCommonReward(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    IxdeZo.Data.TeamSecretInfo info = (IxdeZo.Data.TeamSecretInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamSecretInfo));
                    
                        var gen_ret = gen_to_be_invoked.GetAllCommonReward( info );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps TryGetIn, which takes no arguments and answers with a boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TryGetIn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                        bool gen_ret = gen_to_be_invoked.TryGetIn(  );
                        // The bool is pushed as a native Lua boolean rather than an object, so Lua
                        // can test it directly in an if statement.
                        XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps StartSecret, which takes a TeamSecretInfo from index 2 and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartSecret(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    IxdeZo.Data.TeamSecretInfo teamInfo = (IxdeZo.Data.TeamSecretInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamSecretInfo));
                    
                    gen_to_be_invoked.StartSecret( teamInfo );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps GetSomeMonsters, which returns a List of MonsterInfo that is pushed as a single
        /// value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSomeMonsters(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                        System.Collections.Generic.List<IxdeZo.Data.MonsterInfo> gen_ret = gen_to_be_invoked.GetSomeMonsters(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps GetSecretBoss; like GetSomeMonsters it returns a List of MonsterInfo, pushed as
        /// one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSecretBoss(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                        System.Collections.Generic.List<IxdeZo.Data.MonsterInfo> gen_ret = gen_to_be_invoked.GetSecretBoss(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps OnSecretMonsterClear, a parameterless void call. Lua invokes it by name like any
        /// other method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnSecretMonsterClear(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.OnSecretMonsterClear(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps OnSecretBossClear with the same call shape as OnSecretMonsterClear.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnSecretBossClear(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.OnSecretBossClear(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps Save, which takes no arguments and returns nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.Save(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps Load, the parameterless counterpart of LoadFromServer registered below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.Load(  );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps LoadFromServer, which differs from Load in taking a JsonData argument at index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadFromServer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // The JsonData argument is fetched by type from index 2, following the same
                    // rule as in OnServerMessage and HandlerLoginOrRefresh.
                    LitJson.JsonData jd = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadFromServer( jd );
                    

                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Getter for AllSecretInfoList, a List of TeamSecretInfo, judging by the type its setter
        /// accepts.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllSecretInfoList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Here the object lookup is inside the try, so a failed cast is reported to Lua as
                // a Lua error.
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.AllSecretInfoList);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Every getter returns 1, since each one leaves exactly one value on the stack.
            return 1;
        }
        
        /// <summary>
        /// Getter for LastTimeSecretInfo, pushed through the translator like the other object-typed
        /// properties.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LastTimeSecretInfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.LastTimeSecretInfo);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CurrentSecretInfo. Lua can pass the value it returns to methods such as
        /// GetCommonReward that take a TeamSecretInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentSecretInfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentSecretInfo);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CurrentMonsterWaves, the only property here that is exposed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentMonsterWaves(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                    // Pushed as an integer directly rather than through the translator, so Lua
                    // receives a plain number, not a wrapped object.
                    XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.CurrentMonsterWaves);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for IsResetAvailable, pushed as a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsResetAvailable(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                    XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsResetAvailable);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for MyTeammate, which holds a FriendInfo according to its setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MyTeammate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.MyTeammate);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CurrentTeamMate, which holds a TeamPlayerInfo according to its setter, a
        /// different type from MyTeammate.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentTeamMate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentTeamMate);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ShowJumpToReward, a System.Action delegate, pushed through the translator so
        /// Lua receives a callable value or whatever the translator makes of null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ShowJumpToReward(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.ShowJumpToReward);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for AllSecretInfoList; the new value is read from index 2 and must convert to
        /// List of TeamSecretInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllSecretInfoList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                // The explicit cast means a Lua value that the translator maps to some other type
                // throws here, and the catch reports that to Lua.
                gen_to_be_invoked.AllSecretInfoList = (System.Collections.Generic.List<IxdeZo.Data.TeamSecretInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.TeamSecretInfo>));
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because assignment produces no Lua result.
            return 0;
        }
        
        /// <summary>
        /// Setter for LastTimeSecretInfo, taking a TeamSecretInfo from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LastTimeSecretInfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LastTimeSecretInfo = (IxdeZo.Data.TeamSecretInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamSecretInfo));
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for CurrentSecretInfo, taking a TeamSecretInfo from index 2 with the same
        /// conversion as its sibling setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentSecretInfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentSecretInfo = (IxdeZo.Data.TeamSecretInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamSecretInfo));
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for CurrentMonsterWaves, which reads a Lua integer from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentMonsterWaves(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                // Reads index 2 with xlua_tointeger; the value Lua passes needs to be an integer
                // for the assignment to take the intended number.
                gen_to_be_invoked.CurrentMonsterWaves = LuaAPI.xlua_tointeger(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for IsResetAvailable, which uses Lua truthiness rather than a strict type check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsResetAvailable(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua rules: only nil and false give false. So assigning 0
                // or an empty string from Lua sets the property to true.
                gen_to_be_invoked.IsResetAvailable = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for MyTeammate, which expects a FriendInfo at index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MyTeammate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MyTeammate = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for CurrentTeamMate, whose expected type differs from the MyTeammate setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentTeamMate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                // Converts index 2 to TeamPlayerInfo; a FriendInfo passed here would not match
                // this type, and the failure is reported as a Lua error through the catch.
                gen_to_be_invoked.CurrentTeamMate = (IxdeZo.Data.TeamPlayerInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TeamPlayerInfo));
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for ShowJumpToReward, which lets Lua install its own callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ShowJumpToReward(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.SecretStageManager gen_to_be_invoked = (IxdeZo.Data.SecretStageManager)translator.FastGetCSObj(L, 1);
                // GetDelegate turns the Lua function at index 2 into a System.Action, so later C#
                // invocations of the delegate call back into that Lua function.
                gen_to_be_invoked.ShowJumpToReward = translator.GetDelegate<System.Action>(L,2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
    }
}
