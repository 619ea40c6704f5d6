/*
 * Exposes IxdeZo.Data.MonthCardManager to Lua through xLua, so Lua can construct it, call ten of
 * its methods and read or write eleven of its properties. __Register builds the instance metatable
 * from the method, getter and setter callbacks below, then builds the class table whose call goes
 * to __CreateInstance. When Lua indexes or calls an instance, xLua runs one of these static
 * callbacks: it finds the ObjectTranslator for the Lua state, reads the instance and any argument
 * off the Lua stack, calls the matching member and pushes at most one result back. The callbacks
 * keep no state between calls; the translator is the only link between Lua values and the C#
 * objects behind them.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using System.Collections.Generic;
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    /// <summary>
    /// Lua binding for IxdeZo.Data.MonthCardManager: every callback reads the target instance
    /// from stack slot 1 and turns any C# exception into a Lua error instead of letting it escape
    /// to native code.
    /// </summary>
    public class IxdeZoDataMonthCardManagerWrap 
    {
        static XLua.LuaDLL.lua_CSFunction cachedInitEventListener;
        static XLua.LuaDLL.lua_CSFunction cachedInitNewHeroData;
        static XLua.LuaDLL.lua_CSFunction cachedInitLocalData;
        static XLua.LuaDLL.lua_CSFunction cachedHandleLoginOrRefreshEvent;
        static XLua.LuaDLL.lua_CSFunction cachedStartPurchaseMonthCard;
        static XLua.LuaDLL.lua_CSFunction cachedStartGetTodayMonthCard;
        static XLua.LuaDLL.lua_CSFunction cachedStartGetTodayUltraCard;
        static XLua.LuaDLL.lua_CSFunction cachedGetTodayMonthCardReward;
        static XLua.LuaDLL.lua_CSFunction cachedGetTodayUltraCardReward;
        static XLua.LuaDLL.lua_CSFunction cachedStartPurchaseUltraCard;
        static XLua.LuaDLL.lua_CSFunction cachedGetIsMonthCardUser;
        static XLua.LuaDLL.lua_CSFunction cachedGetIsUltraCardUser;
        static XLua.LuaDLL.lua_CSFunction cachedGetCurrentUserType;
        static XLua.LuaDLL.lua_CSFunction cachedGetHasTodayMonthCardGet;
        static XLua.LuaDLL.lua_CSFunction cachedGetHasTodayUltraCardGet;
        static XLua.LuaDLL.lua_CSFunction cachedGetIsCardOpen;
        static XLua.LuaDLL.lua_CSFunction cachedGetMonthCardEndDate;
        static XLua.LuaDLL.lua_CSFunction cachedGetMonthCardDailyReawrd;
        static XLua.LuaDLL.lua_CSFunction cachedGetUltraCardDailyReward;
        static XLua.LuaDLL.lua_CSFunction cachedGetMonthCardPurchaseInfo;
        static XLua.LuaDLL.lua_CSFunction cachedGetUltraCardPurchaseInfo;
        static XLua.LuaDLL.lua_CSFunction cachedSetIsMonthCardUser;
        static XLua.LuaDLL.lua_CSFunction cachedSetIsUltraCardUser;
        static XLua.LuaDLL.lua_CSFunction cachedSetHasTodayMonthCardGet;
        static XLua.LuaDLL.lua_CSFunction cachedSetHasTodayUltraCardGet;
        static XLua.LuaDLL.lua_CSFunction cachedSetIsCardOpen;
        static XLua.LuaDLL.lua_CSFunction cachedSetMonthCardEndDate;
        static XLua.LuaDLL.lua_CSFunction cachedSetMonthCardDailyReawrd;
        static XLua.LuaDLL.lua_CSFunction cachedSetUltraCardDailyReward;
        static XLua.LuaDLL.lua_CSFunction cachedSetMonthCardPurchaseInfo;
        static XLua.LuaDLL.lua_CSFunction cachedSetUltraCardPurchaseInfo;
        static XLua.LuaDLL.lua_CSFunction cachedCreateInstance;
        
        /// <summary>
        /// Must run once per Lua state before Lua touches the type, because it fills the metatables
        /// that the callbacks below are reached through. The instance part comes first (Begin,
        /// RegisterFunc calls, End), then the class part; each Begin/End pair has to stay balanced
        /// on the Lua stack.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Each Lua state has its own translator, so it is looked up from L, not held in a
			// static field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 10, 11 and 10 equal the methods, getters and setters registered below, so
			// adding or removing a registration means changing the matching count here as well.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.MonthCardManager), L, translator, 0, 10, 11, 10, -1);
			
			
			// Each name is the key Lua uses after a colon, for example mgr:InitEventListener();
			// the name and the callback are paired by hand, so a mismatch silently calls the wrong
			// member.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleLoginOrRefreshEvent", _m_HandleLoginOrRefreshEvent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPurchaseMonthCard", _m_StartPurchaseMonthCard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartGetTodayMonthCard", _m_StartGetTodayMonthCard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartGetTodayUltraCard", _m_StartGetTodayUltraCard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTodayMonthCardReward", _m_GetTodayMonthCardReward);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTodayUltraCardReward", _m_GetTodayUltraCardReward);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPurchaseUltraCard", _m_StartPurchaseUltraCard);
			
			
			// Eleven read paths are registered, one more than the setters, because CurrentUserType
			// can be read from Lua but has no setter entry.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsMonthCardUser", _g_get_IsMonthCardUser);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsUltraCardUser", _g_get_IsUltraCardUser);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentUserType", _g_get_CurrentUserType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasTodayMonthCardGet", _g_get_HasTodayMonthCardGet);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasTodayUltraCardGet", _g_get_HasTodayUltraCardGet);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsCardOpen", _g_get_IsCardOpen);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonthCardEndDate", _g_get_MonthCardEndDate);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonthCardDailyReawrd", _g_get_MonthCardDailyReawrd);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UltraCardDailyReward", _g_get_UltraCardDailyReward);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonthCardPurchaseInfo", _g_get_MonthCardPurchaseInfo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UltraCardPurchaseInfo", _g_get_UltraCardPurchaseInfo);
			
			// Setters use the same names as the getters, so an assignment such as mgr.IsCardOpen =
			// true is routed here while a read of mgr.IsCardOpen goes to the getter table.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsMonthCardUser", _s_set_IsMonthCardUser);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsUltraCardUser", _s_set_IsUltraCardUser);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "HasTodayMonthCardGet", _s_set_HasTodayMonthCardGet);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "HasTodayUltraCardGet", _s_set_HasTodayUltraCardGet);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsCardOpen", _s_set_IsCardOpen);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "MonthCardEndDate", _s_set_MonthCardEndDate);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "MonthCardDailyReawrd", _s_set_MonthCardDailyReawrd);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UltraCardDailyReward", _s_set_UltraCardDailyReward);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "MonthCardPurchaseInfo", _s_set_MonthCardPurchaseInfo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UltraCardPurchaseInfo", _s_set_UltraCardPurchaseInfo);
			
			// All the null arguments mean no extra index or newindex fallbacks are installed, so
			// only the keys registered above resolve on an instance.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.MonthCardManager), L, translator, null, null,
			    null, null, null);

			// __CreateInstance becomes the handler when the class table is called from Lua; the
			// count 1 matches the single class-level entry registered next.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.MonthCardManager), L, __CreateInstance, 1, 0, 0);
			// Gives Lua scripts the System.Type of the wrapped class under the name
			// UnderlyingSystemType on the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.MonthCardManager));
			
			// Closes the class registration opened above; without it the class table is not
			// finished.
			Utils.EndClassRegister(typeof(IxdeZo.Data.MonthCardManager), L, translator);
        }

        /// <summary>
        /// The attribute marks the static method as callable from native Lua code, which AOT builds
        /// need; every callback in this class carries it for that reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			// The translator is needed both to push the new object and, on failure, nothing else,
			// so it is fetched before the try.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Only a stack of exactly one value is accepted: MonthCardManager() leaves one
                // value and builds an instance, while MonthCardManager(5) leaves two, skips this
                // branch and falls through to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    var gen_ret = new IxdeZo.Data.MonthCardManager();
                    // Push wraps the new C# object as a Lua value, and the return value 1 tells
                    // Lua that one result was left on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text carries
                // the exception type, message and C# stack trace after the prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check failed, so this message means a wrong
            // argument shape rather than a failure inside the constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.MonthCardManager constructor!");
            
        }
        
        
        /// <summary>
        /// Method callbacks follow one shape: slot 1 is the receiver of a colon call, any argument
        /// sits in slot 2, and the return value is the number of results pushed for Lua, which is
        /// zero for all of these void members.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj maps the userdata in slot 1 back to its C# object; for
            // mgr:InitEventListener() that is mgr, and the cast assumes the receiver really is a
            // MonthCardManager.
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
		    try {
            
			
            {
            
                gen_to_be_invoked.InitEventListener(  );
                
                
                
                // Zero results means the Lua call expression yields nothing, so local x =
                // mgr:InitEventListener() leaves x nil.
                return 0;
            }
            
        }
        catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Same shape as InitEventListener: no arguments beyond the receiver and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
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
        /// Same shape as InitEventListener: no arguments beyond the receiver and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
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
        /// Unlike the parameterless callbacks, this one reads an argument, so a Lua call
        /// mgr:HandleLoginOrRefreshEvent(data) puts mgr in slot 1 and data in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HandleLoginOrRefreshEvent(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
		    try {
            
			
            {
                // GetObject converts the Lua value in slot 2 to the requested JsonData type before
                // the cast; a value the translator cannot turn into JsonData makes this line or
                // the cast fail, and the catch below reports it to Lua.
                LitJson.JsonData gen_param_data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                // The argument is read fully before the call, so a bad argument stops the callback
                // before HandleLoginOrRefreshEvent runs.
                gen_to_be_invoked.HandleLoginOrRefreshEvent( gen_param_data );
                
                
                
                return 0;
            }
            
        }
        catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Same shape as InitEventListener: the receiver is the only stack value used and nothing
        /// is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartPurchaseMonthCard(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
		    try {
            
			
            {
            
                gen_to_be_invoked.StartPurchaseMonthCard(  );
                
                
                
                return 0;
            }
            
        }
        catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Same shape as InitEventListener: the receiver is the only stack value used and nothing
        /// is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartGetTodayMonthCard(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
		    try {
            
			
            {
            
                gen_to_be_invoked.StartGetTodayMonthCard(  );
                
                
                
                return 0;
            }
            
        }
        catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Same shape as InitEventListener: the receiver is the only stack value used and nothing
        /// is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartGetTodayUltraCard(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
		    try {
            
			
            {
            
                gen_to_be_invoked.StartGetTodayUltraCard(  );
                
                
                
                return 0;
            }
            
        }
        catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes its JsonData argument from slot 2 in the same way as HandleLoginOrRefreshEvent.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTodayMonthCardReward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
		    try {
            
			
            {
                // Conversion happens before the member call, so a failed conversion is reported as
                // a Lua error and the reward method is not entered.
                LitJson.JsonData gen_param_data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.GetTodayMonthCardReward( gen_param_data );
                
                
                
                return 0;
            }
            
        }
        catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes its JsonData argument from slot 2 in the same way as HandleLoginOrRefreshEvent.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTodayUltraCardReward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
		    try {
            
			
            {
                LitJson.JsonData gen_param_data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                gen_to_be_invoked.GetTodayUltraCardReward( gen_param_data );
                
                
                
                return 0;
            }
            
        }
        catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Same shape as InitEventListener: the receiver is the only stack value used and nothing
        /// is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartPurchaseUltraCard(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
		    try {
            
			
            {
            
                gen_to_be_invoked.StartPurchaseUltraCard(  );
                
                
                
                return 0;
            }
            
        }
        catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Getter callbacks read the instance from slot 1, push the property value and return 1, so
        /// a Lua read such as local v = mgr.IsMonthCardUser yields exactly one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsMonthCardUser(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                // lua_pushboolean hands the bool to Lua as a native boolean, so Lua tests it
                // directly with if mgr.IsMonthCardUser then.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsMonthCardUser);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return sits after the try, so it is reached only when the push succeeded; on an
            // exception the catch has already returned.
            return 1;
        }
        
        /// <summary>
        /// Same shape as the IsMonthCardUser getter, pushing a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsUltraCardUser(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsUltraCardUser);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CurrentUserType has a getter here but no setter in __Register, so Lua can read it but
        /// cannot assign it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentUserType(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                // The value goes through the translator's PushIxdeZoDataPrivilegeType helper
                // rather than lua_pushboolean or the generic Push, because its type is
                // IxdeZo.Data.PrivilegeType.
                translator.PushIxdeZoDataPrivilegeType(L, gen_to_be_invoked.CurrentUserType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape as the IsMonthCardUser getter, pushing a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasTodayMonthCardGet(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasTodayMonthCardGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape as the IsMonthCardUser getter, pushing a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasTodayUltraCardGet(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasTodayUltraCardGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape as the IsMonthCardUser getter, pushing a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsCardOpen(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCardOpen);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The end date is a System.DateTime, so it is handed to the generic translator Push
        /// instead of a primitive push call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonthCardEndDate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                // Whatever Lua receives here is what the matching setter expects back in slot 2,
                // so reading the value and assigning it again goes through the same translator
                // conversion.
                translator.Push(L, gen_to_be_invoked.MonthCardEndDate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the reward list object through the translator; the list is passed as a single
        /// value, not expanded into Lua results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonthCardDailyReawrd(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MonthCardDailyReawrd);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape as the MonthCardDailyReawrd getter, pushing the list as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UltraCardDailyReward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UltraCardDailyReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the CardPurchaseInfo object through the translator as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonthCardPurchaseInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MonthCardPurchaseInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape as the MonthCardPurchaseInfo getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UltraCardPurchaseInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UltraCardPurchaseInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter callbacks read the instance from slot 1 and the new value from slot 2, assign the
        /// property and return 0, since an assignment in Lua expects no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsMonthCardUser(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: nil and false give false and every other
                // value gives true, so mgr.IsMonthCardUser = 0 stores true and mgr.IsMonthCardUser
                // = nil stores false.
                gen_to_be_invoked.IsMonthCardUser = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the assignment finished; a failure returns through the catch
            // instead.
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 with the same Lua truth rules as the IsMonthCardUser setter, so any
        /// non-nil, non-false value stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsUltraCardUser(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsUltraCardUser = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 with the same Lua truth rules as the IsMonthCardUser setter, so any
        /// non-nil, non-false value stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HasTodayMonthCardGet(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HasTodayMonthCardGet = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 with the same Lua truth rules as the IsMonthCardUser setter, so any
        /// non-nil, non-false value stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HasTodayUltraCardGet(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HasTodayUltraCardGet = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 with the same Lua truth rules as the IsMonthCardUser setter, so
        /// assigning a string or a number opens the card as well.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsCardOpen(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsCardOpen = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The DateTime is read into a local first and only then assigned, so the property keeps
        /// its old value if conversion from slot 2 throws.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MonthCardEndDate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                // The out-parameter Get overload fills the struct from slot 2; this is the
                // counterpart of the generic Push used by the MonthCardEndDate getter.
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MonthCardEndDate = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The list is converted from slot 2 in one step; if conversion or the cast fails, the
        /// exception is raised before the assignment, so the property is left as it was.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MonthCardDailyReawrd(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                // GetObject is asked for List<CommonRewardData> explicitly, so the translator
                // converts the Lua value to that exact type and the cast then checks it.
                gen_to_be_invoked.MonthCardDailyReawrd = (System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion path as the MonthCardDailyReawrd setter, writing to UltraCardDailyReward
        /// instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UltraCardDailyReward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UltraCardDailyReward = (System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Slot 2 is converted to CardPurchaseInfo before the assignment, so a failed conversion
        /// leaves the current purchase info in place.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MonthCardPurchaseInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                // The requested type and the cast both name CardPurchaseInfo, so a Lua value the
                // translator maps to another type is rejected here rather than stored.
                gen_to_be_invoked.MonthCardPurchaseInfo = (IxdeZo.Data.CardPurchaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.CardPurchaseInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion path as the MonthCardPurchaseInfo setter, writing to
        /// UltraCardPurchaseInfo instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UltraCardPurchaseInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MonthCardManager gen_to_be_invoked = (IxdeZo.Data.MonthCardManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UltraCardPurchaseInfo = (IxdeZo.Data.CardPurchaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.CardPurchaseInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
