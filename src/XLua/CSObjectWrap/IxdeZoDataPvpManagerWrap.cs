/*
 * Exposes the game's PvpManager to Lua scripts through the xLua bridge, so Lua code can construct
 * it, call its thirteen instance methods and read or write its reward, time and list properties.
 * __Register binds each Lua-visible name to one of the static callbacks below. Every callback
 * follows the same path: it looks up the ObjectTranslator for the calling Lua state, takes the
 * target object from stack slot 1, converts any further slots to C# values, invokes the member and
 * pushes any result back. A C# exception caught inside a callback's try block is reported to Lua
 * as an error carrying "c# exception:" and the exception text.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    
    
    /// <summary>
    /// Holds no fields; every binding goes through the static members, and the public constructor
    /// does nothing.
    /// </summary>
    public class IxdeZoDataPvpManagerWrap {
        
        public IxdeZoDataPvpManagerWrap() {
        }
        
        /// <summary>
        /// Lua can only reach the PvpManager members registered here. Instance members are
        /// registered first, bracketed by BeginObjectRegister and EndObjectRegister, and then the
        /// class table is registered between BeginClassRegister and EndClassRegister; each Begin
        /// must be paired with its End around its registrations.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            // The translator converts between C# objects and Lua values for this state; each
            // callback below looks it up again from L rather than keeping it in a field.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 13, 7 and 6 equal the numbers of metamethods, methods, getters and
            // setters registered before EndObjectRegister below; when an entry is added or removed
            // here the matching count has to change with it.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.PvpManager), L, translator, 0, 13, 7, 6, -1);
            // The string is the Lua-visible name, and the callback's stack layout mirrors the C#
            // signature, so a Lua call such as manager:StartPvp(info) arrives with manager in slot
            // 1 and info in slot 2.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", ___m_Register);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", ___m_Obsolete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", ___m_EventHandler);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", ___m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", ___m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnServerMessage", ___m_OnServerMessage);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleLoginOrRefreshEvent", ___m_HandleLoginOrRefreshEvent);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterPvp", ___m_EnterPvp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshPvpList", ___m_RefreshPvpList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPvp", ___m_StartPvp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndPvp", ___m_EndPvp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPvpRecord", ___m_GetPvpRecord);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPvpRank", ___m_GetPvpRank);
            // Seven getters are registered but only six setters: CurrentOpponent has no setter
            // entry, so through this binding Lua can read it but cannot assign it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PvpRankTime", get_PvpRankTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentOpponent", get_CurrentOpponent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RankRewardDiamond", get_RankRewardDiamond);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RankReawerdHonour", get_RankReawerdHonour);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OpponentList", get_OpponentList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RankList", get_RankList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RecordList", get_RecordList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PvpRankTime", set_PvpRankTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RankRewardDiamond", set_RankRewardDiamond);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RankReawerdHonour", set_RankReawerdHonour);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OpponentList", set_OpponentList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RankList", set_RankList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RecordList", set_RecordList);
            Utils.EndObjectRegister(typeof(IxdeZo.Data.PvpManager), L, translator, null, null, null, null, null);

            // __CreateInstance is the constructor Lua calls on the class; the 1 matches the single
            // class field registered on the next line, and the two zeros mean no static getters or
            // setters.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.PvpManager), L, __CreateInstance, 1, 0, 0);
            // Puts the C# Type object on the class table under UnderlyingSystemType, so Lua can
            // obtain typeof(PvpManager) from it.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.PvpManager));
            Utils.EndClassRegister(typeof(IxdeZo.Data.PvpManager), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The class itself occupies slot 1, so a stack depth of exactly 1 means no
                // constructor arguments were given; any other count, for example PvpManager(5)
                // with depth 2, skips this block and reaches the error at the end.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    IxdeZo.Data.PvpManager gen_ret = new IxdeZo.Data.PvpManager();
                    // Push hands the new object to Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return statement
                // only satisfies the callback's int signature.
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached only when the argument count is wrong; the message names the constructor so
            // the Lua error points at the bad call.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.PvpManager constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 must hold the PvpManager, so Lua has to call manager:Register(name) with a
            // colon; manager.Register(name) shifts every argument down one slot.
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                // lua_tostring turns a Lua number into its string form and yields null for nil,
                // tables and other non-string values, so Register can receive null.
                string _className = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                gen_to_be_invoked.Register(_className);
                // Nothing is pushed, so returning 0 leaves the Lua caller with no return value.
                return 0;
            }
            catch (System.Exception gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error carries
                // the exception type, message and C# stack trace; every method callback below
                // reports failures the same way.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_Obsolete(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                gen_to_be_invoked.Obsolete();
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_EventHandler(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                string _eventName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                // Slot 3 is converted to a Hashtable by the translator; the event name from slot 2
                // and this table go unchanged to PvpManager.EventHandler.
                System.Collections.Hashtable _dataHt = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                gen_to_be_invoked.EventHandler(_eventName, _dataHt);
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_InitNewHeroData(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                gen_to_be_invoked.InitNewHeroData();
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_InitEventListener(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                gen_to_be_invoked.InitEventListener();
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_OnServerMessage(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                string _msgName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                // Slot 3 must hold a value the translator can turn into a LitJson JsonData; both
                // the message name and this payload go straight to PvpManager.OnServerMessage.
                LitJson.JsonData _resultData = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                gen_to_be_invoked.OnServerMessage(_msgName, _resultData);
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_HandleLoginOrRefreshEvent(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                // Unlike OnServerMessage, this takes only the JsonData payload, so it is read from
                // slot 2 rather than slot 3.
                LitJson.JsonData _resultData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                gen_to_be_invoked.HandleLoginOrRefreshEvent(_resultData);
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_EnterPvp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                gen_to_be_invoked.EnterPvp();
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_RefreshPvpList(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                gen_to_be_invoked.RefreshPvpList();
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_StartPvp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                // The opponent is read from slot 2 as a PvpSimpleInfo, the same element type held
                // by OpponentList and RankList, so an entry taken from either list through the
                // getters below matches this parameter type.
                IxdeZo.Data.PvpSimpleInfo _opponent = (IxdeZo.Data.PvpSimpleInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PvpSimpleInfo));
                gen_to_be_invoked.StartPvp(_opponent);
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_EndPvp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                // EndPvp takes a PvpHeroInfo from slot 2, a different type from the PvpSimpleInfo
                // that StartPvp takes, followed by the result flag in slot 3.
                IxdeZo.Data.PvpHeroInfo _opponentHeroInfo = (IxdeZo.Data.PvpHeroInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.PvpHeroInfo));
                // lua_toboolean follows Lua truth rules: only nil and false give false, so passing
                // 0 still counts as true, and a missing third argument reads as nil and gives
                // false.
                bool _isWin = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
                gen_to_be_invoked.EndPvp(_opponentHeroInfo, _isWin);
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_GetPvpRecord(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                // The wrapper pushes nothing, so Lua sees no return value from this call.
                gen_to_be_invoked.GetPvpRecord();
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int ___m_GetPvpRank(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
            try {
                gen_to_be_invoked.GetPvpRank();
                return 0;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_PvpRankTime(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // In getters and setters the object lookup sits inside the try, so a failure there
                // is also reported to Lua as an error.
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PvpRankTime);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Each getter pushes exactly one value and so returns 1; the setters below return 0.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_CurrentOpponent(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentOpponent);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_RankRewardDiamond(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                // The int is pushed as a native Lua integer, so Lua receives a plain number,
                // unlike PvpRankTime, CurrentOpponent and the lists, which go through
                // translator.Push.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.RankRewardDiamond);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_RankReawerdHonour(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.RankReawerdHonour);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_OpponentList(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                // Pushes the List through the translator's general path, the same way
                // CurrentOpponent is pushed, rather than as a Lua primitive.
                translator.Push(L, gen_to_be_invoked.OpponentList);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_RankList(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RankList);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int get_RecordList(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RecordList);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int set_PvpRankTime(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value because slot 1 holds the object; translator.Get fills
                // gen_value as a DateTime through its out parameter before the assignment.
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.PvpRankTime = gen_value;
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int set_RankRewardDiamond(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as an integer and the cast fits it to the property's
                // int type; a Lua assignment such as manager.RankRewardDiamond = 50 stores 50.
                gen_to_be_invoked.RankRewardDiamond = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int set_RankReawerdHonour(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                // Uses the same integer path as RankRewardDiamond; the Lua-visible name is spelled
                // exactly as the property, RankReawerdHonour.
                gen_to_be_invoked.RankReawerdHonour = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int set_OpponentList(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to List<PvpSimpleInfo>, and the assignment replaces the
                // manager's whole list reference rather than merging entries into the existing
                // list.
                gen_to_be_invoked.OpponentList = (System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>));
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int set_RankList(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RankList = (System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PvpSimpleInfo>));
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int set_RecordList(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.PvpManager gen_to_be_invoked = (IxdeZo.Data.PvpManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to List<PvpRecordInfo>, a different element type from the
                // PvpSimpleInfo lists behind OpponentList and RankList.
                gen_to_be_invoked.RecordList = (System.Collections.Generic.List<IxdeZo.Data.PvpRecordInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PvpRecordInfo>));
            }
            catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua the assignment produced no values.
            return 0;
        }
    }
}
