/*
 * Exposes the C# type IxdeZo.Data.EDTaskManager to Lua scripts running under xLua. __Register
 * fills the instance metatable with twelve method callbacks, fourteen property getters and ten
 * property setters. It also builds a class table whose call creates a new manager. Every callback
 * follows the same path: find the ObjectTranslator for the Lua state, take the target manager from
 * stack slot 1, convert any further slots to C# values, call the member, and push at most one
 * result back. Any C# exception is turned into a Lua error instead of crossing into native code.
 * The class holds no state of its own; everything per state comes from the translator pool.
 */
using System;
using System.Collections.Generic;
using XLua;
using IxdeZo.Data;
using System.Collections;
using Org.BouncyCastle.Utilities.Collections;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static holder for the registration routine and the callbacks; it has no fields, so two Lua
    /// states never share data through it, and each callback looks up its translator again from the
    /// state pointer.
    /// </summary>
    public class IxdeZoDataEDTaskManagerWrap
    {
		
		
		
		
		
		
        /// <summary>
        /// Called with a Lua state to publish EDTaskManager there; it builds the per-instance
        /// tables first and the class table second, each opened by a Begin call and closed by the
        /// matching End call.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Callbacks are static and receive only the state pointer, so the translator that maps
			// Lua values to C# objects for this particular state must be found from the pool each
			// time.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

			// The 12, 14 and 10 passed here equal the number of method, getter and setter
			// registrations that follow; if a registration is added or removed, the matching count
			// must change with it.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.EDTaskManager), L, translator, 0, 12, 14, 10, -1);
			
			// Each name becomes a key in the method table, so Lua calls it with colon syntax, for
			// example mgr:RefreshData(); the colon puts mgr in stack slot 1, which is why every
			// method wrapper reads the instance from index 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DataEventHandler", _m_DataEventHandler);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshData", _m_RefreshData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveTask", _m_ReceiveTask);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveTaskForServer", _m_ReceiveTaskForServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SortTaskList", _m_SortTaskList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshDailyTask", _m_RefreshDailyTask);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServerSaveData", _m_LoadServerSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			
			
			// Fourteen getters are listed here, but DailyAvailableNum, AchievementAvailableNum,
			// CurrentSortedDailyTaskList and CurrentSortedAchievementTaskList have no entry in the
			// setter list below, so Lua gets no write path for those four through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyAvailableNum", _g_get_DailyAvailableNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AchievementAvailableNum", _g_get_AchievementAvailableNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalLiveness", _g_get_TotalLiveness);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentSortedDailyTaskList", _g_get_CurrentSortedDailyTaskList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentSortedAchievementTaskList", _g_get_CurrentSortedAchievementTaskList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NewFinishTask", _g_get_NewFinishTask);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyTaskKeys", _g_get_DailyTaskKeys);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AchievementKeys", _g_get_AchievementKeys);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllDailyTaskInfo", _g_get_AllDailyTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllAchieveMentTaskInfo", _g_get_AllAchieveMentTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllChestTaskInfo", _g_get_AllChestTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentDailyTaskList", _g_get_CurrentDailyTaskList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentAchivementTaskInfo", _g_get_CurrentAchivementTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentChestTaskList", _g_get_CurrentChestTaskList);
            
			// Ten setters, one for each remaining property; a property name must appear here for a
			// Lua assignment such as mgr.NewFinishTask = true to reach the C# object.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalLiveness", _s_set_TotalLiveness);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NewFinishTask", _s_set_NewFinishTask);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DailyTaskKeys", _s_set_DailyTaskKeys);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AchievementKeys", _s_set_AchievementKeys);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllDailyTaskInfo", _s_set_AllDailyTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllAchieveMentTaskInfo", _s_set_AllAchieveMentTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllChestTaskInfo", _s_set_AllChestTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentDailyTaskList", _s_set_CurrentDailyTaskList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentAchivementTaskInfo", _s_set_CurrentAchivementTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentChestTaskList", _s_set_CurrentChestTaskList);
            
			// Closes the instance registration; the null arguments supply no extra indexing
			// handlers, so Lua member lookups resolve only through the names registered above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.EDTaskManager), L, translator, null, null,
			    null, null, null);

			// Opens the class table with __CreateInstance as its constructor, one class-level
			// field, and no static getters or setters.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.EDTaskManager), L, __CreateInstance, 1, 0, 0);
			
			// The single class-level field: Lua code can read EDTaskManager.UnderlyingSystemType
			// to get the System.Type object for the managed class.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EDTaskManager));
            
			
			// Must follow the class-level registrations; anything registered after this call would
			// not be part of the finished class table.
			Utils.EndClassRegister(typeof(IxdeZo.Data.EDTaskManager), L, translator);
        }

        /// <summary>
        /// Marks the static method as a native callback, which ahead-of-time compiled Unity builds
        /// need so that the Lua runtime can call back into it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Looked up before the try block, so a failure here is not caught and turned into a
            // Lua error the way failures inside the try are.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            
            try {
                // A constructor call such as EDTaskManager() leaves only the class table on the
                // stack, so a top of 1 means no arguments were given; EDTaskManager(5) leaves 2
                // slots and falls through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.EDTaskManager gen_ret = new IxdeZo.Data.EDTaskManager();
                    // The new manager is handed to the translator, which pushes a Lua value
                    // referring to it; returning 1 tells Lua that one result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the error inside Lua, and its result is returned only to
                // satisfy the int signature; the message carries the exception's full text, stack
                // trace included, after the "c# exception:" prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not exactly one, because the other branch
            // always returns inside the try.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EDTaskManager constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        /// <summary>
        /// Handles mgr:DataEventHandler(name, data): slot 1 is the manager, slot 2 the event name,
        /// slot 3 the data table; no argument count is checked, so a missing argument is read from
        /// an empty slot.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DataEventHandler(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // FastGetCSObj takes the manager from slot 1; a call made with a dot instead of a
                // colon shifts every argument down one slot, and the first argument is then read
                // as the instance.
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                {
                    // Read with the Lua C API string conversion, so a number passed here arrives
                    // as its string form.
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    // If GetObject yields an object that is not a Hashtable, the explicit cast
                    // throws InvalidCastException, which the catch below reports to Lua.
                    System.Collections.Hashtable _data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    gen_to_be_invoked.DataEventHandler( _eventName, _data );
                    
                    
                    
                    // The C# method returns nothing, so zero results are reported and the Lua call
                    // evaluates to no values.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps the parameterless RefreshData; only slot 1 is read, so any extra Lua arguments are
        /// ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                // Whatever RefreshData changes is visible to Lua only through the getters below,
                // since this wrapper pushes no result.
                gen_to_be_invoked.RefreshData(  );
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes one BaseTaskInfo from slot 2 to ReceiveTask; its marshalling is identical to
        /// ReceiveTaskForServer's, and the two wrappers differ only in which C# method they call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ReceiveTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                {
                    // The object in slot 2 must be a BaseTaskInfo or a subclass; another type
                    // makes the cast throw, and the catch turns that into a Lua error.
                    IxdeZo.Data.BaseTaskInfo _data = (IxdeZo.Data.BaseTaskInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.BaseTaskInfo));
                    
                    gen_to_be_invoked.ReceiveTask( _data );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same argument handling as ReceiveTask: the manager comes from slot 1 and one
        /// BaseTaskInfo from slot 2, with no result pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ReceiveTaskForServer(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                {
                    IxdeZo.Data.BaseTaskInfo _data = (IxdeZo.Data.BaseTaskInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.BaseTaskInfo));
                    
                    gen_to_be_invoked.ReceiveTaskForServer( _data );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps the parameterless InitNewHeroData; the manager comes from slot 1 and nothing is
        /// returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                gen_to_be_invoked.InitNewHeroData(  );
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes a task list from slot 2 to SortTaskList and returns nothing, so any ordering it
        /// produces can only be seen through the list object itself or the getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SortTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                {
                    // The cast requires exactly List<BaseTaskInfo>: because List<T> is invariant,
                    // an object of type List<DailyTaskInfo>, the type of CurrentDailyTaskList,
                    // would fail this cast even though its elements derive from BaseTaskInfo.
                    System.Collections.Generic.List<IxdeZo.Data.BaseTaskInfo> _taskList = (System.Collections.Generic.List<IxdeZo.Data.BaseTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.BaseTaskInfo>));
                    
                    gen_to_be_invoked.SortTaskList( _taskList );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps the parameterless InitLocalData; only slot 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                gen_to_be_invoked.InitLocalData(  );
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps the parameterless InitEventListener; the wrapper adds no guard against repeated
        /// calls, so each Lua call reaches the C# method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                gen_to_be_invoked.InitEventListener(  );
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes a LitJson JsonData value from slot 2 to RefreshDailyTask; a Lua value that
        /// converts to some other type fails the cast and surfaces as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshDailyTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                {
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.RefreshDailyTask( _data );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps the parameterless Save; any exception it throws, such as a storage failure,
        /// reaches Lua as an error with the "c# exception:" prefix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Save(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                gen_to_be_invoked.Save(  );
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes a LitJson JsonData value from slot 2 to LoadServerSaveData, using the same
        /// conversion as RefreshDailyTask.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadServerSaveData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                {
                    LitJson.JsonData _serverData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadServerSaveData( _serverData );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps the parameterless Load, the counterpart of Save; neither wrapper enforces any
        /// order between the two.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Load(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                gen_to_be_invoked.Load(  );
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getter callbacks receive the manager in slot 1 when Lua reads mgr.DailyAvailableNum; the
        /// result is pushed inside the try, and the 1 returned after it counts that single value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DailyAvailableNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // The integer property is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DailyAvailableNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the push succeeded; the error path returns earlier through
            // luaL_error.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AchievementAvailableNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Read-only from Lua, like DailyAvailableNum, because no setter was registered for
                // it.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AchievementAvailableNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalLiveness(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Read side of TotalLiveness; the matching setter below accepts an integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TotalLiveness);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentSortedDailyTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // A list-valued property is handed to translator.Push as an object rather than as
                // a number or boolean; CurrentSortedDailyTaskList has no setter registered.
                translator.Push(L, gen_to_be_invoked.CurrentSortedDailyTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentSortedAchievementTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Same handling as CurrentSortedDailyTaskList; Lua has no setter registered for
                // this property either.
                translator.Push(L, gen_to_be_invoked.CurrentSortedAchievementTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NewFinishTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean, so Lua sees true or false rather than a number.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.NewFinishTask);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DailyTaskKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Pushes the key set as an object; its setter below requires the BouncyCastle
                // HashSet type.
                translator.Push(L, gen_to_be_invoked.DailyTaskKeys);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AchievementKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Pushes the achievement key set as an object, mirroring DailyTaskKeys.
                translator.Push(L, gen_to_be_invoked.AchievementKeys);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllDailyTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Pushes the full daily task list, whose setter expects List<DailyTaskInfo>.
                translator.Push(L, gen_to_be_invoked.AllDailyTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllAchieveMentTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // The property name spells "AchieveMent" with a capital M, and Lua code must use
                // that exact spelling.
                translator.Push(L, gen_to_be_invoked.AllAchieveMentTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllChestTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Pushes the chest task list, whose setter expects List<ChestTaskInfo>.
                translator.Push(L, gen_to_be_invoked.AllChestTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentDailyTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Pushes the current daily task list; it has the same element type as
                // AllDailyTaskInfo.
                translator.Push(L, gen_to_be_invoked.CurrentDailyTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentAchivementTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // The name is spelled "Achivement" here and must be matched exactly from Lua; the
                // value is a list of AchievementTaskInfo.
                translator.Push(L, gen_to_be_invoked.CurrentAchivementTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentChestTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Pushes the current chest task list.
                translator.Push(L, gen_to_be_invoked.CurrentChestTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter callbacks run for an assignment such as mgr.TotalLiveness = 5: slot 1 holds the
        /// manager and slot 2 the new value, and returning 0 tells Lua that nothing was pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TotalLiveness(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to a C# integer before assignment.
                gen_to_be_invoked.TotalLiveness = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NewFinishTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean uses Lua truthiness: nil and false give false, and every other
                // value, including 0 and the empty table, gives true.
                gen_to_be_invoked.NewFinishTask = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DailyTaskKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Only the BouncyCastle non-generic HashSet is accepted; an object of another
                // type, a System.Collections.Generic.HashSet for example, makes the cast throw,
                // and the catch turns that into a Lua error.
                gen_to_be_invoked.DailyTaskKeys = (Org.BouncyCastle.Utilities.Collections.HashSet)translator.GetObject(L, 2, typeof(Org.BouncyCastle.Utilities.Collections.HashSet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AchievementKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Same conversion and failure behavior as the DailyTaskKeys setter.
                gen_to_be_invoked.AchievementKeys = (Org.BouncyCastle.Utilities.Collections.HashSet)translator.GetObject(L, 2, typeof(Org.BouncyCastle.Utilities.Collections.HashSet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllDailyTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Expects exactly List<DailyTaskInfo>; a list with a different element type fails
                // the cast because generic lists are invariant.
                gen_to_be_invoked.AllDailyTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.DailyTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.DailyTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllAchieveMentTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Expects exactly List<AchievementTaskInfo>, the same type used by the
                // CurrentAchivementTaskInfo setter.
                gen_to_be_invoked.AllAchieveMentTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.AchievementTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.AchievementTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllChestTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Expects exactly List<ChestTaskInfo>, the same type used by the
                // CurrentChestTaskList setter.
                gen_to_be_invoked.AllChestTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.ChestTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChestTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentDailyTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Takes the same List<DailyTaskInfo> type as AllDailyTaskInfo, so one list object
                // passes either setter's cast.
                gen_to_be_invoked.CurrentDailyTaskList = (System.Collections.Generic.List<IxdeZo.Data.DailyTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.DailyTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentAchivementTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Takes List<AchievementTaskInfo> from slot 2, matching AllAchieveMentTaskInfo.
                gen_to_be_invoked.CurrentAchivementTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.AchievementTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.AchievementTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentChestTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                // Takes List<ChestTaskInfo> from slot 2; as in every setter, an exception is
                // reported to Lua instead of 0 being returned.
                gen_to_be_invoked.CurrentChestTaskList = (System.Collections.Generic.List<IxdeZo.Data.ChestTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChestTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
