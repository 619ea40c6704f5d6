/*
 * Exposes IxdeZo.Data.NewLogicManager to Lua through xLua. __Register fills the instance method,
 * getter and setter tables with the static callbacks below, then builds a class table whose call
 * goes to __CreateInstance. Each instance callback finds the ObjectTranslator bound to the Lua
 * state, takes the manager from stack index 1 and forwards to the member of the same name, so Lua
 * reads and writes the manager's flags and lists directly. Subscribing to the manager's event goes
 * through one method entry that takes a '+' or '-' string and a handler. This class has no fields;
 * all state lives on the manager instance and the translator.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.NewLogicManager to Lua. Every entry point below follows the same
    /// contract. It reads its arguments from the Lua stack, calls the manager, pushes any result
    /// and returns how many values it pushed. Any C# exception becomes a Lua error whose text
    /// starts with "c# exception:".
    /// </summary>
    public class IxdeZoDataNewLogicManagerWrap
    {
        /// <summary>
        /// Registers the type for one Lua state in two phases. Instance members are added between
        /// BeginObjectRegister and EndObjectRegister, and class members between BeginClassRegister
        /// and EndClassRegister. Lua code in that state sees these names only after this has run.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Every registration below goes through the translator of this particular state L, so
            // another Lua state needs its own call to __Register.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // The 29, 56 and 17 passed here equal the number of METHOD_IDX, GETTER_IDX and
            // SETTER_IDX registrations that follow. Keep them in step when adding or removing an
            // entry.
            XLua.Utils.BeginObjectRegister(typeof(IxdeZo.Data.NewLogicManager), L, translator, 0, 29, 56, 17
            , -1);
            // Method entries. The strings are the exact, case-sensitive keys Lua code uses, so a
            // Lua call must match spellings such as UpdateCardLogicdata with its lowercase d.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnNewLogicEvent", _m_OnNewLogicEvent);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Refresh", _m_Refresh);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateEquipLogicData", _m_UpdateEquipLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateBagFullLogicData", _m_UpdateBagFullLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateArtifactLogicData", _m_UpdateArtifactLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateRefineLogicData", _m_UpdateRefineLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateMakeEquipLogicData", _m_UpdateMakeEquipLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateGeniusLogicData", _m_UpdateGeniusLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateSkillLogicData", _m_UpdateSkillLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateAttriLogicData", _m_UpdateAttriLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateUpgradeLogicData", _m_UpdateUpgradeLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateTaskLogicData", _m_UpdateTaskLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateStoreLogicData", _m_UpdateStoreLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateFriendLogicData", _m_UpdateFriendLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateFashionLogicData", _m_UpdateFashionLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateSignLogicData", _m_UpdateSignLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateMailLogicData", _m_UpdateMailLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateActivityLogicData", _m_UpdateActivityLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateCardLogicdata", _m_UpdateCardLogicdata);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdatePrivilegeLogicData", _m_UpdatePrivilegeLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdatePetLogicData", _m_UpdatePetLogicData);
            // HasNewJewelSlot is the only entry in this method table whose callback pushes a
            // result. The others return nothing to Lua.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "HasNewJewelSlot", _m_HasNewJewelSlot);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateJewelLogicData", _m_UpdateJewelLogicData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateGuildLogicData", _m_UpdateGuildLogicData);
            // Register and EventHandler read string arguments from the stack. The surrounding
            // no-argument entries read only self.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Register", _m_Register);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
            // The event is exposed as a method entry rather than a getter or setter. Lua writes
            // obj:NewLogicEvent('+', handler) to subscribe and obj:NewLogicEvent('-', handler) to
            // unsubscribe, and _e_NewLogicEvent checks that form.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "NewLogicEvent", _e_NewLogicEvent);
            
			// Getter entries: reading obj.Name from Lua runs the matching _g_get_ callback on each
			// access. hasNewSign and hasNewMail keep their lowercase first letter, and Lua must
			// use that spelling.
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsCastleNew", _g_get_IsCastleNew);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsBagFull", _g_get_IsBagFull);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasAvailableJewelBag", _g_get_HasAvailableJewelBag);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveNewAttriPoint", _g_get_HaveNewAttriPoint);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsUpgradeAvailable", _g_get_IsUpgradeAvailable);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasAvailableTask", _g_get_HasAvailableTask);
            // AvailableTaskNum is one of three integer getters, with AvailableNormalJewelNum and
            // AvailableSuperJewelNum. Nine getters push lists and the remaining 44 push booleans.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "AvailableTaskNum", _g_get_AvailableTaskNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewHappySeven", _g_get_HasNewHappySeven);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewStoreReward", _g_get_HasNewStoreReward);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewPetDrawing", _g_get_HasNewPetDrawing);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasFriendsReward", _g_get_HasFriendsReward);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewApply", _g_get_HasNewApply);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "hasNewSign", _g_get_hasNewSign);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "hasNewMail", _g_get_hasNewMail);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewActivity", _g_get_HasNewActivity);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewFirstBuy", _g_get_HasNewFirstBuy);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewSevenDay", _g_get_HasNewSevenDay);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewPlate", _g_get_HasNewPlate);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewSumUp", _g_get_HasNewSumUp);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewDailyDiamond", _g_get_HasNewDailyDiamond);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewPrivilegePlate", _g_get_HasNewPrivilegePlate);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewOfflineReward", _g_get_HasNewOfflineReward);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewTotalPurchase", _g_get_HasNewTotalPurchase);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewTotalLogin", _g_get_HasNewTotalLogin);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewTotalConsume", _g_get_HasNewTotalConsume);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewFund", _g_get_HasNewFund);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewPowerRank", _g_get_HasNewPowerRank);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewCard", _g_get_HasNewCard);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewVipReward", _g_get_HasNewVipReward);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewPet", _g_get_HasNewPet);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasAvailablePet", _g_get_HasAvailablePet);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "AvailableNormalJewelNum", _g_get_AvailableNormalJewelNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "AvailableSuperJewelNum", _g_get_AvailableSuperJewelNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasAvailableJewelSlot", _g_get_HasAvailableJewelSlot);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HasNewGuild", _g_get_HasNewGuild);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsGuildTaskAvailable", _g_get_IsGuildTaskAvailable);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsNewGuildBossLoot", _g_get_IsNewGuildBossLoot);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsNewGuildBossTotalDamageReward", _g_get_IsNewGuildBossTotalDamageReward);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsNewGuildBossKillReward", _g_get_IsNewGuildBossKillReward);
            // From HaveNewEquip to NewFashionPos, these 17 getters are the only ones paired with
            // setters below. The 39 getters above them are read-only from Lua.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveNewEquip", _g_get_HaveNewEquip);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NewEquipList", _g_get_NewEquipList);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NewEquipPosList", _g_get_NewEquipPosList);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveNewActivate", _g_get_HaveNewActivate);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveNewRefine", _g_get_HaveNewRefine);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "RefinePosList", _g_get_RefinePosList);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveNewMakeEquip", _g_get_HaveNewMakeEquip);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveNewGenius", _g_get_HaveNewGenius);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveAvailableGenius", _g_get_HaveAvailableGenius);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "GeniusToLevelUp", _g_get_GeniusToLevelUp);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "GeniusToUnlock", _g_get_GeniusToUnlock);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "AvailableGeniusList", _g_get_AvailableGeniusList);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveNewSkill", _g_get_HaveNewSkill);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "SkillToLevelUp", _g_get_SkillToLevelUp);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "SkillToUnlock", _g_get_SkillToUnlock);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HaveNewFashion", _g_get_HaveNewFashion);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NewFashionPos", _g_get_NewFashionPos);
            
			// Setter entries cover exactly the 17 read-write names. Assigning any other getter
			// name from Lua finds no setter in this binding.
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "HaveNewEquip", _s_set_HaveNewEquip);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "NewEquipList", _s_set_NewEquipList);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "NewEquipPosList", _s_set_NewEquipPosList);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "HaveNewActivate", _s_set_HaveNewActivate);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "HaveNewRefine", _s_set_HaveNewRefine);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "RefinePosList", _s_set_RefinePosList);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "HaveNewMakeEquip", _s_set_HaveNewMakeEquip);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "HaveNewGenius", _s_set_HaveNewGenius);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "HaveAvailableGenius", _s_set_HaveAvailableGenius);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "GeniusToLevelUp", _s_set_GeniusToLevelUp);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "GeniusToUnlock", _s_set_GeniusToUnlock);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "AvailableGeniusList", _s_set_AvailableGeniusList);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "HaveNewSkill", _s_set_HaveNewSkill);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "SkillToLevelUp", _s_set_SkillToLevelUp);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "SkillToUnlock", _s_set_SkillToUnlock);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "HaveNewFashion", _s_set_HaveNewFashion);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "NewFashionPos", _s_set_NewFashionPos);
            
			// Closes the instance tables for the manager type after all 29 methods, 56 getters and
			// 17 setters have been added.
			XLua.Utils.EndObjectRegister(typeof(IxdeZo.Data.NewLogicManager), L, translator, null, null,
			    null, null, null);

            // The 1, 0, 0 counts match the single class field registered below and the absence of
            // static getters and setters. Calling the class table from Lua runs __CreateInstance.
            XLua.Utils.BeginClassRegister(typeof(IxdeZo.Data.NewLogicManager), L, __CreateInstance, 1, 0, 0);
            // Puts the manager's System.Type on the class table under UnderlyingSystemType, so Lua
            // code can reach the C# type object from the class.
            XLua.Utils.RegisterObject(L, translator, XLua.Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.NewLogicManager));
            
			
			XLua.Utils.EndClassRegister(typeof(IxdeZo.Data.NewLogicManager), L, translator);
        }
        
        /// <summary>
        /// Constructor callback for the class table. The attribute marks the static method as a
        /// native lua_CSFunction callback, which AOT builds such as IL2CPP need for methods handed
        /// to native Lua. On success one new manager, made by the parameterless constructor, is
        /// pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack of exactly one value is accepted. Any constructor argument raises
                // the top to 2 or more, skips this branch and reaches the invalid-arguments error
                // at the end.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    IxdeZo.Data.NewLogicManager gen_ret = new IxdeZo.Data.NewLogicManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text carries
                // the exception type, message and stack trace after the prefix.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the count check fails, since the success path returns inside the
            // try.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.NewLogicManager constructor!");
        }
        
        /// <summary>
        /// Lua form obj:OnNewLogicEvent(typeString). Self is read from index 1 and the string from
        /// index 2, and nothing is pushed back, so local r = obj:OnNewLogicEvent('x') leaves r as
        /// nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnNewLogicEvent(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // Self is fetched before the try block, so a failure in this fetch or cast is not
            // turned into a 'c# exception:' error by the catch below. The getters and setters
            // fetch self inside their try.
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // No type check is made on index 2 before the value reaches the manager.
                    // Whatever lua_tostring yields is passed through as is.
                    string _type = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.OnNewLogicEvent( _type );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Reads nothing past self at index 1, so any extra arguments Lua passes are ignored rather
        /// than rejected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                // The call runs to completion before control returns to Lua. Lua code on the next
                // line therefore sees any change it made to the manager's getters.
                gen_to_be_invoked.InitEventListener(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua must use the colon form obj:Refresh(), which places obj at index 1 where self is
        /// read. A dot call without obj leaves index 1 without the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Refresh(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                // Any exception thrown inside Refresh is caught below and raised as a Lua error,
                // so the Lua caller can trap it with pcall.
                gen_to_be_invoked.Refresh(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// No-argument wrapper: only self is read and zero results are returned. The
        /// equipment-related getters and setters registered above are separate entries, and this
        /// wrapper touches none of them directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateEquipLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateEquipLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Same no-argument shape as the other Update wrappers. Extra Lua arguments are ignored,
        /// and the call yields no value to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateBagFullLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateBagFullLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Reads self only and forwards to UpdateArtifactLogicData. No getter in this binding
        /// shares the Artifact name, so Lua can observe effects only through whatever that method
        /// changes on the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateArtifactLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateArtifactLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdateRefineLogicData with no arguments. HaveNewRefine and RefinePosList are
        /// exposed separately as read-write properties further down.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateRefineLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateRefineLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// No-argument forward to UpdateMakeEquipLogicData. The wrapper adds no state of its own,
        /// so repeated calls do whatever the manager method does each time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateMakeEquipLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateMakeEquipLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdateGeniusLogicData. The three genius lists and two genius flags are read
        /// and written through their own getters and setters, not through this call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateGeniusLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateGeniusLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdateSkillLogicData with self only. Returning 0 means a Lua expression
        /// using its result sees nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateSkillLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateSkillLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// No-argument wrapper for UpdateAttriLogicData. The related HaveNewAttriPoint getter has
        /// no setter, so Lua can change it only through calls like this one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateAttriLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateAttriLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// No-argument wrapper for UpdateUpgradeLogicData. IsUpgradeAvailable is read-only from
        /// Lua, so calls like this are the only way this binding offers to change it from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateUpgradeLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateUpgradeLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdateTaskLogicData. The task getters HasAvailableTask and AvailableTaskNum
        /// are read-only from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateTaskLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateTaskLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Self-only wrapper. Any argument after obj is ignored, so obj:UpdateStoreLogicData(1)
        /// behaves exactly like obj:UpdateStoreLogicData().
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateStoreLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateStoreLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdateFriendLogicData and returns nothing to Lua. An exception thrown by the
        /// manager becomes a Lua error with the 'c# exception:' prefix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateFriendLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateFriendLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdateFashionLogicData. HaveNewFashion and NewFashionPos remain writable
        /// from Lua through their own setters, independent of this call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateFashionLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateFashionLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// No-argument forward to UpdateSignLogicData. The matching read-only getter is registered
        /// as hasNewSign with a lowercase h.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateSignLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateSignLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// No-argument forward to UpdateMailLogicData. The related getter hasNewMail is read-only
        /// and lowercase-initial.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateMailLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateMailLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdateActivityLogicData with self only and pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateActivityLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateActivityLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua must call this as UpdateCardLogicdata, lowercase d, because that is the key
        /// registered in the method table.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateCardLogicdata(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateCardLogicdata(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdatePrivilegeLogicData with self only. Nothing past index 1 is read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdatePrivilegeLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdatePrivilegeLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdatePetLogicData and returns zero results. HasNewPet and HasAvailablePet
        /// are read-only getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdatePetLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdatePetLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// The only method wrapper with both an argument and a result. Lua form
        /// obj:HasNewJewelSlot(pos) with pos at index 2, answered with one boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HasNewJewelSlot(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                // The position is read with the translator's typed Get overload into EquipPos.
                // That is the element type of NewEquipPosList and RefinePosList, so a value taken
                // from those lists has the type this call reads.
                IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                
                        bool gen_ret = gen_to_be_invoked.HasNewJewelSlot( _pos );
                        // Pushed as a Lua boolean, so Lua code can write if
                        // obj:HasNewJewelSlot(pos) then without comparing to a number.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                // Exactly one value is returned, matching the single push above. Changing what is
                // pushed means changing this count too.
                return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Self-only forward to UpdateJewelLogicData. The jewel counts and flags are exposed as
        /// read-only getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateJewelLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateJewelLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards to UpdateGuildLogicData. The guild flags, from HasNewGuild through
        /// IsNewGuildBossKillReward, are read-only from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateGuildLogicData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.UpdateGuildLogicData(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua form obj:Register(eventType). The event type string at index 2 goes to the manager
        /// unchecked, and nothing is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Register(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    string _eventType = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Register( _eventType );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Same no-argument shape as the Update wrappers: self at index 1, no result, exceptions
        /// raised as Lua errors.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Obsolete(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                gen_to_be_invoked.Obsolete(  );
                
                
                
                return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua form obj:EventHandler(eventName, data), with the name at index 2 and the data at
        /// index 3 as a Hashtable.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    string _event = LuaAPI.lua_tostring(L, 2);
                    // GetObject is asked for a Hashtable and the result is cast. If it returns an
                    // object of another type, the cast throws and the catch raises a Lua error. If
                    // it returns null, EventHandler receives null.
                    System.Collections.Hashtable _data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    gen_to_be_invoked.EventHandler( _event, _data );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
		
		
		/// <summary>
		/// Read-only flag, since no setter is registered. The C# bool arrives as a Lua boolean, so
		/// Lua tests it as true or false, never as 0 or 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsCastleNew(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // Unlike the method wrappers, each getter fetches self inside the try, so a bad self
            // value is reported through the catch as a 'c# exception:' error.
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCastleNew);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Each read calls the property again. Lua sees the manager's value at the moment of access
        /// rather than a copy taken earlier.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsBagFull(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsBagFull);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Lua reaches this with field syntax, obj.HasAvailableJewelBag, through the getter table.
        /// No parentheses are used.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasAvailableJewelBag(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasAvailableJewelBag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only from Lua. An assignment to obj.HaveNewAttriPoint finds no entry in the setter
        /// table filled by __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveNewAttriPoint(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveNewAttriPoint);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean getter with no setter. The value is produced by the property on each access.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsUpgradeAvailable(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsUpgradeAvailable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Separate from AvailableTaskNum below. Reading both in Lua performs two independent
        /// property reads, not one combined snapshot.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasAvailableTask(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasAvailableTask);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed with xlua_pushinteger, so Lua gets a number. For example, a count of 3 arrives as
        /// 3 and can be compared or added directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AvailableTaskNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AvailableTaskNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean, pushed with lua_pushboolean like the other flag getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewHappySeven(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewHappySeven);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter. A failure in the property is raised to Lua with the 'c#
        /// exception:' prefix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewStoreReward(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewStoreReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean getter with no setter counterpart in this binding.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewPetDrawing(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewPetDrawing);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean. The name uses Has rather than HasNew, and Lua must spell it exactly
        /// HasFriendsReward.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasFriendsReward(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasFriendsReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter, fetched fresh on every Lua access.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewApply(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewApply);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Registered with a lowercase h, so Lua must read obj.hasNewSign. obj.HasNewSign finds no
        /// getter here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_hasNewSign(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.hasNewSign);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Registered as hasNewMail with a lowercase h. The lookup key is case-sensitive.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_hasNewMail(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.hasNewMail);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewActivity(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewActivity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean, produced by the property on each read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewFirstBuy(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewFirstBuy);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter. It has no setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewSevenDay(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewSevenDay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter pushed with lua_pushboolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewPlate(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewPlate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean. One value is returned on success.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewSumUp(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewSumUp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter. Errors in the property reach Lua as 'c# exception:' errors.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewDailyDiamond(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewDailyDiamond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter, separate from HasNewPlate above. Each is read through its own
        /// property.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewPrivilegePlate(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewPrivilegePlate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter with no setter in this binding.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewOfflineReward(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewOfflineReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean, evaluated on each access.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewTotalPurchase(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewTotalPurchase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewTotalLogin(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewTotalLogin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewTotalConsume(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewTotalConsume);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter. It has no setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewFund(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewFund);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter, produced by the property each time Lua reads it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewPowerRank(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewPowerRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean. It can be changed from Lua only through method calls such as
        /// UpdateCardLogicdata, not by assignment.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewCard(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewCard);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter pushed with lua_pushboolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewVipReward(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewVipReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean, distinct from HasAvailablePet below. Each has its own property read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewPet(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewPet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter with no setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasAvailablePet(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasAvailablePet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer getter pushed with xlua_pushinteger, so Lua receives a number rather than a
        /// boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AvailableNormalJewelNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AvailableNormalJewelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer getter like AvailableNormalJewelNum. The two counts are separate reads, and
        /// neither is derived from the other in this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AvailableSuperJewelNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AvailableSuperJewelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Property form without an argument. The per-position check is the HasNewJewelSlot method,
        /// which takes an EquipPos.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasAvailableJewelSlot(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasAvailableJewelSlot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNewGuild(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewGuild);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter, produced fresh on each access.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsGuildTaskAvailable(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsGuildTaskAvailable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter with no setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsNewGuildBossLoot(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsNewGuildBossLoot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean getter pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsNewGuildBossTotalDamageReward(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsNewGuildBossTotalDamageReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean, the last of the guild flags. It has no setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsNewGuildBossKillReward(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsNewGuildBossKillReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// First of the 17 read-write members. Lua may both read and assign obj.HaveNewEquip, and
        /// the assignment goes through _s_set_HaveNewEquip.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveNewEquip(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveNewEquip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NewEquipList(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Pushed through the translator's general Push rather than a typed push, so Lua
                // receives the List<EquipInfo> as the translator represents C# objects.
                translator.Push(L, gen_to_be_invoked.NewEquipList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NewEquipPosList(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Pushes the List<EquipPos> through the translator. Its elements have the type
                // HasNewJewelSlot reads at index 2.
                translator.Push(L, gen_to_be_invoked.NewEquipPosList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveNewActivate(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Read-write boolean. The paired setter stores Lua truthiness, so reading after
                // obj.HaveNewActivate = 0 gives true.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveNewActivate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveNewRefine(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Read-write boolean paired with _s_set_HaveNewRefine.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveNewRefine);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RefinePosList(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Pushes the RefinePosList through the translator. It has the same List<EquipPos>
                // type as NewEquipPosList.
                translator.Push(L, gen_to_be_invoked.RefinePosList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveNewMakeEquip(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Read-write boolean paired with _s_set_HaveNewMakeEquip.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveNewMakeEquip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveNewGenius(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Read-write boolean. Lua can clear it with obj.HaveNewGenius = false.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveNewGenius);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveAvailableGenius(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Read-write boolean paired with _s_set_HaveAvailableGenius.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveAvailableGenius);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusToLevelUp(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Pushes a List<GeniusInfo> through the translator. GeniusToUnlock and
                // AvailableGeniusList share this element type.
                translator.Push(L, gen_to_be_invoked.GeniusToLevelUp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusToUnlock(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Pushes the List<GeniusInfo> held in GeniusToUnlock. It is a separate property
                // from GeniusToLevelUp, though of the same type.
                translator.Push(L, gen_to_be_invoked.GeniusToUnlock);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AvailableGeniusList(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Third List<GeniusInfo> getter, paired with _s_set_AvailableGeniusList.
                translator.Push(L, gen_to_be_invoked.AvailableGeniusList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveNewSkill(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Read-write boolean paired with _s_set_HaveNewSkill.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveNewSkill);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SkillToLevelUp(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Pushes a List<SkillInfo> through the translator. SkillToUnlock has the same
                // type.
                translator.Push(L, gen_to_be_invoked.SkillToLevelUp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SkillToUnlock(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Pushes the List<SkillInfo> held in SkillToUnlock, read independently of
                // SkillToLevelUp.
                translator.Push(L, gen_to_be_invoked.SkillToUnlock);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HaveNewFashion(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Read-write boolean paired with _s_set_HaveNewFashion.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HaveNewFashion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NewFashionPos(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // Pushes a List<FashionPos> through the translator. It is the last getter
                // registered.
                translator.Push(L, gen_to_be_invoked.NewFashionPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        /// <summary>
        /// Lua form obj.HaveNewEquip = value, with self at index 1 and the value at index 2.
        /// Returning 0 pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HaveNewEquip(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean applies Lua truthiness: only nil and false store false.
                // obj.HaveNewEquip = 0 or = '' therefore stores true.
                gen_to_be_invoked.HaveNewEquip = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces NewEquipList as a whole with the value at index 2. Nothing here merges the new
        /// list with the old one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NewEquipList(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                // If GetObject returns an object that is not a List<EquipInfo>, the cast throws
                // and the catch raises a Lua error. If it returns null, null is stored.
                gen_to_be_invoked.NewEquipList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Whole-list replacement of NewEquipPosList, fetched as List&lt;EquipPos&gt; and cast. A
        /// wrong type fails in the cast and is reported through the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NewEquipPosList(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NewEquipPosList = (System.Collections.Generic.List<IxdeZo.Data.EquipPos>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipPos>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the truthiness of index 2. A missing value reads as nil, so obj.HaveNewActivate =
        /// nil stores false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HaveNewActivate(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HaveNewActivate = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter using lua_toboolean. Only nil and false give false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HaveNewRefine(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HaveNewRefine = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces RefinePosList with a List&lt;EquipPos&gt; from index 2. The cast rule and null
        /// handling are the same as for NewEquipPosList.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RefinePosList(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RefinePosList = (System.Collections.Generic.List<IxdeZo.Data.EquipPos>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipPos>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter. For example, obj.HaveNewMakeEquip = 'no' stores true, because any string
        /// is truthy in Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HaveNewMakeEquip(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HaveNewMakeEquip = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter storing Lua truthiness of index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HaveNewGenius(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HaveNewGenius = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter. It is paired with the HaveAvailableGenius getter, so Lua reads back what
        /// it stored only if the property keeps the assigned value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HaveAvailableGenius(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HaveAvailableGenius = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces GeniusToLevelUp with a List&lt;GeniusInfo&gt; from index 2. A value GetObject
        /// returns as another type makes the cast throw into the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GeniusToLevelUp(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GeniusToLevelUp = (System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same List&lt;GeniusInfo&gt; conversion as GeniusToLevelUp, applied to GeniusToUnlock.
        /// The two properties are assigned independently.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GeniusToUnlock(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GeniusToUnlock = (System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces AvailableGeniusList. The cast requires exactly List&lt;GeniusInfo&gt;, and a
        /// null result from GetObject is stored as null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AvailableGeniusList(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AvailableGeniusList = (System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter. Lua truthiness decides the stored value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HaveNewSkill(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HaveNewSkill = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces SkillToLevelUp with a List&lt;SkillInfo&gt; fetched from index 2 and cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SkillToLevelUp(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SkillToLevelUp = (System.Collections.Generic.List<IxdeZo.Data.SkillInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.SkillInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces SkillToUnlock. It uses the same List&lt;SkillInfo&gt; conversion as
        /// SkillToLevelUp, and the two are separate properties.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SkillToUnlock(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SkillToUnlock = (System.Collections.Generic.List<IxdeZo.Data.SkillInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.SkillInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter. obj.HaveNewFashion = false stores false, and any non-nil, non-false
        /// value stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HaveNewFashion(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HaveNewFashion = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces NewFashionPos with a List&lt;FashionPos&gt; from index 2. It is the last of the
        /// 17 setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NewFashionPos(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NewFashionPos = (System.Collections.Generic.List<IxdeZo.Data.FashionPos>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FashionPos>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
        /// <summary>
        /// Subscribes or unsubscribes a Lua handler on NewLogicEvent. Lua calls
        /// obj:NewLogicEvent(op, handler), where op is '+' or '-' and handler converts to
        /// NewLogicEventHandler. Nothing is pushed on success.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_NewLogicEvent(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // The count is taken before anything else is read, so it reflects only what Lua
            // passed. The valid form has exactly three values: self, the operator string and the
            // handler.
            int gen_param_count = LuaAPI.lua_gettop(L);
            IxdeZo.Data.NewLogicManager gen_to_be_invoked = (IxdeZo.Data.NewLogicManager)translator.FastGetCSObj(L, 1);
            try {
                // The handler is resolved first. When GetDelegate yields null, the '#3 need' error
                // is raised even if the count or operator is also wrong.
                IxdeZo.Data.NewLogicManager.NewLogicEventHandler gen_delegate = translator.GetDelegate<IxdeZo.Data.NewLogicManager.NewLogicEventHandler>(L, 3);
                if (gen_delegate == null) {
                    return LuaAPI.luaL_error(L, "#3 need IxdeZo.Data.NewLogicManager.NewLogicEventHandler!");
                }
                
                // Example: obj:NewLogicEvent('+', fn) leaves 3 values and proceeds.
                // obj:NewLogicEvent('+', fn, extra) gives 4 and falls through to the
                // invalid-arguments error at the end.
                if(gen_param_count == 3)
                {
                    IntPtr len;
                    IntPtr str = LuaAPI.lua_tolstring(L, 2, out len);
                    // The operator must be exactly one byte long. 'add' has length 3 and is
                    // rejected. A value lua_tolstring cannot convert gives IntPtr.Zero and is
                    // rejected too. A number such as 1 becomes the string '1', which passes this
                    // check but matches neither operator.
                    if (str != IntPtr.Zero && len.ToInt32() == 1)
                    {
                        // After the length check, this single byte is the whole operator string.
                        byte op = System.Runtime.InteropServices.Marshal.ReadByte(str);
                        if (op == '+')
                        {
                            // '+' hands the delegate to the event's add accessor. Nothing is
                            // pushed back to Lua.
                            gen_to_be_invoked.NewLogicEvent += gen_delegate;
                            
                            return 0;
                        }
                        
                        if (op == '-')
                        {
                            // '-' goes through the event's remove accessor. With default
                            // accessors, removal matches by delegate equality, so the handler
                            // passed must compare equal to one added earlier for anything to be
                            // removed.
                            gen_to_be_invoked.NewLogicEvent -= gen_delegate;
                            
                            return 0;
                        }
                        
                    }
                    
                }
                
            } catch(System.Exception gen_e) {
                // Exceptions from GetDelegate, the string read or the accessors become Lua errors
                // here.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Every path that did not return earlier ends here. That covers a count other than 3,
            // an operator that is not one byte long, and a single byte other than '+' or '-'.
            LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.NewLogicManager.NewLogicEvent!");
            return 0;
        }
        
		
		
		
		
    }
}
