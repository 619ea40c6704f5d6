/*
 * Exposes one game-data manager type to Lua scripts through static callbacks that the xLua runtime
 * calls by name. __Register first fills the per-instance tables (18 methods, 23 getters, 16
 * setters) and then builds the class table, whose constructor is __CreateInstance. Every callback
 * follows the same path: it finds the ObjectTranslator for the Lua state, reads the manager from
 * stack slot 1, converts any further slots to managed values, and calls the matching member.
 * Method and setter callbacks leave no results, while getters and the constructor leave one. Any
 * exception raised inside a try block becomes a Lua error whose message starts with "c#
 * exception:".
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.TimeLimitedGiftManager to Lua. __Register installs the instance methods
    /// and properties plus a constructor. Each static callback converts Lua stack slots to managed
    /// arguments and calls the manager. It returns how many values it left for Lua.
    /// </summary>
    public class IxdeZoDataTimeLimitedGiftManagerWrap
    {
        /// <summary>
        /// The wrapper keeps no state of its own. Every callback below is static and is reached
        /// only through the delegates that __Register hands to the Lua state.
        /// </summary>
        public IxdeZoDataTimeLimitedGiftManagerWrap()
        {
        }

        /// <summary>
        /// Registration runs in two phases that must not overlap. The object phase, between
        /// BeginObjectRegister and EndObjectRegister, fills what each manager instance exposes. The
        /// class phase, between BeginClassRegister and EndClassRegister, sets up the class table
        /// used to create managers. Each Begin is closed by its End before the next phase starts,
        /// and Lua code can use the type only after this method has finished.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Looks up the translator tied to this Lua state. The same translator is passed to
            // every Utils call, so objects and types registered here resolve through the state
            // that will later run the callbacks.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator are 0 metamethods, 18 methods, 23 getters and 16
            // setters, and they match the RegisterFunc calls below line for line. Adding or
            // removing a registered member means changing these numbers to match. The trailing -1
            // is passed through unchanged.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.TimeLimitedGiftManager), L, translator, 0, 18, 23, 16, -1);
            
            // Each name string is the key Lua uses. A script call such as manager:Register("x")
            // puts the manager in slot 1 and "x" in slot 2, which is the layout every _m_ callback
            // expects.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetPrivilegeGift", _m_ResetPrivilegeGift);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetPvpAccount", _m_ResetPvpAccount);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetLogin", _m_ResetLogin);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetDiamondCost", _m_ResetDiamondCost);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetMoneyUse", _m_ResetMoneyUse);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetPowerRank", _m_ResetPowerRank);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLoginDaysValue", _m_SetLoginDaysValue);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTotalMoneyValue", _m_SetTotalMoneyValue);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTotalCostValue", _m_SetTotalCostValue);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
            
			
			// Seven of the getters, the four IsInTotal flags and the three HasNewTotal flags, have
			// no SETTER_IDX entry below. Lua can read them but cannot assign them through this
			// wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInTotalPurchase", _g_get_IsInTotalPurchase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInTotalCost", _g_get_IsInTotalCost);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInTotalLogin", _g_get_IsInTotalLogin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsInTotalPvpAccount", _g_get_IsInTotalPvpAccount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNewTotalLogin", _g_get_HasNewTotalLogin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNewTotalPurchase", _g_get_HasNewTotalPurchase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNewTotalConsume", _g_get_HasNewTotalConsume);
            // From TotalLoginDays onward, every getter name also appears in the setter block. The
            // three totals, the nine version values and the four dictionaries are therefore both
            // readable and writable from scripts.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalLoginDays", _g_get_TotalLoginDays);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalCostDiamond", _g_get_TotalCostDiamond);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalMoney", _g_get_TotalMoney);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PvpAccountVersion", _g_get_PvpAccountVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LoginVersion", _g_get_LoginVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CostDiamondVersion", _g_get_CostDiamondVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoneyVersion", _g_get_MoneyVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PowerRankVersion", _g_get_PowerRankVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SumupDiamondVersion", _g_get_SumupDiamondVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondPlateVersion", _g_get_DiamondPlateVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SevenDayLoginVersion", _g_get_SevenDayLoginVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrivilegeGiftVersion", _g_get_PrivilegeGiftVersion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllTimeLimitedGiftDic", _g_get_AllTimeLimitedGiftDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllLoginInfo", _g_get_AllLoginInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllConsumeInfo", _g_get_AllConsumeInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllPurchaseInfo", _g_get_AllPurchaseInfo);
            
            // Setter keys must spell the property exactly as the getter does. An assignment such
            // as manager.TotalMoney = v is looked up by that same string, and an unmatched name
            // would leave the property read-only.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalLoginDays", _s_set_TotalLoginDays);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalCostDiamond", _s_set_TotalCostDiamond);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalMoney", _s_set_TotalMoney);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PvpAccountVersion", _s_set_PvpAccountVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LoginVersion", _s_set_LoginVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CostDiamondVersion", _s_set_CostDiamondVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoneyVersion", _s_set_MoneyVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PowerRankVersion", _s_set_PowerRankVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SumupDiamondVersion", _s_set_SumupDiamondVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DiamondPlateVersion", _s_set_DiamondPlateVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SevenDayLoginVersion", _s_set_SevenDayLoginVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PrivilegeGiftVersion", _s_set_PrivilegeGiftVersion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllTimeLimitedGiftDic", _s_set_AllTimeLimitedGiftDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllLoginInfo", _s_set_AllLoginInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllConsumeInfo", _s_set_AllConsumeInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllPurchaseInfo", _s_set_AllPurchaseInfo);
            
			// Closes the object phase. The five null arguments supply no custom index or newindex
			// handler, no base type and no array indexers, so only the entries registered above
			// are added for instances.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.TimeLimitedGiftManager), L, translator, null, null,
			    null, null, null);

			// Opens the class phase and names __CreateInstance as the function run when Lua calls
			// the class table. The counts 1, 0, 0 mean one class field (UnderlyingSystemType) and
			// no static getters or setters.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.TimeLimitedGiftManager), L, __CreateInstance, 1, 0, 0);
			// Stores the System.Type object under UnderlyingSystemType in the class table. This is
			// the single class field counted in the call above.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.TimeLimitedGiftManager));
			
			
			// Finishes the class table. After this point, Lua can construct managers and read
			// UnderlyingSystemType from it.
			Utils.EndClassRegister(typeof(IxdeZo.Data.TimeLimitedGiftManager), L, translator);
        }

        /// <summary>
        /// Builds a new manager when Lua calls the class table. The attribute marks the method as a
        /// native callback, which ahead-of-time compiled platforms need when a static method is
        /// passed to the Lua library as a function pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // When Lua calls a table, the table itself arrives in slot 1. A stack top of
                // exactly 1 therefore means the script passed no arguments. A call with one
                // argument gives a top of 2, skips this branch and ends in the invalid-arguments
                // error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.TimeLimitedGiftManager gen_ret = new IxdeZo.Data.TimeLimitedGiftManager();
                    // Pushes the new manager onto the stack. Returning 1 tells Lua that one result
                    // is waiting there.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Catches anything the constructor throws and raises a Lua error carrying the
                // exception's ToString text after the prefix. luaL_error raises the error itself,
                // so its return value only satisfies the int signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count check fails. The message names the constructor,
            // so the Lua traceback shows which call received the wrong arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.TimeLimitedGiftManager constructor!");
            
        }
        
        
        /// <summary>
        /// Forwards manager:Register(event) to the manager. The instance comes from slot 1 and the
        /// event text from slot 2. Nothing is pushed, so Lua receives no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj returns the object behind slot 1, and the cast requires it to be a
            // TimeLimitedGiftManager. The lookup and cast sit before the try, so only exceptions
            // from the conversion and the call below receive the "c# exception:" wrapping. Every
            // _m_ callback uses this same layout.
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    // lua_tostring turns a number into its text, so 5 arrives as "5". A nil or
                    // missing slot 2 yields null, which is handed to Register unchanged.
                    string _event = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Register( _event );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception from Register reaches Lua as an error whose text includes the
                // exception type, message and stack trace. A script can catch it with pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls Obsolete on the manager in slot 1. No slot after 1 is read, so any extra arguments
        /// a script passes are ignored, and no results are returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Obsolete(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.Obsolete(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Delivers an event name and its payload to the manager's EventHandler. Slot 2 is read as
        /// text and slot 3 as a Hashtable, and the callback returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    string name = LuaAPI.lua_tostring(L, 2);
                    // GetObject is asked for a Hashtable, and the cast then requires the result to
                    // be a Hashtable or null. A null passes straight to EventHandler. A value of
                    // another type makes the cast throw inside the try, and the catch below
                    // reports it.
                    System.Collections.Hashtable data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    gen_to_be_invoked.EventHandler( name, data );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Runs InitNewHeroData on the manager in slot 1. It takes nothing else from the stack and
        /// returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Runs InitEventListener on the manager in slot 1. Like the other Init callbacks, it reads
        /// only the instance and pushes nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Runs InitLocalData on the manager in slot 1. If it throws, the error reaches Lua through
        /// the catch with the usual prefix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The six Reset callbacks from here on share one shape: read the instance from slot 1,
        /// call the parameterless Reset method and return 0. Extra Lua arguments are ignored in
        /// every one of them.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetPrivilegeGift(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.ResetPrivilegeGift(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls ResetPvpAccount on the manager in slot 1 and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetPvpAccount(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.ResetPvpAccount(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls ResetLogin on the manager in slot 1 and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetLogin(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.ResetLogin(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls ResetDiamondCost on the manager in slot 1 and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetDiamondCost(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.ResetDiamondCost(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls ResetMoneyUse on the manager in slot 1 and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetMoneyUse(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.ResetMoneyUse(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls ResetPowerRank on the manager in slot 1. This is the last of the Reset callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetPowerRank(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.ResetPowerRank(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes an integer from slot 2 to SetLoginDaysValue. This is a separate entry point from
        /// the TotalLoginDays setter further down, and a script can reach either one.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetLoginDaysValue(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    // xlua_tointeger reads slot 2 as a Lua integer. A nil or non-numeric value
                    // reads as 0, so manager:SetLoginDaysValue() with no argument passes 0 rather
                    // than raising an error.
                    int value = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetLoginDaysValue( value );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetTotalMoneyValue(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    // Uses the same conversion as SetLoginDaysValue. A Lua value of 250 reaches
                    // SetTotalMoneyValue as 250, while nil or a non-number reaches it as 0.
                    int value = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetTotalMoneyValue( value );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetTotalCostValue(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    // Slot 2 is read as an int in the same way, so SetTotalCostValue also receives
                    // 0 when the script passes nothing.
                    int value = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetTotalCostValue( value );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls Save on the manager with no arguments. If Save throws, the catch turns the
        /// exception into a Lua error, and the script can guard the call with pcall.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Save(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls Load with no arguments and returns nothing. Whatever Load changes on the manager
        /// becomes visible to Lua only through the getters registered above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Load(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    
                    gen_to_be_invoked.Load(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Hands a LitJson.JsonData value from slot 2 to LoadFromServer and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadFromServer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    // The translator is asked for a JsonData, and the cast requires the result to
                    // be a JsonData or null. A value the translator cannot supply as JsonData
                    // makes the cast throw, and the catch reports it before LoadFromServer runs.
                    LitJson.JsonData tlid = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadFromServer( tlid );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Returns IsInTotalPurchase as a Lua boolean. Getters fetch the instance inside the try,
        /// unlike the method callbacks, so a bad slot 1 is also reported with the "c# exception:"
        /// prefix. The 1 returned counts the single pushed value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsInTotalPurchase(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInTotalPurchase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes IsInTotalCost as a native Lua boolean through lua_pushboolean, not as a wrapped
        /// object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsInTotalCost(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInTotalCost);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes IsInTotalLogin as a Lua boolean. Scripts can read this flag, but no setter is
        /// registered for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsInTotalLogin(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInTotalLogin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes IsInTotalPvpAccount as a Lua boolean. This is the last IsInTotal flag and is
        /// read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsInTotalPvpAccount(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsInTotalPvpAccount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes HasNewTotalLogin as a Lua boolean. The three HasNewTotal getters have no setters
        /// here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HasNewTotalLogin(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewTotalLogin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes HasNewTotalPurchase as a Lua boolean, using the same pattern as the other flag
        /// getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HasNewTotalPurchase(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewTotalPurchase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes HasNewTotalConsume as a Lua boolean. This is the last read-only flag in the
        /// wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HasNewTotalConsume(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewTotalConsume);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes TotalLoginDays through the translator's general Push rather than a boolean or
        /// number call; the matching setter reads its value as ObscuredInt. Lua receives whatever
        /// form the translator gives the property's value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalLoginDays(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.TotalLoginDays);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes TotalCostDiamond through translator.Push, the same way as the other counters
        /// whose setters take ObscuredInt.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalCostDiamond(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.TotalCostDiamond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes TotalMoney through translator.Push. Its setter takes the value back as
        /// ObscuredInt from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TotalMoney(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.TotalMoney);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes PvpAccountVersion. The nine version getters from here down all use
        /// translator.Push and each has a matching ObscuredInt setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PvpAccountVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.PvpAccountVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes LoginVersion onto the stack and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LoginVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.LoginVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes CostDiamondVersion onto the stack and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CostDiamondVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CostDiamondVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes MoneyVersion onto the stack and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MoneyVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.MoneyVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes PowerRankVersion onto the stack and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PowerRankVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.PowerRankVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes SumupDiamondVersion onto the stack and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SumupDiamondVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.SumupDiamondVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes DiamondPlateVersion onto the stack and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DiamondPlateVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.DiamondPlateVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes SevenDayLoginVersion onto the stack and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SevenDayLoginVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.SevenDayLoginVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes PrivilegeGiftVersion. This is the last of the version getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PrivilegeGiftVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.PrivilegeGiftVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the AllTimeLimitedGiftDic property. Its setter shows the type as a Dictionary
        /// keyed by int with TimeLimitedGift values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllTimeLimitedGiftDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.AllTimeLimitedGiftDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes AllLoginInfo, an int-keyed dictionary of TimeLimitedLoginInfo entries according
        /// to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllLoginInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.AllLoginInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes AllConsumeInfo, an int-keyed dictionary of TimeLimitedConsumeInfo entries
        /// according to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllConsumeInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.AllConsumeInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes AllPurchaseInfo, an int-keyed dictionary of TimeLimitedPurchaseInfo entries. This
        /// is the last getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllPurchaseInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			
			    IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.AllPurchaseInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles manager.TotalLoginDays = v from Lua, with the instance in slot 1 and v in slot
        /// 2. It returns 0 because an assignment produces no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TotalLoginDays(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                // translator.Get fills an ObscuredInt from slot 2. If the conversion throws, the
                // exception is caught below and the property keeps its old value, because the
                // assignment on the next line never runs.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TotalLoginDays = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns TotalCostDiamond from slot 2, read as ObscuredInt in the same way as
        /// TotalLoginDays.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TotalCostDiamond(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TotalCostDiamond = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns TotalMoney from slot 2 as an ObscuredInt. This runs alongside the
        /// SetTotalMoneyValue method, which takes a plain int instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TotalMoney(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TotalMoney = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns PvpAccountVersion from slot 2. The nine version setters from here down all read
        /// an ObscuredInt and return no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PvpAccountVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PvpAccountVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns LoginVersion from the ObscuredInt read out of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LoginVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.LoginVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns CostDiamondVersion from the ObscuredInt read out of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CostDiamondVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CostDiamondVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns MoneyVersion from the ObscuredInt read out of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MoneyVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MoneyVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns PowerRankVersion from the ObscuredInt read out of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PowerRankVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PowerRankVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns SumupDiamondVersion from the ObscuredInt read out of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SumupDiamondVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.SumupDiamondVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns DiamondPlateVersion from the ObscuredInt read out of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DiamondPlateVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.DiamondPlateVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns SevenDayLoginVersion from the ObscuredInt read out of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SevenDayLoginVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.SevenDayLoginVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns PrivilegeGiftVersion. This is the last of the version setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PrivilegeGiftVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PrivilegeGiftVersion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole gift dictionary with the object from slot 2, which GetObject is asked
        /// to supply as Dictionary&lt;int, TimeLimitedGift&gt;. A value of another type makes the
        /// cast throw before the assignment, so the existing dictionary stays in place and Lua
        /// receives an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllTimeLimitedGiftDic(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.AllTimeLimitedGiftDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.TimeLimitedGift>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.TimeLimitedGift>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces AllLoginInfo with the dictionary from slot 2. A result of the wrong type fails
        /// the cast, and the old value is kept.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllLoginInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.AllLoginInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.TimeLimitedLoginInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.TimeLimitedLoginInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces AllConsumeInfo with the dictionary from slot 2 under the same cast rule as the
        /// other dictionary setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllConsumeInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.AllConsumeInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.TimeLimitedConsumeInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.TimeLimitedConsumeInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces AllPurchaseInfo with the dictionary from slot 2. This is the last setter, and
        /// like the others it returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllPurchaseInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.TimeLimitedGiftManager gen_to_be_invoked = (IxdeZo.Data.TimeLimitedGiftManager)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.AllPurchaseInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.TimeLimitedPurchaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.TimeLimitedPurchaseInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
