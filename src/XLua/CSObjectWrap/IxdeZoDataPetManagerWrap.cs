/*
 * Binds IxdeZo.Data.PetManager into Lua through xLua so scripts can construct it, call 42 named
 * methods, and read or replace its fields. __Register fills the object's method, getter and setter
 * tables with the static callbacks below, then builds a class table whose constructor is
 * __CreateInstance. Nothing in the wrapper is reachable from Lua until that has run, because every
 * callback is private and referenced only there. Each callback finds the ObjectTranslator for the
 * calling state, takes the target object from stack slot 1, converts the later slots to C#
 * arguments, invokes the member and pushes any result. The translator is the only shared state,
 * and the wrapper keeps none of its own.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    /// <summary>
    /// Exposes IxdeZo.Data.PetManager to Lua. Every callback follows the lua_CSFunction contract:
    /// it reads its arguments from the Lua stack and returns how many results it pushed. C#
    /// exceptions are turned into Lua errors so they never unwind across the native boundary.
    /// </summary>
    public class IxdeZoDataPetManagerWrap
    {
        /// <summary>
        /// Every other member is static and the wrapper has no fields, so an instance of this class
        /// carries nothing. The objects Lua works with are PetManager instances, never wrappers.
        /// </summary>
        public IxdeZoDataPetManagerWrap()
        {
        }
        
        /// <summary>
        /// Builds the Lua view of PetManager in two phases. The object phase, between
        /// BeginObjectRegister and EndObjectRegister, names what instances expose. The class phase,
        /// between BeginClassRegister and EndClassRegister, names what the type table itself
        /// exposes. The RegisterFunc and RegisterObject calls rely on the state their phase's Begin
        /// call leaves, so each Begin must be closed by its End before the next phase starts.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator tied to this Lua state is passed to the Begin and End calls, so the
            // registered type and its objects map between C# and Lua through that one instance.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts are 0 metamethods, 42 methods, 13 getters and 9 setters. They
            // match the RegisterFunc calls that follow, so adding or removing a registration below
            // means changing the matching count here.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.PetManager), L, translator, 0, 42, 13, 9);
            // Each METHOD_IDX entry maps the name Lua uses after a colon, for example
            // pet:Register(text), to a static callback. The callback alone decides which C# member
            // runs, so renaming the string does not rename the C# method, and renaming the C#
            // method does not change the string.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllPetsFightPower", _m_GetAllPetsFightPower);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitClassData", _m_InitClassData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRefineNum", _m_GetRefineNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRefineLevelNum", _m_GetRefineLevelNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStarUpNum", _m_GetStarUpNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLevelUpNum", _m_GetLevelUpNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLevelNum", _m_GetLevelNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSkillUpNum", _m_GetSkillUpNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPetFragNum", _m_GetPetFragNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddPetFragNum", _m_AddPetFragNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UsePetFragNum", _m_UsePetFragNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GeneratePet", _m_GeneratePet);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "BackPet", _m_BackPet);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpPet", _m_UpPet);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoldenPet", _m_GoldenPet);
            // The Lua name keeps the member's own casing, WashAttriButes, so scripts must spell it
            // exactly that way.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WashAttriButes", _m_WashAttriButes);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefineAttributes", _m_RefineAttributes);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomAttribute", _m_GetRandomAttribute);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PetSkillUp", _m_PetSkillUp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PetLevelUp", _m_PetLevelUp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PetLevelUpOne", _m_PetLevelUpOne);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UsePetFeed", _m_UsePetFeed);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshPetInfo", _m_RefreshPetInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshPetSlot", _m_RefreshPetSlot);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnLockSlot", _m_UnLockSlot);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenEggWhenGuider", _m_OpenEggWhenGuider);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RebornPet", _m_RebornPet);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetFragData", _m_SavePetFragData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetFragData", _m_LoadPetFragData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetFragDataFromServer", _m_LoadPetFragDataFromServer);
            // SavePetData and SavePetSlotData are each registered under a single name. Their
            // callbacks choose what to call from the number of values on the stack, not from
            // separate registrations.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetData", _m_SavePetData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetSaveData", _m_LoadPetSaveData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetDataFromServer", _m_LoadPetDataFromServer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SavePetSlotData", _m_SavePetSlotData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetSlotSaveData", _m_LoadPetSlotSaveData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadPetSlotDataFromServer", _m_LoadPetSlotDataFromServer);
            // GETTER_IDX entries run when Lua reads a field, as in local list = pet.AllPetList.
            // AllPetAssistAttri, AddMoneyNum, AddEquipDrop and RefreshExpNum have no matching
            // SETTER_IDX entry, so only the other nine names accept assignment through this table.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllPetAssistAttri", _g_get_AllPetAssistAttri);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AddMoneyNum", _g_get_AddMoneyNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AddEquipDrop", _g_get_AddEquipDrop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RefreshExpNum", _g_get_RefreshExpNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllPetList", _g_get_AllPetList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetAttriFightDic", _g_get_PetAttriFightDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetPowerDic", _g_get_PetPowerDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetReFineMaxLevel", _g_get_PetReFineMaxLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllAssistAttriInfo", _g_get_AllAssistAttriInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllPetSkillInfo", _g_get_AllPetSkillInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPetList", _g_get_CurrentPetList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPetSlot", _g_get_CurrentPetSlot);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetFragDic", _g_get_PetFragDic);
            // SETTER_IDX entries run when Lua assigns a field, as in pet.CurrentPetList = list.
            // Each of the nine names here also has a getter with the same name.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllPetList", _s_set_AllPetList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetAttriFightDic", _s_set_PetAttriFightDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetPowerDic", _s_set_PetPowerDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetReFineMaxLevel", _s_set_PetReFineMaxLevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllAssistAttriInfo", _s_set_AllAssistAttriInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllPetSkillInfo", _s_set_AllPetSkillInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPetList", _s_set_CurrentPetList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentPetSlot", _s_set_CurrentPetSlot);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetFragDic", _s_set_PetFragDic);
            // Closes the object phase. The five null arguments supply none of the optional extra
            // handlers this call accepts.
            Utils.EndObjectRegister(typeof(IxdeZo.Data.PetManager), L, translator, null, null, null, null, null);
            // Opens the class phase with __CreateInstance as the function run when Lua calls the
            // class table. The counts are 1 class field, 0 static getters and 0 static setters,
            // which matches the single RegisterObject call that follows.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.PetManager), L, __CreateInstance, 1, 0, 0);
            // Stores the System.Type under the class table's UnderlyingSystemType key, so Lua code
            // can hand the type object itself to C# APIs that take a Type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.PetManager));
            // After this call both the instance tables and the class table are complete, and every
            // callback below is reachable from Lua.
            Utils.EndClassRegister(typeof(IxdeZo.Data.PetManager), L, translator);
        }
        
        /// <summary>
        /// The attribute marks the method as a native-callable lua_CSFunction, which ahead-of-time
        /// compilation such as IL2CPP needs so native Lua can call back into it. Every callback
        /// below carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // The translator is looked up from L on each call. The static wrapper holds no
            // reference to one, so the pool maps the calling state to its translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Lua calls the class table as PetManager(), and Lua passes that table as the
                // first value. A stack of exactly one value therefore means no constructor
                // arguments were given, and only that case builds an object.
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    // The new PetManager is handed to the translator, which gives Lua a reference
                    // to it. The 1 returned tells Lua that one result was pushed.
                    IxdeZo.Data.PetManager gen_ret = new IxdeZo.Data.PetManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Exception.ToString is concatenated here, so the Lua error text carries the
                // exception type, message and stack trace, not just the message.
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached when the stack holds anything other than one value. For example,
            // PetManager(5) leaves two values and ends here. luaL_error raises a Lua error and
            // does not come back normally; the return only fits the int signature.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PetManager constructor!");
        }
        
        /// <summary>
        /// Lua form: pet:Register(text). The receiver is in slot 1 and the string in slot 2.
        /// Nothing is pushed, so 0 results are reported.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj returns the C# object behind slot 1, which Lua's colon syntax fills
            // with the receiver. The cast then treats that object as a PetManager.
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                // Slot 2 is read with the Lua string accessor and passed unchanged as the single
                // argument.
                string gen_arg1 = LuaAPI.lua_tostring(L, 2);
                gen_to_be_invoked.Register(gen_arg1);
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:Obsolete(). Only the receiver is read, and the stack size is never
        /// checked, so extra Lua arguments are ignored. Every fixed-argument wrapper below behaves
        /// the same way.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Obsolete(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.Obsolete();
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:EventHandler(name, table). Slot 2 becomes the string, and slot 3 is
        /// converted by the translator into a System.Collections.Hashtable.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_EventHandler(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                string gen_arg1 = LuaAPI.lua_tostring(L, 2);
                // The cast after GetObject treats the converted value as a Hashtable. An
                // InvalidCastException thrown here happens inside the try, so it is reported as a
                // Lua error.
                System.Collections.Hashtable gen_arg2 = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                gen_to_be_invoked.EventHandler(gen_arg1, gen_arg2);
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: local power = pet:GetAllPetsFightPower(). It takes no arguments and returns
        /// one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetAllPetsFightPower(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                
                    int gen_ret = gen_to_be_invoked.GetAllPetsFightPower(  );
                    // The int result is pushed directly as a Lua integer, so Lua receives a plain
                    // number.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:InitLocalData(). Like the three Init wrappers after it, it takes no
        /// arguments and returns nothing. None of these wrappers enforces an order among the Init
        /// calls.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitLocalData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.InitLocalData(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:InitEventListener(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitEventListener(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.InitEventListener(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:InitClassData(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitClassData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.InitClassData(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:InitNewHeroData(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitNewHeroData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.InitNewHeroData(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: local n = pet:GetRefineNum(count, quality). Slot 2 is read as an integer and
        /// slot 3 as an IxdeZo.Data.PetQualityType, in that order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRefineNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                IxdeZo.Data.PetQualityType gen_arg2;
                // The quality enum is filled through the translator's typed Get with an out
                // parameter, not through GetObject plus a cast as the class arguments are.
                translator.Get(L, 3, out gen_arg2);
                
                int gen_ret = gen_to_be_invoked.GetRefineNum( gen_arg1, gen_arg2 );
                // GetRefineNum returns a plain int, so the result goes onto the stack as a Lua
                // integer. GetRefineLevelNum, with the same arguments, pushes an ObscuredInt
                // through the translator instead.
                LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:GetRefineLevelNum(count, quality). It reads the same arguments, in the
        /// same order, as GetRefineNum.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRefineLevelNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                IxdeZo.Data.PetQualityType gen_arg2;
                translator.Get(L, 3, out gen_arg2);
                
                // The result type is CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, a struct
                // rather than an int. For that reason it is pushed through translator.Push, and
                // Lua gets whatever the translator produces for that type, not a number pushed
                // with xlua_pushinteger.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_ret = gen_to_be_invoked.GetRefineLevelNum( gen_arg1, gen_arg2 );
                translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:GetStarUpNum(petInfo, n). The PetInfo comes first and the integer second,
        /// which is the reverse of GetRefineNum. Scripts must follow each method's own order,
        /// because nothing here checks types beyond the cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetStarUpNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                // GetObject converts slot 2 to an IxdeZo.Data.PetInfo. A value that converts to
                // some other type fails the cast and becomes a Lua error through the catch.
                IxdeZo.Data.PetInfo gen_arg1 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetInfo));
                int gen_arg2 = LuaAPI.xlua_tointeger(L, 3);
                
                // Like the other ObscuredInt getters, the result is pushed through the translator,
                // and one result is reported.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_ret = gen_to_be_invoked.GetStarUpNum( gen_arg1, gen_arg2 );
                translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:GetLevelUpNum(n). One integer goes in and one ObscuredInt comes out
        /// through the translator. GetLevelNum, GetSkillUpNum and GetPetFragNum below have the same
        /// shape.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetLevelUpNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_ret = gen_to_be_invoked.GetLevelUpNum( gen_arg1 );
                translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:GetLevelNum(n). It reads one integer from slot 2 and pushes the
        /// ObscuredInt result through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetLevelNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_ret = gen_to_be_invoked.GetLevelNum( gen_arg1 );
                translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:GetSkillUpNum(n). It reads one integer from slot 2 and pushes the
        /// ObscuredInt result through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetSkillUpNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_ret = gen_to_be_invoked.GetSkillUpNum( gen_arg1 );
                translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:GetPetFragNum(n). It reads one integer from slot 2 and pushes the
        /// ObscuredInt result through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetPetFragNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_ret = gen_to_be_invoked.GetPetFragNum( gen_arg1 );
                translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:AddPetFragNum(a, b). Slots 2 and 3 are both read as integers and passed in
        /// that order. Nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddPetFragNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                // The two integers keep their stack order: the value in slot 2 is the first
                // parameter and the value in slot 3 is the second. Swapping them in Lua swaps them
                // in C#.
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                int gen_arg2 = LuaAPI.xlua_tointeger(L, 3);
                
                gen_to_be_invoked.AddPetFragNum( gen_arg1, gen_arg2 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:UsePetFragNum(a, b). It has the same two-integer shape as AddPetFragNum.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UsePetFragNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                // The wrapper performs no range or sign check on either integer, and each one is
                // forwarded exactly as read.
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                int gen_arg2 = LuaAPI.xlua_tointeger(L, 3);
                
                gen_to_be_invoked.UsePetFragNum( gen_arg1, gen_arg2 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: local ok = pet:GeneratePet(petInfo). It takes one PetInfo from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GeneratePet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                IxdeZo.Data.PetInfo gen_arg1 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetInfo));
                
                bool gen_ret = gen_to_be_invoked.GeneratePet( gen_arg1 );
                // The C# bool is pushed as a Lua boolean, so a successful call gives Lua true or
                // false.
                LuaAPI.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:BackPet(n). It takes an integer in slot 2, not a PetInfo as UpPet and
        /// GoldenPet do, and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_BackPet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.BackPet( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:UpPet(petInfo). Slot 2 is converted to a PetInfo, and nothing is pushed
        /// back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UpPet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                IxdeZo.Data.PetInfo gen_arg1 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetInfo));
                
                gen_to_be_invoked.UpPet( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:GoldenPet(petInfo). It has the same one-PetInfo, no-result shape as UpPet.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GoldenPet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                IxdeZo.Data.PetInfo gen_arg1 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetInfo));
                
                gen_to_be_invoked.GoldenPet( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:WashAttriButes(list, petInfo). The list comes first, the opposite of the
        /// PetInfo-first methods, so argument order matters when calling from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_WashAttriButes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                // Slot 2 must convert to System.Collections.Generic.List<int> and slot 3 to a
                // PetInfo. Both conversions happen before the call, so a failed cast on either one
                // means the method never runs.
                System.Collections.Generic.List<int> gen_arg1 = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
                IxdeZo.Data.PetInfo gen_arg2 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.PetInfo));
                
                gen_to_be_invoked.WashAttriButes( gen_arg1, gen_arg2 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:RefineAttributes(list, petInfo). The arguments are a List&lt;int&gt; then
        /// a PetInfo, converted the same way as in WashAttriButes, and the call reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefineAttributes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                System.Collections.Generic.List<int> gen_arg1 = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
                IxdeZo.Data.PetInfo gen_arg2 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.PetInfo));
                
                gen_to_be_invoked.RefineAttributes( gen_arg1, gen_arg2 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: local attr = pet:GetRandomAttribute(petInfo). It takes one PetInfo and returns
        /// one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRandomAttribute(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                IxdeZo.Data.PetInfo gen_arg1 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetInfo));
                
                IxdeZo.Data.PetAssistAttriInfo gen_ret = gen_to_be_invoked.GetRandomAttribute( gen_arg1 );
                // The IxdeZo.Data.PetAssistAttriInfo result is pushed through the translator, and
                // every call that does not throw reports exactly one result.
                translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:PetSkillUp(petInfo). It converts one PetInfo from slot 2 and reports 0
        /// results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_PetSkillUp(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                IxdeZo.Data.PetInfo gen_arg1 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetInfo));
                
                gen_to_be_invoked.PetSkillUp( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:PetLevelUp(petInfo, item). The PetInfo is in slot 2 and an
        /// IxdeZo.Data.ItemInfo in slot 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_PetLevelUp(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                IxdeZo.Data.PetInfo gen_arg1 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetInfo));
                // The ItemInfo conversion runs after the PetInfo conversion, and both must succeed
                // before PetLevelUp is called.
                IxdeZo.Data.ItemInfo gen_arg2 = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.ItemInfo));
                
                gen_to_be_invoked.PetLevelUp( gen_arg1, gen_arg2 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:PetLevelUpOne(petInfo). Unlike PetLevelUp it takes no ItemInfo, only the
        /// PetInfo in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_PetLevelUpOne(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                IxdeZo.Data.PetInfo gen_arg1 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PetInfo));
                
                gen_to_be_invoked.PetLevelUpOne( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: local r = pet:UsePetFeed(n, item, petInfo). Three arguments fill slots 2 to 4
        /// in that order: an integer, an ItemInfo and a PetInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UsePetFeed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                IxdeZo.Data.ItemInfo gen_arg2 = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.ItemInfo));
                // Slot 4 is the last one read. A call that passes only two arguments after the
                // receiver leaves slot 4 empty, and the conversion works on whatever that empty
                // slot yields.
                IxdeZo.Data.PetInfo gen_arg3 = (IxdeZo.Data.PetInfo)translator.GetObject(L, 4, typeof(IxdeZo.Data.PetInfo));
                
                    int gen_ret = gen_to_be_invoked.UsePetFeed( gen_arg1, gen_arg2, gen_arg3 );
                    // The int result is pushed as a Lua integer, and one result is reported.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:RefreshPetInfo(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshPetInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.RefreshPetInfo(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:RefreshPetSlot(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshPetSlot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.RefreshPetSlot(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:UnLockSlot(n). It reads one integer from slot 2, forwards it without a
        /// range check, and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UnLockSlot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                int gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.UnLockSlot( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:OpenEggWhenGuider(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OpenEggWhenGuider(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.OpenEggWhenGuider(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:RebornPet(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RebornPet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.RebornPet(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:SavePetFragData(). The save and load wrappers from here on take either
        /// nothing or one LitJson.JsonData after the receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SavePetFragData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.SavePetFragData(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:LoadPetFragData(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadPetFragData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.LoadPetFragData(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:LoadPetFragDataFromServer(json). It takes one JsonData argument in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadPetFragDataFromServer(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                // Slot 2 is converted to a LitJson.JsonData, so Lua must pass a JsonData object or
                // a value the translator can turn into one. Any other value fails the cast and
                // becomes a Lua error.
                LitJson.JsonData gen_arg1 = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.LoadPetFragDataFromServer( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:SavePetData(). Unlike the fixed-argument wrappers, this one reads the
        /// stack size before the try so the branches below can decide by argument count.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SavePetData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            // lua_gettop counts the receiver too. A plain pet:SavePetData() call therefore gives
            // 1.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try
            {
                // A count of 1 means only the receiver was passed, so the parameterless overload
                // runs and nothing is pushed.
                if ((gen_param_count == 1))
                {
                    gen_to_be_invoked.SavePetData(  );
                    
                    
                    return 0;
                }
                if ((gen_param_count == 1))
                {
                    System.Collections.Generic.List<IxdeZo.Data.PetSaveData> gen_arg1;
                    
                    gen_to_be_invoked.SavePetData( out gen_arg1 );
                    translator.Push(L, gen_arg1);
                        
                    
                    
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached when neither branch returns. For example, pet:SavePetData(x) leaves two
            // values on the stack and ends here as a Lua error.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PetManager.SavePetData!");
        }
        
        /// <summary>
        /// Lua form: pet:LoadPetSaveData(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadPetSaveData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.LoadPetSaveData(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:LoadPetDataFromServer(json). Slot 2 is converted to a LitJson.JsonData the
        /// same way as in LoadPetFragDataFromServer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadPetDataFromServer(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                LitJson.JsonData gen_arg1 = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.LoadPetDataFromServer( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:SavePetSlotData(). It dispatches on the stack size in the same way as
        /// SavePetData.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SavePetSlotData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            // The count includes the receiver in slot 1, so a call with no arguments gives 1.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try
            {
                // With only the receiver present, the parameterless SavePetSlotData overload runs
                // and 0 results are reported.
                if ((gen_param_count == 1))
                {
                    gen_to_be_invoked.SavePetSlotData(  );
                    
                    
                    return 0;
                }
                if ((gen_param_count == 1))
                {
                    System.Collections.Generic.List<IxdeZo.Data.PetSaveData> gen_arg1;
                    
                    gen_to_be_invoked.SavePetSlotData( out gen_arg1 );
                    translator.Push(L, gen_arg1);
                        
                    
                    
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Any other argument count, such as pet:SavePetSlotData(x), ends in this Lua error.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PetManager.SavePetSlotData!");
        }
        
        /// <summary>
        /// Lua form: pet:LoadPetSlotSaveData(). It takes no arguments and reports 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadPetSlotSaveData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                gen_to_be_invoked.LoadPetSlotSaveData(  );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: pet:LoadPetSlotDataFromServer(json). Slot 2 is converted to a LitJson.JsonData
        /// before the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadPetSlotDataFromServer(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PetManager gen_to_be_invoked = ((IxdeZo.Data.PetManager)(translator.FastGetCSObj(L, 1)));
            try
            {
                LitJson.JsonData gen_arg1 = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.LoadPetSlotDataFromServer( gen_arg1 );
                
                
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form: local v = pet.AllPetAssistAttri. Unlike the method wrappers, getters read the
        /// receiver inside the try, so a failed cast of slot 1 is also reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AllPetAssistAttri(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                // The property value is pushed through the translator whatever its type. No setter
                // is registered for this name.
                translator.Push(L, gen_to_be_invoked.AllPetAssistAttri);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached only after a successful push, so the single result is reported outside the
            // try.
            return 1;
        }
        
        /// <summary>
        /// Lua form: local v = pet.AddMoneyNum. It is a read-only field from Lua, with no setter
        /// registered, and its value is pushed through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AddMoneyNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AddMoneyNum);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: local v = pet.AddEquipDrop. It is read-only from Lua, and its value is pushed
        /// through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AddEquipDrop(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AddEquipDrop);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: local v = pet.RefreshExpNum. It is read-only from Lua, and its value is pushed
        /// through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RefreshExpNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RefreshExpNum);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: local list = pet.AllPetList. Its setter shows the value is a
        /// Dictionary&lt;int, PetInfo&gt;, which is pushed through the translator like any other
        /// object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AllPetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllPetList);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.PetAttriFightDic. Its setter shows the value is a
        /// Dictionary&lt;AttriQualityType, int&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PetAttriFightDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PetAttriFightDic);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.PetPowerDic. Its setter shows the value is a Dictionary&lt;PetQualityType,
        /// int&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PetPowerDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PetPowerDic);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.PetReFineMaxLevel. Its setter shows the value is a
        /// Dictionary&lt;PetQualityType, int&gt;, not a single number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PetReFineMaxLevel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PetReFineMaxLevel);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.AllAssistAttriInfo. Its setter shows the value is a
        /// List&lt;PetAssistAttriInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AllAssistAttriInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllAssistAttriInfo);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.AllPetSkillInfo. Its setter shows the value is a List&lt;PetSkillInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AllPetSkillInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllPetSkillInfo);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.CurrentPetList. Its setter shows the value is a List&lt;PetInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentPetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentPetList);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.CurrentPetSlot. Its setter shows the value is a Dictionary&lt;int,
        /// PetInfo&gt;, the same type as AllPetList.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentPetSlot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentPetSlot);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.PetFragDic. Its setter shows the value is a Dictionary keyed by PetInfo
        /// with ObscuredInt values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PetFragDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PetFragDic);
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Lua form: pet.AllPetList = value. Slot 1 holds the receiver and slot 2 the new value.
        /// Nothing is pushed, so 0 results are reported.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllPetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to Dictionary<int, PetInfo>, and the cast runs before
                // the property is assigned. If the cast throws, the assignment never happens, the
                // property keeps its old value, and the catch raises a Lua error.
                gen_to_be_invoked.AllPetList = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PetInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PetInfo>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached after a successful assignment. Setters report 0 results because they push
            // nothing.
            return 0;
        }
        
        /// <summary>
        /// Lua form: pet.PetAttriFightDic = value. Slot 2 must convert to
        /// Dictionary&lt;AttriQualityType, int&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PetAttriFightDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                // A failed cast leaves the current dictionary in place, because the assignment
                // only runs after the cast succeeds.
                gen_to_be_invoked.PetAttriFightDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.AttriQualityType, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.AttriQualityType, int>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        /// <summary>
        /// Lua form: pet.PetPowerDic = value. Slot 2 must convert to Dictionary&lt;PetQualityType,
        /// int&gt;, and a failed cast leaves the property unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PetPowerDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PetPowerDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.PetQualityType, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.PetQualityType, int>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        /// <summary>
        /// Lua form: pet.PetReFineMaxLevel = value. It uses the same dictionary type as
        /// PetPowerDic, so a value built for one converts for the other.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PetReFineMaxLevel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PetReFineMaxLevel = (System.Collections.Generic.Dictionary<IxdeZo.Data.PetQualityType, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.PetQualityType, int>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        /// <summary>
        /// Lua form: pet.AllAssistAttriInfo = value. Slot 2 must convert to
        /// List&lt;PetAssistAttriInfo&gt; before the property is replaced.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllAssistAttriInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllAssistAttriInfo = (System.Collections.Generic.List<IxdeZo.Data.PetAssistAttriInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetAssistAttriInfo>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        /// <summary>
        /// Lua form: pet.AllPetSkillInfo = value. Slot 2 must convert to List&lt;PetSkillInfo&gt;
        /// before the property is replaced.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllPetSkillInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllPetSkillInfo = (System.Collections.Generic.List<IxdeZo.Data.PetSkillInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetSkillInfo>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        /// <summary>
        /// Lua form: pet.CurrentPetList = value. Slot 2 must convert to List&lt;PetInfo&gt;, and
        /// the whole list is replaced rather than merged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurrentPetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentPetList = (System.Collections.Generic.List<IxdeZo.Data.PetInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetInfo>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        /// <summary>
        /// Lua form: pet.CurrentPetSlot = value. Slot 2 must convert to Dictionary&lt;int,
        /// PetInfo&gt;, and the whole dictionary is replaced.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CurrentPetSlot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentPetSlot = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PetInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PetInfo>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        /// <summary>
        /// Lua form: pet.PetFragDic = value. Slot 2 must convert to a Dictionary keyed by PetInfo
        /// with ObscuredInt values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PetFragDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PetManager gen_to_be_invoked = (IxdeZo.Data.PetManager)translator.FastGetCSObj(L, 1);
                // The keys are PetInfo objects, so lookups in the new dictionary depend on how
                // PetInfo defines equality and hashing. A failed cast leaves the old dictionary in
                // place.
                gen_to_be_invoked.PetFragDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.PetInfo, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.PetInfo, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
    }
}
