/*
 * Exposes IxdeZo.Data.StageManager to Lua through xLua. __Register builds the instance tables of
 * methods, getters and setters, plus a class table whose constructor entry is __CreateInstance.
 * Each later callback looks up the ObjectTranslator for its Lua state and takes the StageManager
 * from stack slot 1. It converts any further stack values to the C# parameter types, calls the
 * matching member, and pushes the result back. The wrapper keeps no state of its own, so
 * everything Lua reads or writes lives on the StageManager instance, and __Register has to run
 * before Lua can reach any of these members.
 */
#pragma warning disable 414
using System;
using System.Collections.Generic;
using XLua;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Collections;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for IxdeZo.Data.StageManager. Every entry point gets the Lua state and reads its
    /// arguments from the Lua stack, then returns how many values it pushed. A C# exception is
    /// turned into a Lua error instead of crossing the native boundary.
    /// </summary>
    public class IxdeZoDataStageManagerWrap
    {
		/// <summary>
		/// Runs in two phases, each opened by a Begin call and closed by its matching End. Instance
		/// members are registered first, then the class-side table that carries the constructor and
		/// the UnderlyingSystemType field.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			// The translator tied to this Lua state converts C# objects to Lua values and back.
			// Every callback below repeats this lookup because each one receives only the raw
			// state pointer.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.StageManager);
			// The last three numbers give the sizes of the method, getter and setter tables, and
			// they match the 11, 6 and 5 registrations that follow. Adding or removing a
			// registered member means changing the matching count here too.
			Utils.BeginObjectRegister(type, L, translator, 0, 11, 6, 5);
			
			
			
			// Each name becomes a key on instances in Lua. A colon call such as mgr:Refresh()
			// passes the StageManager as the first stack value, which is where every method
			// callback reads it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DataEventHandler", _m_DataEventHandler);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetStageData", _m_SetStageData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateStageData", _m_UpdateStageData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStageClear", _m_OnStageClear);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRush", _m_OnRush);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GotoNextStage", _m_GotoNextStage);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStageChest", _m_GetStageChest);
			
			// Six getters but only five setters: CurrentStage has no setter entry, so Lua can read
			// it but has no registered way to assign it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentStage", _g_get_CurrentStage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StageInfoList", _g_get_StageInfoList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurDropList", _g_get_CurDropList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StageChestRewardList", _g_get_StageChestRewardList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mKilledInStage", _g_get_mKilledInStage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isAutoChallenge", _g_get_isAutoChallenge);
            
			// Setter callbacks receive the object in slot 1 and the value being assigned in slot
			// 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "StageInfoList", _s_set_StageInfoList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurDropList", _s_set_CurDropList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StageChestRewardList", _s_set_StageChestRewardList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mKilledInStage", _s_set_mKilledInStage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isAutoChallenge", _s_set_isAutoChallenge);
            
			// The null arguments leave out any extra metamethods, so instances use only the tables
			// filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 1 sizes the class field table for the single RegisterObject call below, and the
		    // zeros mean no static getters or setters. Calling the class from Lua is routed to
		    // __CreateInstance.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Lets Lua scripts get the System.Type object for StageManager from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.StageManager));
			
			
			Utils.EndClassRegister(type, L, translator);
		}
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            
            try {
                // Only the form with no arguments is accepted. Exactly one value may be on the
                // stack, and passing any constructor argument raises the top above one, which
                // falls through to the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    // The new object is pushed through the translator, so Lua receives a handle to
                    // the C# instance; the constructor returns that single value.
                    IxdeZo.Data.StageManager gen_ret = new IxdeZo.Data.StageManager();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception thrown while constructing is reported as a Lua error carrying the
                // exception text, including its message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the stack count check fails.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.StageManager constructor!");
            
        }
        
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 must hold a StageManager. A dot call that leaves out the object puts a
            // different value in that slot.
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // Takes no arguments from Lua, so any extra values on the stack are ignored.
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                
                // Returning 0 tells Lua that no results were pushed, so the call yields nothing on
                // the Lua side.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // Same shape as InitLocalData: no arguments read, nothing returned.
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // Same shape again: no arguments read, nothing returned.
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DataEventHandler(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                // Slot 2 is read as the event name. It is passed on whatever it converts to, with
                // no check here that it was a string.
                string _event = LuaAPI.lua_tostring(L, 2);
                // Slot 3 is converted by the translator to a Hashtable. The cast requires the
                // converted object to be a Hashtable or null; anything else throws and is reported
                // through the catch below.
                System.Collections.Hashtable _info = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    gen_to_be_invoked.DataEventHandler( _event, _info );
                    
                    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Refresh(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // No arguments are read and nothing is returned.
                    gen_to_be_invoked.Refresh(  );
                    
                    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetStageData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                // The stage id in slot 2 is read as an int. This wrapper does no type check of its
                // own before handing it to SetStageData.
                int stage_id = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.SetStageData( stage_id );
                    
                    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateStageData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // No arguments are read and nothing is returned.
                    gen_to_be_invoked.UpdateStageData(  );
                    
                    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnStageClear(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // OnStageClear's result is the only value returned to Lua, which is why this
                    // callback returns 1 instead of 0.
                    bool gen_ret = gen_to_be_invoked.OnStageClear(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRush(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                // The StageInfo argument in slot 2 is converted through the translator and cast. A
                // value the translator cannot turn into a StageInfo either arrives as null or
                // throws inside the try.
                IxdeZo.Data.StageInfo _stage = (IxdeZo.Data.StageInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.StageInfo));
                    bool gen_ret = gen_to_be_invoked.OnRush( _stage );
                    // The boolean result becomes a Lua boolean, and the 1 below tells Lua one
                    // result was pushed.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GotoNextStage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // No arguments are read and nothing is returned.
                    gen_to_be_invoked.GotoNextStage(  );
                    
                    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetStageChest(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
            try {
                
                // Same conversion of slot 2 to StageInfo as in OnRush. GetStageChest returns
                // nothing, so no value is pushed.
                IxdeZo.Data.StageInfo info = (IxdeZo.Data.StageInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.StageInfo));
                    gen_to_be_invoked.GetStageChest( info );
                    
                    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentStage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Unlike the method callbacks, the getters fetch the object inside the try, so a
                // failure while reading slot 1 is also reported as a Lua error.
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentStage);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after the value was pushed, so Lua always gets exactly one result from
            // a successful read.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_StageInfoList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                    // The list is handed to the translator as an object and is not unpacked into a
                    // Lua table here.
                    translator.Push(L, gen_to_be_invoked.StageInfoList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurDropList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                    // Pushed through the translator in the same way as StageInfoList.
                    translator.Push(L, gen_to_be_invoked.CurDropList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_StageChestRewardList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                    // Pushed through the translator in the same way as the other lists.
                    translator.Push(L, gen_to_be_invoked.StageChestRewardList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mKilledInStage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                    // The kill count is pushed as a Lua integer, not as a boxed C# object.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.mKilledInStage);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isAutoChallenge(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                    // Pushed as a native Lua boolean, so Lua code can test it directly in an if.
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isAutoChallenge);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_StageInfoList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                // Replaces the whole list with the converted value from slot 2. The cast throws if
                // the translator returns something other than a List of StageInfo, and that
                // exception becomes a Lua error.
                gen_to_be_invoked.StageInfoList = (System.Collections.Generic.List<IxdeZo.Data.StageInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.StageInfo>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because an assignment produces no value on the Lua side.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CurDropList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                // Same replace-the-list behaviour as StageInfoList, typed for EquipInfo items.
                gen_to_be_invoked.CurDropList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_StageChestRewardList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                // Same replace-the-list behaviour, typed for StageChestInfo items.
                gen_to_be_invoked.StageChestRewardList = (System.Collections.Generic.List<IxdeZo.Data.StageChestInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.StageChestInfo>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mKilledInStage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as an int and stored with no range or type check in this wrapper.
                gen_to_be_invoked.mKilledInStage = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isAutoChallenge(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                IxdeZo.Data.StageManager gen_to_be_invoked = (IxdeZo.Data.StageManager)translator.FastGetCSObj(L, 1);
                // Uses Lua truthiness, where only nil and false are false. For example, assigning
                // 0 from Lua sets isAutoChallenge to true.
                gen_to_be_invoked.isAutoChallenge = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
