/*
 * Makes IxdeZo.Data.PetInfo usable from Lua under xLua. __Register builds two things: per-object
 * tables holding ten methods, 39 property getters and 19 property setters, and a class table that
 * creates a PetInfo from a PetData when called. Each callback looks up the ObjectTranslator bound
 * to the Lua state, takes the PetInfo receiver from slot 1 and any argument from slot 2, calls the
 * C# member, and pushes any result. The int each callback returns is the number of values it
 * leaves for Lua: 1 for getters and value-returning methods, 0 for setters and void methods.
 * Failures reach Lua as errors whose text starts with "c# exception:" followed by the exception.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using System.Collections.Generic;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Lua binding for IxdeZo.Data.PetInfo. Every entry point takes the Lua state, reads its
    /// arguments by stack slot and reports C# exceptions to Lua as Lua errors.
    /// </summary>
    public class IxdeZoDataPetInfoWrap 
    {
        /// <summary>
        /// Registers PetInfo in two phases: first the members reached through an instance, then the
        /// callable class table. Each RegisterFunc or RegisterObject call adds to a table that the
        /// matching Begin call left on the Lua stack, and METHOD_IDX, GETTER_IDX, SETTER_IDX and
        /// CLS_IDX locate those tables. The calls therefore have to stay between their Begin and
        /// End pair. Moving one outside its pair would write into whatever else sits at that stack
        /// position.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Each Lua state has its own translator, which owns the mapping between C# objects and
			// Lua values. Every callback below fetches the same translator again from L rather
			// than keeping it in a field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // After the translator, the counts are 0 metamethods, 10 methods, 39 getters and 19
            // setters. They match the RegisterFunc calls that follow, so adding or removing a
            // member means updating the matching count here. The final -1 is passed through
            // unchanged.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.PetInfo), L, translator, 0, 10, 39, 19, -1);
			
			
            
			// Method entries are called from Lua with colon syntax, for example pet:AddExp(50),
			// which is what puts the PetInfo in slot 1 and the first argument in slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCopy", _m_GetCopy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAttribute", _m_GetAttribute);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGolden", _m_GetGolden);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Generate", _m_Generate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StarUp", _m_StarUp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddExp", _m_AddExp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSaveData", _m_GetSaveData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResolveData", _m_ResolveData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FixPetLevel", _m_FixPetLevel);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResolveAssistSaveKey", _m_ResolveAssistSaveKey);
			
			
			// Getter entries run when Lua reads pet.Name for one of these names. Each getter
			// pushes exactly one value. Names are case-sensitive and must match the C# member
			// spelling, for example "CurExp" rather than "CurrentExp".
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveSpeed", _g_get_MoveSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetModelName", _g_get_PetModelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaterialID", _g_get_MaterialID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillInterval", _g_get_SkillInterval);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScaleValue", _g_get_ScaleValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MySkillList", _g_get_MySkillList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Height", _g_get_Height);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ColliderRadius", _g_get_ColliderRadius);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetName", _g_get_PetName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetID", _g_get_PetID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentStar", _g_get_CurrentStar);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentLevel", _g_get_CurrentLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurExp", _g_get_CurExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ColorType", _g_get_ColorType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPetState", _g_get_CurrentPetState);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OpenAttriNum", _g_get_OpenAttriNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetMoveType", _g_get_PetMoveType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinalAttack", _g_get_FinalAttack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinalHp", _g_get_FinalHp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FightPower", _g_get_FightPower);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetSkillList", _g_get_PetSkillList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextStarUnlockNum", _g_get_NextStarUnlockNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextLevelUpNum", _g_get_NextLevelUpNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentAssistAttri", _g_get_CurrentAssistAttri);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPetStarAvailable", _g_get_IsPetStarAvailable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPetLevelAvailable", _g_get_IsPetLevelAvailable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPetSkillAvailable", _g_get_IsPetSkillAvailable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetSkillPower", _g_get_PetSkillPower);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetDescribe", _g_get_PetDescribe);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetComeFrom", _g_get_PetComeFrom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisQuality", _g_get_ThisQuality);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InitHp", _g_get_InitHp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InitHPDelta", _g_get_InitHPDelta);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StarHPDelta", _g_get_StarHPDelta);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InitAttack", _g_get_InitAttack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InitAttackDelta", _g_get_InitAttackDelta);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StarAttackDelta", _g_get_StarAttackDelta);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChangeFragNum", _g_get_ChangeFragNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AssistAttriInfoSlot", _g_get_AssistAttriInfoSlot);
            
			// Only these 19 names can be assigned from Lua; all 19 also appear among the getters.
			// The other 20 getters, such as MoveSpeed, PetName, FightPower and the three
			// Is...Available flags, have no setter here, so Lua can read them but not assign them.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Height", _s_set_Height);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ColliderRadius", _s_set_ColliderRadius);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentStar", _s_set_CurrentStar);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentLevel", _s_set_CurrentLevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurExp", _s_set_CurExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPetState", _s_set_CurrentPetState);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OpenAttriNum", _s_set_OpenAttriNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetSkillList", _s_set_PetSkillList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetDescribe", _s_set_PetDescribe);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetComeFrom", _s_set_PetComeFrom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ThisQuality", _s_set_ThisQuality);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InitHp", _s_set_InitHp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InitHPDelta", _s_set_InitHPDelta);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StarHPDelta", _s_set_StarHPDelta);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InitAttack", _s_set_InitAttack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InitAttackDelta", _s_set_InitAttackDelta);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StarAttackDelta", _s_set_StarAttackDelta);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ChangeFragNum", _s_set_ChangeFragNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AssistAttriInfoSlot", _s_set_AssistAttriInfoSlot);
            
			// Closes object registration. The null arguments supply no extra indexer, base-type or
			// array-index handlers, so Lua member lookup relies only on the three tables filled
			// above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.PetInfo), L, translator, null, null,
			    null, null, null);

            // Starts the class table and names __CreateInstance as the function run when Lua calls
            // the class. The counts 1, 0 and 0 mean one class field, no static getters and no
            // static setters, which matches the single RegisterObject below.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.PetInfo), L, __CreateInstance, 1, 0, 0);
			
			// Stores the System.Type of PetInfo as a field of the class table, so Lua code can
			// reach the reflected type through the class.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.PetInfo));
			
            // Finishes the class table. Only after this returns is the class usable from Lua with
            // its constructor and its UnderlyingSystemType field.
            Utils.EndClassRegister(typeof(IxdeZo.Data.PetInfo), L, translator);
        }

        
        /// <summary>
        /// Runs when Lua calls the PetInfo class table. Slot 1 holds the class table itself, so a
        /// stack top of exactly 2 means one real argument. For example, PetInfo(data) with a
        /// PetData gives top 2 and builds a PetInfo. PetInfo() gives top 1 and PetInfo(data, x)
        /// gives top 3, and both fall through to the invalid-arguments error. Only the one-argument
        /// PetData form is accepted.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Both conditions must hold: the argument count, and that slot 2 can be assigned
                // to PetData. A wrong type skips the block without throwing and reaches the error
                // at the end.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.PetData>(L, 2))
                {
                    IxdeZo.Data.PetData abstract_PetData = (IxdeZo.Data.PetData)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetData));
                    
					// The new PetInfo is pushed to Lua through the translator, so Lua receives a
					// handle to this C# object and 1 reports the single result.
					var gen_ret = new IxdeZo.Data.PetInfo(abstract_PetData);
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions thrown by the PetInfo constructor or by the argument conversion land
                // here. Lua gets the full exception text, including the stack trace that
                // Exception.ToString adds.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument check fails. Exceptions return earlier from the
            // catch, so Lua can tell a bad call shape from a failure inside the constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PetInfo constructor!");
            
        }
        
        /// <summary>
        /// Lua form pet:GetCopy(). Calls GetCopy on the receiver and pushes the PetInfo it returns.
        /// Whether that object is new or shared is decided inside GetCopy, not here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCopy(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver comes from slot 1 through the translator's fast path for C# objects and
            // is cast to PetInfo. This happens before the try block opens.
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    
                        IxdeZo.Data.PetInfo gen_ret = gen_to_be_invoked.GetCopy(  );
                        // Push turns the returned PetInfo into a Lua value; returning 1 below
                        // tells Lua to take that single value as the call's result.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:GetAttribute(). Pushes the SLAttribute returned by PetInfo.GetAttribute as
        /// the single result, converted by the translator according to its runtime type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAttribute(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    
                        IxdeZo.Data.SLAttribute gen_ret = gen_to_be_invoked.GetAttribute(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:GetGolden(). Calls the void method and returns 0, so the Lua expression
        /// yields no values and any effect shows only through later reads of the PetInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetGolden(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    
                    gen_to_be_invoked.GetGolden(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:Generate(). Takes no arguments and returns nothing to Lua. Any exception
        /// inside Generate becomes a Lua error through the catch below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Generate(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    
                    gen_to_be_invoked.Generate(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:StarUp(). The wrapper passes no star count and checks nothing; any limit on
        /// stars lives in PetInfo.StarUp. CurrentStar can be read afterwards to see the result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StarUp(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    
                    gen_to_be_invoked.StarUp(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:AddExp(n). Reads n from slot 2 and forwards it unchanged, so negative
        /// values or zero are passed through as given. How levels and CurExp change is decided by
        /// PetInfo.AddExp.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddExp(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    // Under Lua's usual number conversion, pet:AddExp(50) gives 50, a numeric
                    // string such as "50" also gives 50, and a missing or non-numeric argument
                    // reads as 0 without raising an error.
                    int _exp = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.AddExp( _exp );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:GetSaveData(). Pushes the PetSaveData built by GetSaveData. The same type
        /// is what ResolveData accepts in slot 2, so a Lua script can carry the value from one call
        /// to the other.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSaveData(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    
                        IxdeZo.Data.PetSaveData gen_ret = gen_to_be_invoked.GetSaveData(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:ResolveData(data). Converts slot 2 to PetSaveData and hands it to
        /// ResolveData, which loads state into the receiver. Nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResolveData(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    // GetObject converts slot 2 toward PetSaveData. If the result cannot be cast,
                    // the InvalidCastException is caught below and reported as a Lua error rather
                    // than reaching ResolveData.
                    IxdeZo.Data.PetSaveData gen_data = (IxdeZo.Data.PetSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetSaveData));
                    
                    gen_to_be_invoked.ResolveData( gen_data );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:FixPetLevel(). A void call without arguments; the adjustment it makes to
        /// the pet's level is entirely inside PetInfo.FixPetLevel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_FixPetLevel(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    
                    gen_to_be_invoked.FixPetLevel(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form pet:ResolveAssistSaveKey(key). Passes one string to PetInfo and returns no
        /// values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResolveAssistSaveKey(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
            
            try {
			    
                {
                    // lua_tostring follows Lua rules: a number in slot 2 is turned into its string
                    // form, for example 12 becomes "12", and nil or a non-string value gives null.
                    string _saveKey = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ResolveAssistSaveKey( _saveKey );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Read-only from Lua. MoveSpeed is pushed with lua_pushnumber, so Lua sees a plain number;
        /// each read calls the C# property again, so a value cached in Lua can go stale.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MoveSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // In getters the receiver is fetched inside the try, so a failure while reading
                // slot 1 also comes back as a Lua error.
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MoveSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only string. lua_pushstring turns a null PetModelName into nil on the Lua side, so
        /// scripts should test for nil rather than for an empty string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PetModelName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PetModelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer, pushed with xlua_pushinteger so Lua receives an integer value rather
        /// than a float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaterialID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaterialID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only number. The C# value is widened to a Lua number as it is pushed, so no
        /// precision is lost on the way out.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillInterval(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillInterval);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only number. It has no matching setter, so changing the scale from Lua has to go
        /// through some other C# member.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ScaleValue(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ScaleValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only. The value goes through translator.Push, so Lua gets the object in the form
        /// the translator picks for its runtime type. There is no setter, unlike PetSkillList,
        /// which has both a getter and a setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MySkillList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MySkillList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable; paired with _s_set_Height. A value written from Lua is narrowed
        /// to float there, so reading it back can differ slightly from what was assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Height(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Height);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable; paired with _s_set_ColliderRadius, which narrows the Lua number
        /// to float in the same way as Height.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ColliderRadius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ColliderRadius);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only string. A null PetName reaches Lua as nil, in the same way as PetModelName.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PetName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PetName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer identifier. No setter is registered, so the id can be changed only
        /// from C#.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PetID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PetID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable integer. The setter assigns whatever integer Lua passes without
        /// checking it here, so any range rule must come from PetInfo itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentStar(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentStar);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable integer. The matching setter writes without calling FixPetLevel,
        /// so a script that changes CurrentLevel directly has to keep related values consistent
        /// itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable integer. Writing it through the setter does not go through AddExp,
        /// so whatever AddExp does besides changing the value is skipped.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurExp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer pushed with xlua_pushinteger. Lua receives the bare number and the
        /// wrapper attaches no meaning to the values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ColorType(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ColorType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The value goes out through translator.Push and comes back through translator.Get as an
        /// IxdeZo.Data.PetState, so scripts read and write the same type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentPetState(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentPetState);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable integer. Changing it from Lua does not touch AssistAttriInfoSlot,
        /// which holds the per-slot data.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OpenAttriNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.OpenAttriNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only. Pushed through the translator instead of as a plain number, so Lua receives
        /// the value in the translator's form for its type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PetMoveType(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PetMoveType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only. Pushed through translator.Push instead of lua_pushnumber, so the Lua value
        /// depends on the property's runtime type. Each access calls the C# getter again.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FinalAttack(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FinalAttack);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only. Like FinalAttack, it goes through the translator rather than being pushed as
        /// a plain number, and it has no setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FinalHp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FinalHp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only, pushed through the translator. Scripts wanting a fresh value after StarUp or
        /// AddExp only need to read it again, since nothing here caches it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FightPower(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FightPower);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable. The getter pushes the current list object; the setter replaces
        /// the property with the List&lt;PetSkillInfo&gt; the translator produces from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PetSkillList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PetSkillList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only, pushed through the translator, so Lua gets the value in whatever form the
        /// translator picks for its type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NextStarUnlockNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NextStarUnlockNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only and pushed through the translator, in the same way as NextStarUnlockNum.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NextLevelUpNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NextLevelUpNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only. It has no setter, so scripts change assist data through AssistAttriInfoSlot,
        /// which is writable, or through ResolveAssistSaveKey.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentAssistAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentAssistAttri);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only flag pushed with lua_pushboolean, so Lua gets true or false and can test it
        /// directly in an if.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsPetStarAvailable(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsPetStarAvailable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean. Each read calls the C# property, so it reflects the state at the
        /// moment it is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsPetLevelAvailable(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsPetLevelAvailable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only boolean pushed as a Lua true or false; there is no setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsPetSkillAvailable(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsPetSkillAvailable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer, pushed with xlua_pushinteger so Lua receives an integer value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PetSkillPower(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PetSkillPower);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable string. A null value comes out as nil, and assigning nil from Lua
        /// stores null through lua_tostring in the setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PetDescribe(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PetDescribe);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable. The getter pushes the List&lt;PetSourceType&gt; through the
        /// translator; the setter replaces the property with whatever the translator converts from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PetComeFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PetComeFrom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable and writable. Goes out through translator.Push and comes back in through
        /// translator.Get as a PetQualityType.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ThisQuality(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ThisQuality);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator, while the setter reads an ObscuredFloat from slot 2. A
        /// script that reads InitHp gets the translator's form of the value rather than a value
        /// produced by lua_pushnumber.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_InitHp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.InitHp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; the paired setter takes an ObscuredFloat, the same as
        /// InitHp.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_InitHPDelta(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.InitHPDelta);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; the paired setter expects an ObscuredFloat in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StarHPDelta(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StarHPDelta);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; the paired setter reads an ObscuredFloat, the same as the
        /// other attack and HP base values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_InitAttack(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.InitAttack);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; written back through _s_set_InitAttackDelta as an
        /// ObscuredFloat.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_InitAttackDelta(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.InitAttackDelta);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; the paired setter reads an ObscuredFloat from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StarAttackDelta(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StarAttackDelta);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; the setter for this property reads an ObscuredInt, not an
        /// ObscuredFloat.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ChangeFragNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ChangeFragNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator, so Lua gets the Dictionary&lt;int, PetAssistAttriInfo&gt;
        /// in translator form and can look entries up by their integer key.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AssistAttriInfoSlot(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AssistAttriInfoSlot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Runs for pet.Height = v. lua_tonumber yields a double that is narrowed to float, so 1.7
        /// is stored as about 1.70000005. A non-number in slot 2 reads as 0 under Lua's conversion,
        /// and no error is raised.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Height(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                // The explicit (float) cast is needed because lua_tonumber returns a double and
                // the property is float; values beyond float range become infinity.
                gen_to_be_invoked.Height = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.ColliderRadius = v. Same double-to-float narrowing as Height. A negative
        /// value is stored as given, since nothing here checks it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ColliderRadius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ColliderRadius = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.CurrentStar = v. xlua_tointeger reads slot 2 as an integer, so 3 sets 3 and
        /// a non-number sets 0. Any range limit is left to PetInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentStar(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentStar = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.CurrentLevel = v. Assigns the integer from slot 2 directly. FixPetLevel is
        /// a separate call if the level has to be brought back in line afterwards.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentLevel = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.CurExp = v. Writes the value directly, bypassing AddExp, so assigning 500
        /// sets CurExp to 500 even when AddExp(500) would have produced something different.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurExp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurExp = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.CurrentPetState = v. The value is converted through the translator rather
        /// than read as a raw number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentPetState(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                // translator.Get fills gen_value from slot 2 using the translator's conversion for
                // PetState; a conversion failure throws and is caught below.
                IxdeZo.Data.PetState gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CurrentPetState = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.OpenAttriNum = v. Reads an integer from slot 2, where a non-number gives 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OpenAttriNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OpenAttriNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.PetSkillList = v. The property is replaced with the result GetObject
        /// produces from slot 2 for the List&lt;PetSkillInfo&gt; type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PetSkillList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PetSkillList = (System.Collections.Generic.List<IxdeZo.Data.PetSkillInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetSkillInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.PetDescribe = v. A number is stored as its string form and nil stores null,
        /// following lua_tostring.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PetDescribe(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PetDescribe = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.PetComeFrom = v. Replaces the whole source list with the
        /// List&lt;PetSourceType&gt; that GetObject produces from slot 2; an object that cannot be
        /// cast is reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PetComeFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PetComeFrom = (System.Collections.Generic.List<IxdeZo.Data.PetSourceType>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetSourceType>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.ThisQuality = v. translator.Get converts slot 2 into PetQualityType before
        /// the property is written.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ThisQuality(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                IxdeZo.Data.PetQualityType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ThisQuality = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.InitHp = v. translator.Get has to produce an ObscuredFloat from slot 2, so
        /// the translator's conversion for that struct decides what Lua values are accepted.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_InitHp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.InitHp = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.InitHPDelta = v. The value is converted to ObscuredFloat through
        /// translator.Get, as for InitHp.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_InitHPDelta(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.InitHPDelta = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.StarHPDelta = v. The value is converted to ObscuredFloat through
        /// translator.Get before it is assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_StarHPDelta(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.StarHPDelta = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.InitAttack = v. translator.Get produces the ObscuredFloat from slot 2; a
        /// failed conversion throws and is caught below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_InitAttack(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.InitAttack = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.InitAttackDelta = v. Uses the same ObscuredFloat conversion through
        /// translator.Get as the other attack values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_InitAttackDelta(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.InitAttackDelta = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.StarAttackDelta = v. The value is converted to ObscuredFloat from slot 2
        /// through translator.Get.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_StarAttackDelta(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.StarAttackDelta = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.ChangeFragNum = v. This is the only setter that reads an ObscuredInt, so
        /// the translator's integer struct conversion applies instead of the float one.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ChangeFragNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ChangeFragNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for pet.AssistAttriInfoSlot = v. The whole dictionary is replaced with what
        /// GetObject produces from slot 2 for Dictionary&lt;int, PetAssistAttriInfo&gt;. Entries
        /// are keyed by integer, so Lua keys need to be integers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AssistAttriInfoSlot(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.Data.PetInfo gen_to_be_invoked = (IxdeZo.Data.PetInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AssistAttriInfoSlot = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PetAssistAttriInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PetAssistAttriInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
