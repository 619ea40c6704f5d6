/*
 * Exposes IxdeZo.Data.JewelManager to Lua scripts through xLua. __Register fills the instance
 * tables with method, getter and setter callbacks, and builds a class table whose constructor is
 * __CreateInstance. Every callback follows one pattern: it finds the ObjectTranslator for the Lua
 * state, fetches the JewelManager receiver from stack slot 1, converts the remaining slots to C#
 * values, calls the matching member, pushes any result and returns how many values it pushed.
 * Overloaded members are chosen by argument count and by the Lua types in the slots. A C#
 * exception thrown inside a call becomes a Lua error that carries the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using UnityEngine;
using XLua;
using System;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own. Each entry point works only on
    /// the Lua stack it is given and on the JewelManager object found there.
    /// </summary>
    public class IxdeZoDataJewelManagerWrap
    {
        /// <summary>
        /// Scripts can reach the callbacks below only after this has run for their Lua state,
        /// because this is what places them in the object and class tables. It receives the raw
        /// state pointer and looks up that state's translator itself.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// ObjectTranslatorPool maps each Lua state to its translator, which converts values
			// between the Lua stack and C# objects for the registration calls that follow.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing numbers are the counts registered before EndObjectRegister: 0
			// metamethods, 27 methods (the METHOD_IDX lines), 12 getters (GETTER_IDX) and 11
			// setters (SETTER_IDX). Adding or removing a registration below means changing the
			// matching count as well.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelManager), L, translator, 0, 27, 12, 11);
			
			// Each name is what Lua uses in a colon call such as manager:InitNewHeroData(). That
			// call form puts the manager in stack slot 1, ahead of the arguments the callback
			// reads.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			// One name covers both GainNewJewel overloads, and _m_GainNewJewel picks between them
			// at call time. UseJewel and GetJewelAttribute are registered once in the same way.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GainNewJewel", _m_GainNewJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseJewel", _m_UseJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EquipJewel", _m_EquipJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnEquipJewel", _m_UnEquipJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnloadOneKindJewel", _m_UnloadOneKindJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnloadOneEquipJewel", _m_UnloadOneEquipJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnloadAllJewel", _m_UnloadAllJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TakeOffEquip", _m_TakeOffEquip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeEquip", _m_ChangeEquip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddJewelToMeltList", _m_AddJewelToMeltList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearJewelList", _m_ClearJewelList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "JewelLevelUp", _m_JewelLevelUp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFightPower", _m_GetFightPower);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AutoJewelLevelUp", _m_AutoJewelLevelUp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetJewelAttribute", _m_GetJewelAttribute);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnEquipJewelHelper", _m_UnEquipJewelHelper);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetJewelPosAttribute", _m_GetJewelPosAttribute);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSuperJewelPos", _m_GetSuperJewelPos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveEquipedList", _m_SaveEquipedList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveJewelTaskData", _m_SaveJewelTaskData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadJewelTaskData", _m_LoadJewelTaskData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveBagJewel", _m_SaveBagJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadBagJewel", _m_LoadBagJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadEquipedList", _m_LoadEquipedList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadEquipFromServer", _m_LoadEquipFromServer);
			// Twelve getters are registered but only eleven setters. AutoLevel has no SETTER_IDX
			// entry, so Lua can read it but there is no callback here for assigning it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AutoLevel", _g_get_AutoLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllJewelList", _g_get_AllJewelList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JewelMaxLevelDic", _g_get_JewelMaxLevelDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipedJewelList", _g_get_EquipedJewelList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JewelsBag", _g_get_JewelsBag);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipJewelDic", _g_get_EquipJewelDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllJewelSkillDic", _g_get_AllJewelSkillDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeltJewelList", _g_get_MeltJewelList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipedJewelRecords", _g_get_EquipedJewelRecords);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JewelLevelUpPriceDic", _g_get_JewelLevelUpPriceDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CommonJewelLevelDic", _g_get_CommonJewelLevelDic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SuperJewelLevelDic", _g_get_SuperJewelLevelDic);
			
			// Setter names mirror the getters. A Lua assignment such as manager.MeltJewelList =
			// list reaches _s_set_MeltJewelList with the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllJewelList", _s_set_AllJewelList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "JewelMaxLevelDic", _s_set_JewelMaxLevelDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipedJewelList", _s_set_EquipedJewelList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "JewelsBag", _s_set_JewelsBag);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipJewelDic", _s_set_EquipJewelDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllJewelSkillDic", _s_set_AllJewelSkillDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "MeltJewelList", _s_set_MeltJewelList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipedJewelRecords", _s_set_EquipedJewelRecords);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "JewelLevelUpPriceDic", _s_set_JewelLevelUpPriceDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CommonJewelLevelDic", _s_set_CommonJewelLevelDic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SuperJewelLevelDic", _s_set_SuperJewelLevelDic);
            
			
			// The null arguments mean that no extra indexer or base-type callbacks are supplied,
			// so instances expose only the members registered above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelManager), L, translator, null, null, 
			    null, null, null);

			// The class table gets __CreateInstance as its constructor and one class-level field,
			// which matches the single RegisterObject call below. The two zeros are its static
			// getter and setter counts.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelManager), L, __CreateInstance, 1, 0, 0);
			// Stores the System.Type of JewelManager on the class table under the name
			// UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelManager));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.JewelManager), L, translator);
		}

        /// <summary>
        /// Marks the static method as a callback that the native Lua runtime can invoke.
        /// Ahead-of-time compiled builds need this on every entry point in the class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			// The translator is needed to push the new object back to Lua as a C# reference.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// Only a call with nothing but the class table on the stack is accepted, so only
				// the parameterless constructor can be reached. JewelManager() gives gettop 1 and
				// takes this branch. JewelManager(5) gives 2 and falls through to the error at the
				// end.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					IxdeZo.Data.JewelManager gen_ret = new IxdeZo.Data.JewelManager();
					// Pushes the new object as the single result, which is why the branch returns
					// 1.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception from the constructor becomes a Lua error. Its message is "c#
				// exception:" followed by the exception's text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached for any stack size other than one, and the message names the constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the receiver of the colon call. FastGetCSObj maps that Lua value back
			// to the C# object, and the cast types it as JewelManager. The lookup sits outside the
			// try, so only the work inside the try is covered by the exception conversion.
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Takes nothing besides the receiver and pushes nothing, so the callback
                    // returns 0 results. There is no argument-count check, so any extra Lua
                    // arguments are simply not read.
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Like InitNewHeroData, this is a zero-argument call with no result. Nothing
                    // in this wrapper ties the two init calls together, so the Lua caller chooses
                    // which to run and in what order.
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GainNewJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
            // gettop counts every value on the stack, including the receiver. A call with one
            // argument gives 2, and a call with two arguments gives 3.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
		    try {
            
                // The two-parameter overload is tried first. jm:GainNewJewel(info, 3) puts three
                // values on the stack: an object assignable to JewelBaseInfo in slot 2 and a Lua
                // number in slot 3, so it calls GainNewJewel(info, 3). If slot 3 is not a number,
                // neither branch matches, because the next test requires exactly two values. The
                // call then ends in the invalid-arguments error.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.JewelBaseInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    IxdeZo.Data.JewelBaseInfo _jewelBaseInfo = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.GainNewJewel( _jewelBaseInfo, _num );
                    
                    
                    
                    return 0;
                }
                // Handles jm:GainNewJewel(info), where no count is given, and calls the
                // one-parameter overload.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.JewelBaseInfo>(L, 2)) 
                {
                    IxdeZo.Data.JewelBaseInfo _jewelBaseInfo = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    
                    gen_to_be_invoked.GainNewJewel( _jewelBaseInfo );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched: the argument count was wrong, slot 2 was not
            // assignable to JewelBaseInfo, or the count in slot 3 was not a Lua number.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager.GainNewJewel!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
		    try {
            
                // Uses the same dispatch as GainNewJewel. A count given as a Lua number selects
                // the two-parameter overload, and that branch is checked before the one-parameter
                // form.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.JewelBaseInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    IxdeZo.Data.JewelBaseInfo _jewelBaseInfo = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UseJewel( _jewelBaseInfo, _num );
                    
                    
                    
                    return 0;
                }
                // With only the jewel supplied, this calls the one-parameter UseJewel overload.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.JewelBaseInfo>(L, 2)) 
                {
                    IxdeZo.Data.JewelBaseInfo _jewelBaseInfo = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    
                    gen_to_be_invoked.UseJewel( _jewelBaseInfo );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Only the method name in the message differs from the GainNewJewel failure path.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager.UseJewel!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EquipJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // EquipJewel has a single signature, so no count or type checks are made. Slot
                    // 2 is read as the EquipPos, slot 3 as the JewelBaseInfo and slot 4 as the int
                    // pit, always in that order. For example, jm:EquipJewel(pos, info, 2) maps
                    // directly onto EquipJewel(pos, info, 2).
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    IxdeZo.Data.JewelBaseInfo _jewelBaseInfo = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.JewelBaseInfo));
                    int _pit = LuaAPI.xlua_tointeger(L, 4);
                    
                    bool gen_ret = gen_to_be_invoked.EquipJewel( _pos, _jewelBaseInfo, _pit );
                    // The bool result is pushed as a Lua boolean. That gives Lua one return value,
                    // hence return 1.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                        
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnEquipJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // Reads the position from slot 2 and the pit index from slot 3, the same pair
                    // that UnEquipJewelHelper takes, and returns nothing to Lua.
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    int _pit = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UnEquipJewel( _pos, _pit );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadOneKindJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // The jewel key arrives as a Lua number and is passed on as an int. Nothing
                    // here checks the Lua type of slot 2 before converting it.
                    int _jewelKey = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.UnloadOneKindJewel( _jewelKey );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadOneEquipJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // Takes only an equipment position, whereas UnEquipJewel also needs a pit
                    // index.
                    IxdeZo.Data.EquipPos _equipPos;translator.Get(L, 2, out _equipPos);
                    
                    gen_to_be_invoked.UnloadOneEquipJewel( _equipPos );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadAllJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Called with the receiver alone. It acts on the manager's own state and
                    // returns no values.
                    gen_to_be_invoked.UnloadAllJewel(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TakeOffEquip(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // The position comes from slot 2 through the translator's EquipPos conversion,
                    // and no result is returned.
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    
                    gen_to_be_invoked.TakeOffEquip( _pos );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChangeEquip(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // The old equipment is read from slot 2 and the new one from slot 3, and both
                    // are passed through in stack order. Swapping the two arguments in Lua swaps
                    // their roles in ChangeEquip.
                    IxdeZo.Data.EquipInfo _oldEquipInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    IxdeZo.Data.EquipInfo _newEquipInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.EquipInfo));
                    
                    gen_to_be_invoked.ChangeEquip( _oldEquipInfo, _newEquipInfo );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddJewelToMeltList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // The JewelBaseInfo in slot 2 is passed straight through. GetObject converts
                    // the Lua value and the cast fixes its type.
                    IxdeZo.Data.JewelBaseInfo _jewelBaseInfo = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    
                    gen_to_be_invoked.AddJewelToMeltList( _jewelBaseInfo );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearJewelList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Takes no arguments and produces no results. Any extra Lua arguments are left
                    // unread.
                    gen_to_be_invoked.ClearJewelList(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_JewelLevelUp(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Takes no arguments and pushes nothing.
                    gen_to_be_invoked.JewelLevelUp(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFightPower(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                        // The int result is pushed with xlua_pushinteger, so Lua receives it as a
                        // number and the callback returns 1.
                        int gen_ret = gen_to_be_invoked.GetFightPower(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AutoJewelLevelUp(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // A zero-argument call with no results, like JewelLevelUp above.
                    gen_to_be_invoked.AutoJewelLevelUp(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetJewelAttribute(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
		    try {
            
                // Both GetJewelAttribute overloads take one argument, so the count alone cannot
                // separate them. The first branch tests whether slot 2 holds a
                // Dictionary<ObscuredInt, JewelBaseInfo>, and the second tests for a
                // Dictionary<ObscuredInt, ObscuredInt>. If one value passed both tests, the
                // JewelBaseInfo version would be chosen because it is checked first.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>>(L, 2)) 
                {
                    System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo> _tempJewelInfoDic = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>));
                    
                        IxdeZo.Data.FLAttribute gen_ret = gen_to_be_invoked.GetJewelAttribute( _tempJewelInfoDic );
                        // FLAttribute is returned through translator.Push, which takes any C#
                        // object. The simple results elsewhere use the dedicated integer and
                        // boolean pushes instead.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // This dictionary type has the same key and value types as EquipedJewelList,
                // JewelsBag and JewelLevelUpPriceDic. Values read from those getters therefore
                // satisfy this test.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>>(L, 2)) 
                {
                    System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt> _tempJewelDic = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
                    
                        IxdeZo.Data.FLAttribute gen_ret = gen_to_be_invoked.GetJewelAttribute( _tempJewelDic );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is not 2 or when slot 2 matches neither dictionary type.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager.GetJewelAttribute!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnEquipJewelHelper(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    int _pit = LuaAPI.xlua_tointeger(L, 3);
                    
                    // Takes the same position and pit pair as UnEquipJewel but is exposed to Lua
                    // as a separate entry.
                    gen_to_be_invoked.UnEquipJewelHelper( _pos, _pit );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetJewelPosAttribute(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    
                        // Returns one FLAttribute for a single position, pushed as one result.
                        // GetJewelAttribute, by contrast, takes a dictionary.
                        IxdeZo.Data.FLAttribute gen_ret = gen_to_be_invoked.GetJewelPosAttribute( _pos );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSuperJewelPos(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    
                        // The SuperJewelInfo for the position is pushed with translator.Push as
                        // the one result.
                        IxdeZo.Data.SuperJewelInfo gen_ret = gen_to_be_invoked.GetSuperJewelPos( _pos );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveEquipedList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
		    try {
            
                // Unlike the other zero-argument methods, SaveEquipedList checks the count. Only
                // jm:SaveEquipedList() with the receiver alone is accepted. jm:SaveEquipedList(x)
                // gives gettop 2 and ends in the invalid-arguments error.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.SaveEquipedList(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager.SaveEquipedList!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveJewelTaskData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // The save and load entries for task data, bag jewels and the equipped list
                    // are separate callbacks. The wrapper sets no order between a save and its
                    // matching load.
                    gen_to_be_invoked.SaveJewelTaskData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadJewelTaskData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Takes no arguments and returns nothing to Lua. Anything it restores ends up
                    // in the manager's own state.
                    gen_to_be_invoked.LoadJewelTaskData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveBagJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Receiver only, with no results pushed.
                    gen_to_be_invoked.SaveBagJewel(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadBagJewel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Receiver only, with no results pushed.
                    gen_to_be_invoked.LoadBagJewel(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadEquipedList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Receiver only. Unlike SaveEquipedList, it does not check for extra
                    // arguments.
                    gen_to_be_invoked.LoadEquipedList(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadEquipFromServer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // Expects a LitJson.JsonData object in slot 2, so Lua must pass a value that
                    // already is one. GetObject performs the conversion and the cast fixes the
                    // type.
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadEquipFromServer( _data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getters fetch the receiver inside the try, so a failed lookup or cast is also reported
        /// as a Lua error. Each getter pushes exactly one value and returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AutoLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // AutoLevel is the only property pushed with xlua_pushinteger. Every other getter
                // goes through translator.Push.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AutoLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllJewelList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // AllJewelList is a Dictionary<ObscuredInt, JewelBaseInfo>, according to the type
                // its setter casts to.
                translator.Push(L, gen_to_be_invoked.AllJewelList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JewelMaxLevelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // JewelMaxLevelDic maps JewelEffectType keys to ObscuredInt values, according to
                // its setter.
                translator.Push(L, gen_to_be_invoked.JewelMaxLevelDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipedJewelList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // EquipedJewelList is a Dictionary<ObscuredInt, ObscuredInt>. A value read here
                // also satisfies the second GetJewelAttribute branch.
                translator.Push(L, gen_to_be_invoked.EquipedJewelList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JewelsBag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // JewelsBag has the same ObscuredInt-to-ObscuredInt dictionary type as
                // EquipedJewelList.
                translator.Push(L, gen_to_be_invoked.JewelsBag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipJewelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // EquipJewelDic is nested: each EquipPos maps to its own Dictionary<ObscuredInt,
                // JewelBaseInfo>.
                translator.Push(L, gen_to_be_invoked.EquipJewelDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllJewelSkillDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // AllJewelSkillDic maps ObscuredInt keys to JewelSkillInfo values.
                translator.Push(L, gen_to_be_invoked.AllJewelSkillDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MeltJewelList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // MeltJewelList is a List<JewelBaseInfo> rather than a dictionary.
                translator.Push(L, gen_to_be_invoked.MeltJewelList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipedJewelRecords(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // EquipedJewelRecords is a List<EquipedJewelClass>.
                translator.Push(L, gen_to_be_invoked.EquipedJewelRecords);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JewelLevelUpPriceDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // JewelLevelUpPriceDic is another ObscuredInt-to-ObscuredInt dictionary.
                translator.Push(L, gen_to_be_invoked.JewelLevelUpPriceDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CommonJewelLevelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // CommonJewelLevelDic is a Dictionary<int, bool>, with plain int keys rather than
                // ObscuredInt.
                translator.Push(L, gen_to_be_invoked.CommonJewelLevelDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SuperJewelLevelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // SuperJewelLevelDic shares the Dictionary<int, bool> type of CommonJewelLevelDic.
                translator.Push(L, gen_to_be_invoked.SuperJewelLevelDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// A setter receives the receiver in slot 1 and the new value in slot 2. It replaces the
        /// whole member with that value and pushes nothing, hence return 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllJewelList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // GetObject is asked for the exact dictionary type. If the object it yields is of
                // another type, the explicit cast throws InvalidCastException. The catch reports
                // that as a Lua error, and since the assignment never runs, the member keeps its
                // old value.
                gen_to_be_invoked.AllJewelList = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_JewelMaxLevelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // The new value must be a Dictionary<JewelEffectType, ObscuredInt>. A mismatch
                // fails in the cast, as in _s_set_AllJewelList.
                gen_to_be_invoked.JewelMaxLevelDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.JewelEffectType, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.JewelEffectType, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EquipedJewelList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // The new value must be a Dictionary<ObscuredInt, ObscuredInt>. A failed cast
                // leaves EquipedJewelList unchanged.
                gen_to_be_invoked.EquipedJewelList = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_JewelsBag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // JewelsBag is replaced wholesale with the Dictionary<ObscuredInt, ObscuredInt>
                // from slot 2.
                gen_to_be_invoked.JewelsBag = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EquipJewelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // The whole nested map is replaced, outer dictionary included. Inner dictionaries
                // are not merged.
                gen_to_be_invoked.EquipJewelDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipPos, System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipPos, System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllJewelSkillDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // The new value must be a Dictionary<ObscuredInt, JewelSkillInfo>.
                gen_to_be_invoked.AllJewelSkillDic = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelSkillInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelSkillInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MeltJewelList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // MeltJewelList is replaced with the List<JewelBaseInfo> from slot 2.
                gen_to_be_invoked.MeltJewelList = (System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EquipedJewelRecords(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // The List here is System.Collections.Generic.List through the using directive, so
                // the type matches the other list setter's form.
                gen_to_be_invoked.EquipedJewelRecords = (List<IxdeZo.Data.EquipedJewelClass>)translator.GetObject(L, 2, typeof(List<IxdeZo.Data.EquipedJewelClass>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_JewelLevelUpPriceDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // JewelLevelUpPriceDic takes the same ObscuredInt-to-ObscuredInt dictionary type
                // as JewelsBag.
                gen_to_be_invoked.JewelLevelUpPriceDic = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CommonJewelLevelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // Requires a Dictionary<int, bool>. Dictionaries with ObscuredInt keys, like those
                // of the other setters, do not match this type.
                gen_to_be_invoked.CommonJewelLevelDic = (System.Collections.Generic.Dictionary<int, bool>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, bool>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SuperJewelLevelDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                // Same Dictionary<int, bool> requirement as CommonJewelLevelDic. A failed cast
                // becomes a Lua error and leaves the member unchanged.
                gen_to_be_invoked.SuperJewelLevelDic = (System.Collections.Generic.Dictionary<int, bool>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, bool>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
