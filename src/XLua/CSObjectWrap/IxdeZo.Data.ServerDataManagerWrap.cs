/*
 * Exposes IxdeZo.Data.ServerDataManager to Lua through xLua. __Register fills the type's instance
 * tables with 50 named methods and one read-only property, TotalKeyNum, and gives the class table
 * a constructor and an UnderlyingSystemType field. Each method entry is a static callback that
 * finds the ObjectTranslator for the calling Lua state, takes the receiver from stack slot 1,
 * converts the following slots in order into the C# parameter types, calls the manager method of
 * the same name and returns how many values it left for Lua. Of the 50 methods, only
 * ValidateLocalData hands a value back. An exception raised inside a callback's try block becomes
 * a Lua error whose message starts with "c# exception:".
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members, so no instance of this wrapper class is needed. The callbacks act
    /// on whichever ServerDataManager object Lua passes as the receiver, so one set of callbacks
    /// serves every manager instance.
    /// </summary>
    public class IxdeZoDataServerDataManagerWrap 
    {
        /// <summary>
        /// Registers the instance side first (methods and the getter looked up on a
        /// ServerDataManager userdata), then the class side (constructor and class fields). Each
        /// Begin call leaves working tables on the Lua stack that its matching End consumes, so the
        /// pairs must stay matched and not overlap.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The pool keeps one translator per Lua state. Finding it by L means objects are
			// converted by the translator that belongs to the state being set up.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The same Type object keys both the instance registration and the class registration,
            // which ties the metatable and the class table to one C# type.
            System.Type type = typeof(IxdeZo.Data.ServerDataManager);
			// The numbers size the tables about to be filled: 0 metamethods, 50 methods, 1 getter,
			// 0 setters. They match the 50 METHOD_IDX calls and the single GETTER_IDX call below,
			// so adding or removing an entry means updating these counts to stay in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 50, 1, 0);
			
			
			// Each METHOD_IDX entry binds a Lua-visible name to its callback. From Lua,
			// mgr:SaveHeroCommonData(x) reaches _m_SaveHeroCommonData with mgr in slot 1 and x in
			// slot 2, because the colon syntax passes the receiver first.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroCommonData", _m_SaveHeroCommonData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroEquipData", _m_SaveHeroEquipData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroFashionData", _m_SaveHeroFashionData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroGeniusData", _m_SaveHeroGeniusData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroSkillData", _m_SaveHeroSkillData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroRefineData", _m_SaveHeroRefineData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroItemData", _m_SaveHeroItemData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroAttriData", _m_SaveHeroAttriData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroArtifactData", _m_SaveHeroArtifactData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroDungeonData", _m_SaveHeroDungeonData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveCommonStoreData", _m_SaveCommonStoreData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveDressStoreData", _m_SaveDressStoreData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGeniusStoreData", _m_SaveGeniusStoreData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuildStoreData", _m_SaveGuildStoreData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveTaskData", _m_SaveTaskData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuildTaskData", _m_SaveGuildTaskData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuildTaskList", _m_SaveGuildTaskList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveServerGameStatistics", _m_SaveServerGameStatistics);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveDailyResetData", _m_SaveDailyResetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveSignUpData", _m_SaveSignUpData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveUpgradeData", _m_SaveUpgradeData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveEDActivityData", _m_SaveEDActivityData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveTeamSecretData", _m_SaveTeamSecretData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePrivilegeData", _m_SavePrivilegeData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveMagicCardData", _m_SaveMagicCardData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuiderData", _m_SaveGuiderData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHeroTotalAttri", _m_SaveHeroTotalAttri);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveOfflineRewardData", _m_SaveOfflineRewardData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveTurnPlateData", _m_SaveTurnPlateData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveStageChestData", _m_SaveStageChestData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveHappySevenDayData", _m_SaveHappySevenDayData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveServerPetSlotData", _m_SaveServerPetSlotData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveServerPetData", _m_SaveServerPetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveServerPetFragData", _m_SaveServerPetFragData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetDrawingData", _m_SavePetDrawingData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetEggData", _m_SavePetEggData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetGiftData", _m_SavePetGiftData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePurchaseActivityData", _m_SavePurchaseActivityData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveSevenDayDiamondData", _m_SaveSevenDayDiamondData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveDevelopFundData", _m_SaveDevelopFundData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveTimeLimitedGiftData", _m_SaveTimeLimitedGiftData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePowerRankReward", _m_SavePowerRankReward);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuildData", _m_SaveGuildData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuildBossRewardData", _m_SaveGuildBossRewardData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveJewelEquipedList", _m_SaveJewelEquipedList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveJewelsBagList", _m_SaveJewelsBagList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveJewelLevelData", _m_SaveJewelLevelData);
			// ValidateLocalData, SendServerDataRequest and OnGetServerData sit in the same method
			// table as the save entries. They differ only in which arguments their callbacks read
			// and whether they push a result.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ValidateLocalData", _m_ValidateLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendServerDataRequest", _m_SendServerDataRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGetServerData", _m_OnGetServerData);
			
			
			// TotalKeyNum has a getter entry and no setter entry, which is why the setter count
			// above is 0. Lua can read mgr.TotalKeyNum, but this registration gives it no way to
			// assign the property.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalKeyNum", _g_get_TotalKeyNum);
            
			// The five null arguments leave the optional hooks of EndObjectRegister unset. Member
			// lookups on a manager therefore rely on the method and getter tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// __CreateInstance becomes the constructor that runs when Lua calls the class table.
			// The counts 1, 0, 0 mean one class field, no static getters and no static setters,
			// matching the single RegisterObject call that follows.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Stores the System.Type under CLS_IDX. Lua code can then read
			// ServerDataManager.UnderlyingSystemType and pass that Type back into C# calls that
			// expect one.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ServerDataManager));
			
			
            
			// Closes the class registration. No static methods or static properties are registered
			// in between, so the class table offers construction and UnderlyingSystemType only.
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Marks the method as a native callback target, which ahead-of-time compiled platforms
        /// need so Lua can call it through a function pointer. Every callback in this class carries
        /// the same attribute for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // The translator is looked up again per call rather than stored. This keeps the
            // constructor valid for whichever Lua state invokes it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Only the no-argument form is supported. When Lua calls ServerDataManager(), the
                // class table itself occupies the one stack slot, so a top of 1 means no
                // constructor arguments were given. Any extra argument skips this branch.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // Uses the parameterless constructor. Any exception it throws is caught below
                    // and reported to Lua.
                    IxdeZo.Data.ServerDataManager gen_ret = new IxdeZo.Data.ServerDataManager();
                    // Push places the new manager on the Lua stack as an object carrying the
                    // instance metatable set up in __Register. The returned value therefore
                    // answers the registered method names and TotalKeyNum.
                    translator.Push(L, gen_ret);
                    
                    // One result, the new manager, is left on the stack for the Lua caller.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The message is "c# exception:" followed by the exception's ToString text, which
                // in .NET includes the exception type, its message and its stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument check fails. For example, ServerDataManager(5) puts the
            // class table and 5 on the stack, top is 2, the branch above is skipped, and Lua gets
            // this error instead of an object.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.ServerDataManager constructor!");
            
        }
        
        
        
        /// <summary>
        /// Bridges mgr:SaveHeroCommonData(data). Slot 1 holds the receiver and slot 2 is converted
        /// to a single HeroCommonSaveData object. Nothing is pushed, so the Lua call produces no
        /// values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroCommonData(RealStatePtr L)
        {
		    // Looked up on every call, so this one static callback works for any Lua state that
		    // holds a manager.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Slot 1 is the value before the colon in the Lua call. FastGetCSObj takes the C#
		    // object held by that userdata, and the cast gives it the manager type for the call
		    // below. The same pair of lines opens every method callback in this class.
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    // GetObject converts the Lua value to the requested type. If it returns an object
			    // of some other type, the cast throws InvalidCastException, which the catch turns
			    // into a Lua error before SaveHeroCommonData runs.
			    IxdeZo.Data.HeroCommonSaveData _saveData = (IxdeZo.Data.HeroCommonSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.HeroCommonSaveData));
                    
                    // Runs only after the argument conversion has finished without throwing.
                    gen_to_be_invoked.SaveHeroCommonData( _saveData );
                    
                    
                    
                    // Returning 0 tells Lua that the callback left no results on the stack.
                    return 0;
            } catch(System.Exception gen_e) {
                // Catches exceptions from argument conversion and from the manager call itself. A
                // failure inside SaveHeroCommonData thus reaches Lua as an error value instead of
                // escaping through the native boundary.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads four arguments after the receiver: three EquipSaveData lists at slots 2, 3 and 4
        /// and a string at slot 5. For example, mgr:SaveHeroEquipData(a, b, c, "s") maps a to
        /// _dataList, b to _dataList2, c to _dataList3 and "s" to _dataString.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroEquipData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    // All three lists share one element type, so only their slot position tells the
			    // manager which list is which.
			    System.Collections.Generic.List<IxdeZo.Data.EquipSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.EquipSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.EquipSaveData> _dataList2 = (System.Collections.Generic.List<IxdeZo.Data.EquipSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.EquipSaveData> _dataList3 = (System.Collections.Generic.List<IxdeZo.Data.EquipSaveData>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipSaveData>));
			    // lua_tostring reads slot 5 as text. A Lua number there arrives as its string
			    // form, and nil or a missing fifth argument arrives as null rather than raising an
			    // error.
			    string _dataString = LuaAPI.lua_tostring(L, 5);
                    
                    // Arguments are passed in the same order they were read, so Lua argument order
                    // and C# parameter order line up one to one.
                    gen_to_be_invoked.SaveHeroEquipData( _dataList, _dataList2, _dataList3, _dataString );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two FashionSaveData lists from slots 2 and 3 reach the manager in that order. Both have
        /// the same type, so swapping them on the Lua side swaps them in C# without any conversion
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroFashionData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.FashionSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.FashionSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FashionSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.FashionSaveData> _dataList2 = (System.Collections.Generic.List<IxdeZo.Data.FashionSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.FashionSaveData>));
                    
                    gen_to_be_invoked.SaveHeroFashionData( _dataList, _dataList2 );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slots 2 to 5 each convert to a different list element type: GeniusSaveData,
        /// GeniusSlotSaveData, GeniusFragSaveData and ChestGenuisInfo. The Lua caller must pass
        /// them in exactly this order, or a conversion fails and the call raises an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroGeniusData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.GeniusSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.GeniusSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.GeniusSlotSaveData> _dataList2 = (System.Collections.Generic.List<IxdeZo.Data.GeniusSlotSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusSlotSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.GeniusFragSaveData> _dataList3 = (System.Collections.Generic.List<IxdeZo.Data.GeniusFragSaveData>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusFragSaveData>));
			    // Conversion runs slot by slot from 2 upward. If this last one throws, the three
			    // lists already built are discarded and SaveHeroGeniusData is never called, so
			    // there is no partial save from this callback.
			    System.Collections.Generic.List<IxdeZo.Data.ChestGenuisInfo> _dataList4 = (System.Collections.Generic.List<IxdeZo.Data.ChestGenuisInfo>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<IxdeZo.Data.ChestGenuisInfo>));
                    
                    gen_to_be_invoked.SaveHeroGeniusData( _dataList, _dataList2, _dataList3, _dataList4 );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a SkillSaveData list and slot 3 a SkillSlotSaveData list. Both are
        /// converted before the manager call, so SaveHeroSkillData runs only when both conversions
        /// succeed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroSkillData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.SkillSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.SkillSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.SkillSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.SkillSlotSaveData> _dataList2 = (System.Collections.Generic.List<IxdeZo.Data.SkillSlotSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.SkillSlotSaveData>));
                    
                    gen_to_be_invoked.SaveHeroSkillData( _dataList, _dataList2 );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads nothing beyond the receiver. Any extra Lua arguments are left unread and have no
        /// effect on the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroRefineData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.SaveHeroRefineData(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The single payload is a string at slot 2, read with lua_tostring. A Lua number arrives
        /// as its text and nil arrives as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroItemData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    string _dataString = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SaveHeroItemData( _dataString );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this callback reads the FLAttribute argument through the
        /// translator's typed Get overload with an out parameter, rather than through GetObject
        /// followed by a cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroAttriData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    // The declaration and the Get call share one line. The out parameter guarantees
			    // _dataClass is assigned before SaveHeroAttriData receives it, and a conversion
			    // failure thrown here is caught below.
			    IxdeZo.Data.FLAttribute _dataClass;translator.Get(L, 2, out _dataClass);
                    
                    gen_to_be_invoked.SaveHeroAttriData( _dataClass );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts one ArtifactSaveData list from slot 2 and hands it over. The callback returns
        /// no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroArtifactData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.ArtifactSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.ArtifactSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ArtifactSaveData>));
                    
                    gen_to_be_invoked.SaveHeroArtifactData( _dataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same single-list shape as the artifact callback, with DungeonSaveData elements read from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroDungeonData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.DungeonSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.DungeonSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.DungeonSaveData>));
                    
                    gen_to_be_invoked.SaveHeroDungeonData( _dataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a list of NormalStoreItemSaveData. SaveDressStoreData takes the same
        /// element type for its first argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveCommonStoreData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.NormalStoreItemSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.NormalStoreItemSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.NormalStoreItemSaveData>));
                    
                    gen_to_be_invoked.SaveCommonStoreData( _dataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Combines a typed list at slot 2 with a plain string at slot 3. The string goes through
        /// lua_tostring, so a missing third argument reaches SaveDressStoreData as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveDressStoreData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.NormalStoreItemSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.NormalStoreItemSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.NormalStoreItemSaveData>));
			    string saveString = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SaveDressStoreData( _dataList, saveString );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a single GeniusStoreSaveData object from slot 2, not a list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveGeniusStoreData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.GeniusStoreSaveData geniusStoreClass = (IxdeZo.Data.GeniusStoreSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GeniusStoreSaveData));
                    
                    gen_to_be_invoked.SaveGeniusStoreData( geniusStoreClass );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a GuildStoreSaveData list, which is passed straight to the manager.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveGuildStoreData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.GuildStoreSaveData> _dataList = (System.Collections.Generic.List<IxdeZo.Data.GuildStoreSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GuildStoreSaveData>));
                    
                    gen_to_be_invoked.SaveGuildStoreData( _dataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Three lists of distinct element types arrive at slots 2, 3 and 4. For example,
        /// mgr:SaveTaskData(ach, daily, chest) maps them to achievementSaveData, dailySaveData and
        /// chestSaveData in that order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveTaskData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.AchievementTaskSaveData> achievementSaveData = (System.Collections.Generic.List<IxdeZo.Data.AchievementTaskSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.AchievementTaskSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.DailyTaskSaveData> dailySaveData = (System.Collections.Generic.List<IxdeZo.Data.DailyTaskSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.DailyTaskSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.ChestTaskSaveData> chestSaveData = (System.Collections.Generic.List<IxdeZo.Data.ChestTaskSaveData>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<IxdeZo.Data.ChestTaskSaveData>));
                    
                    gen_to_be_invoked.SaveTaskData( achievementSaveData, dailySaveData, chestSaveData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes one GuildTaskCommonSaveData object from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveGuildTaskData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.GuildTaskCommonSaveData commonData = (IxdeZo.Data.GuildTaskCommonSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildTaskCommonSaveData));
                    
                    gen_to_be_invoked.SaveGuildTaskData( commonData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Both slots 2 and 3 convert to GuildTaskSaveData lists. Only their position tells
        /// taskList from ghostList, so the Lua caller must keep that order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveGuildTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.GuildTaskSaveData> taskList = (System.Collections.Generic.List<IxdeZo.Data.GuildTaskSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GuildTaskSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.GuildTaskSaveData> ghostList = (System.Collections.Generic.List<IxdeZo.Data.GuildTaskSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.GuildTaskSaveData>));
                    
                    gen_to_be_invoked.SaveGuildTaskList( taskList, ghostList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a GameStatisticsSaveData object, passed to SaveServerGameStatistics.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveServerGameStatistics(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.GameStatisticsSaveData commonData = (IxdeZo.Data.GameStatisticsSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GameStatisticsSaveData));
                    
                    gen_to_be_invoked.SaveServerGameStatistics( commonData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a DailyCommonSaveData object, passed to SaveDailyResetData.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveDailyResetData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.DailyCommonSaveData commonData = (IxdeZo.Data.DailyCommonSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.DailyCommonSaveData));
                    
                    gen_to_be_invoked.SaveDailyResetData( commonData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a SignUpManagerSaveData object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveSignUpData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.SignUpManagerSaveData signUpData = (IxdeZo.Data.SignUpManagerSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.SignUpManagerSaveData));
                    
                    gen_to_be_invoked.SaveSignUpData( signUpData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes an UpgradeSaveData object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveUpgradeData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.UpgradeSaveData _upgradeData = (IxdeZo.Data.UpgradeSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.UpgradeSaveData));
                    
                    gen_to_be_invoked.SaveUpgradeData( _upgradeData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pairs one EDActivityCommonSaveData object at slot 2 with an EDActivitySaveData list at
        /// slot 3. EDActivitySaveData lists are also the payload of several later callbacks, each
        /// reading them from its own slots.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveEDActivityData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.EDActivityCommonSaveData activityCommonData = (IxdeZo.Data.EDActivityCommonSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.EDActivityCommonSaveData));
			    System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData> activityList = (System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>));
                    
                    gen_to_be_invoked.SaveEDActivityData( activityCommonData, activityList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// A SecretStageSaveData object at slot 2 and a SecretSaveData list at slot 3 go to the
        /// manager in that order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveTeamSecretData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.SecretStageSaveData commonData = (IxdeZo.Data.SecretStageSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.SecretStageSaveData));
			    System.Collections.Generic.List<IxdeZo.Data.SecretSaveData> teamSecretList = (System.Collections.Generic.List<IxdeZo.Data.SecretSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.SecretSaveData>));
                    
                    gen_to_be_invoked.SaveTeamSecretData( commonData, teamSecretList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a PrivilegeRewardSaveData list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SavePrivilegeData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.PrivilegeRewardSaveData> privilegeDataList = (System.Collections.Generic.List<IxdeZo.Data.PrivilegeRewardSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PrivilegeRewardSaveData>));
                    
                    gen_to_be_invoked.SavePrivilegeData( privilegeDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a MagicCardSaveData list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveMagicCardData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.MagicCardSaveData> magicCardList = (System.Collections.Generic.List<IxdeZo.Data.MagicCardSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.MagicCardSaveData>));
                    
                    gen_to_be_invoked.SaveMagicCardData( magicCardList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The element type here comes from the FensaVel.Guider namespace rather than IxdeZo.Data.
        /// The translator still converts slot 2 to a list of it in the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveGuiderData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<FensaVel.Guider.GuiderSaveData> guiderSaveDataList = (System.Collections.Generic.List<FensaVel.Guider.GuiderSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<FensaVel.Guider.GuiderSaveData>));
                    
                    gen_to_be_invoked.SaveGuiderData( guiderSaveDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Like SaveHeroRefineData, this callback reads nothing past the receiver and returns
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHeroTotalAttri(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.SaveHeroTotalAttri(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes an OffLineRewardSaveData object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveOfflineRewardData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.OffLineRewardSaveData commonData = (IxdeZo.Data.OffLineRewardSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.OffLineRewardSaveData));
                    
                    gen_to_be_invoked.SaveOfflineRewardData( commonData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a PlateRewardSaveData object, passed to SaveTurnPlateData.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveTurnPlateData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.PlateRewardSaveData plateData = (IxdeZo.Data.PlateRewardSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.PlateRewardSaveData));
                    
                    gen_to_be_invoked.SaveTurnPlateData( plateData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes an EDStageChestInfoSaveData list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveStageChestData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.EDStageChestInfoSaveData> chestDataList = (System.Collections.Generic.List<IxdeZo.Data.EDStageChestInfoSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EDStageChestInfoSaveData>));
                    
                    gen_to_be_invoked.SaveStageChestData( chestDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a HappySevenDaySaveData object at slot 2 and a HappySevenSaveData list at slot 3.
        /// The two type names are close, but the first is a single object and the second a list, so
        /// reversed arguments fail conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveHappySevenDayData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.HappySevenDaySaveData happyCommonData = (IxdeZo.Data.HappySevenDaySaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.HappySevenDaySaveData));
			    System.Collections.Generic.List<IxdeZo.Data.HappySevenSaveData> happyDailyData = (System.Collections.Generic.List<IxdeZo.Data.HappySevenSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.HappySevenSaveData>));
                    
                    gen_to_be_invoked.SaveHappySevenDayData( happyCommonData, happyDailyData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a PetSaveData list. SaveServerPetData takes the same element type, so
        /// these two callbacks differ only in the manager method they reach.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveServerPetSlotData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.PetSaveData> teamPetDataList = (System.Collections.Generic.List<IxdeZo.Data.PetSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetSaveData>));
                    
                    gen_to_be_invoked.SaveServerPetSlotData( teamPetDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts slot 2 to a PetSaveData list and hands it to SaveServerPetData.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveServerPetData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.PetSaveData> petDataList = (System.Collections.Generic.List<IxdeZo.Data.PetSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetSaveData>));
                    
                    gen_to_be_invoked.SaveServerPetData( petDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a PetFragSaveData list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveServerPetFragData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    System.Collections.Generic.List<IxdeZo.Data.PetFragSaveData> petDataList = (System.Collections.Generic.List<IxdeZo.Data.PetFragSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetFragSaveData>));
                    
                    gen_to_be_invoked.SaveServerPetFragData( petDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a PetDrawingSaveData list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SavePetDrawingData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.PetDrawingSaveData> petDataList = (System.Collections.Generic.List<IxdeZo.Data.PetDrawingSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetDrawingSaveData>));
                    
                    gen_to_be_invoked.SavePetDrawingData( petDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a PetEggSaveData list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SavePetEggData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.PetEggSaveData> petEggDataList = (System.Collections.Generic.List<IxdeZo.Data.PetEggSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetEggSaveData>));
                    
                    gen_to_be_invoked.SavePetEggData( petEggDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts slot 2 to a list of PetEggSaveData, the same element type SavePetEggData reads,
        /// and passes it to SavePetGiftData.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SavePetGiftData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.PetEggSaveData> petgiftDataList = (System.Collections.Generic.List<IxdeZo.Data.PetEggSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetEggSaveData>));
                    
                    gen_to_be_invoked.SavePetGiftData( petgiftDataList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads two EDActivitySaveData lists from slots 2 and 3. Their types are identical, so
        /// position alone separates activityPurchaseList from extraSaveData.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SavePurchaseActivityData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData> activityPurchaseList = (System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData> extraSaveData = (System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>));
                    
                    gen_to_be_invoked.SavePurchaseActivityData( activityPurchaseList, extraSaveData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a SevenDayActivitySaveData list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveSevenDayDiamondData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.SevenDayActivitySaveData> activitySevenDayList = (System.Collections.Generic.List<IxdeZo.Data.SevenDayActivitySaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.SevenDayActivitySaveData>));
                    
                    gen_to_be_invoked.SaveSevenDayDiamondData( activitySevenDayList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a FundSaveClass object at slot 2 and an EDActivitySaveData list at slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveDevelopFundData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.FundSaveClass commonData = (IxdeZo.Data.FundSaveClass)translator.GetObject(L, 2, typeof(IxdeZo.Data.FundSaveClass));
			    System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData> fundList = (System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>));
                    
                    gen_to_be_invoked.SaveDevelopFundData( commonData, fundList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The widest argument list in this class: five values after the receiver, in slots 2 to 6.
        /// Slot 2 is a CommonTimeLimitedSaveClass, slot 3 a TimeLimitedGiftSaveData list, and slots
        /// 4, 5 and 6 are three EDActivitySaveData lists that reach f1List, f2List and f3List in
        /// order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveTimeLimitedGiftData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.CommonTimeLimitedSaveClass commonSaveClass = (IxdeZo.Data.CommonTimeLimitedSaveClass)translator.GetObject(L, 2, typeof(IxdeZo.Data.CommonTimeLimitedSaveClass));
			    System.Collections.Generic.List<IxdeZo.Data.TimeLimitedGiftSaveData> giftSaveDataList = (System.Collections.Generic.List<IxdeZo.Data.TimeLimitedGiftSaveData>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<IxdeZo.Data.TimeLimitedGiftSaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData> f1List = (System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>));
			    System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData> f2List = (System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>));
			    // All five conversions finish before the call, so an exception in any one of them
			    // stops SaveTimeLimitedGiftData from running at all.
			    System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData> f3List = (System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>)translator.GetObject(L, 6, typeof(System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>));
                    
                    gen_to_be_invoked.SaveTimeLimitedGiftData( commonSaveClass, giftSaveDataList, f1List, f2List, f3List );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes an EDActivitySaveData list, passed to SavePowerRankReward.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SavePowerRankReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData> _saveData = (System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EDActivitySaveData>));
                    
                    gen_to_be_invoked.SavePowerRankReward( _saveData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a GuildCommonSaveData object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveGuildData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.GuildCommonSaveData commonSaveClass = (IxdeZo.Data.GuildCommonSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildCommonSaveData));
                    
                    gen_to_be_invoked.SaveGuildData( commonSaveClass );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes a GuildBossRewardSaveData object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveGuildBossRewardData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    IxdeZo.Data.GuildBossRewardSaveData _rewardData = (IxdeZo.Data.GuildBossRewardSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildBossRewardSaveData));
                    
                    gen_to_be_invoked.SaveGuildBossRewardData( _rewardData );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 becomes an EquipJewelSaveData list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveJewelEquipedList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.List<IxdeZo.Data.EquipJewelSaveData> _saveList = (System.Collections.Generic.List<IxdeZo.Data.EquipJewelSaveData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipJewelSaveData>));
                    
                    gen_to_be_invoked.SaveJewelEquipedList( _saveList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The payload at slot 2 is converted to a Dictionary&lt;int, int&gt;, not a list. Lua must
        /// therefore pass a value the translator can turn into that dictionary type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveJewelsBagList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.Dictionary<int, int> _saveList = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
                    
                    gen_to_be_invoked.SaveJewelsBagList( _saveList );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two Dictionary&lt;int, bool&gt; values from slots 2 and 3 map to _saveLevel and
        /// _saveTpCount in that order. Both have the same type, so nothing but position
        /// distinguishes them.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SaveJewelLevelData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Collections.Generic.Dictionary<int, bool> _saveLevel = (System.Collections.Generic.Dictionary<int, bool>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, bool>));
			    System.Collections.Generic.Dictionary<int, bool> _saveTpCount = (System.Collections.Generic.Dictionary<int, bool>)translator.GetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, bool>));
                    
                    gen_to_be_invoked.SaveJewelLevelData( _saveLevel, _saveTpCount );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The only method entry that returns a value. It reads a string from slot 2, calls
        /// ValidateLocalData and pushes the bool result, so local ok = mgr:ValidateLocalData(t)
        /// receives true or false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ValidateLocalData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    // Read with lua_tostring, so a nil or missing argument reaches ValidateLocalData
			    // as null, and a number arrives as its text.
			    string _type = LuaAPI.lua_tostring(L, 2);
                    
                    bool gen_ret = gen_to_be_invoked.ValidateLocalData( _type );
                    // The C# bool becomes a Lua boolean, so the caller sees true or false rather
                    // than a number.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    // Returning 1 matches the single boolean pushed above.
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments beyond the receiver and returns none to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SendServerDataRequest(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.SendServerDataRequest(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is converted to a LitJson.JsonData object and handed to OnGetServerData, which
        /// returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnGetServerData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
            try {
                
			    LitJson.JsonData results = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.OnGetServerData( results );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getter behind mgr.TotalKeyNum. It reads the property from the receiver and pushes it as
        /// a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalKeyNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Here the receiver lookup and cast sit inside the try, so an exception from them
                // is also reported to Lua as an error.
                IxdeZo.Data.ServerDataManager gen_to_be_invoked = (IxdeZo.Data.ServerDataManager)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger places the property value on the stack as a Lua integer, the
                // one value this getter returns.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TotalKeyNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no exception occurred. The single pushed integer is the getter's
            // result.
            return 1;
        }
        
    }
}
