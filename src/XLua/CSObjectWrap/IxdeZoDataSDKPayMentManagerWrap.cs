/*
 * Exposes the IxdeZo.Data.SDKPayMentManager class to Lua through xLua. __Register builds two
 * things: an instance table with thirteen methods, four property getters and two property setters,
 * and a class table whose call creates a new manager. Each callback takes the same path. It looks
 * up the ObjectTranslator for the Lua state, reads the managed receiver from stack slot 1,
 * converts the later slots to C# arguments, calls the member and pushes any result back. A managed
 * exception is turned into a Lua error carrying the exception text, so Lua code can trap it with
 * pcall instead of crashing the host.
 */
using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks plus an empty constructor and keeps no state of its own, so
    /// every callback acts on whatever manager object Lua passes in slot 1.
    /// </summary>
    public class IxdeZoDataSDKPayMentManagerWrap
    {
        public IxdeZoDataSDKPayMentManagerWrap()
        {
        }
        /// <summary>
        /// Must run for a Lua state before scripts touch the type. Instance members are registered
        /// between BeginObjectRegister and EndObjectRegister, and then the class table is built
        /// between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 13, 4 and 2 match the metamethod, method, getter and setter
            // registrations below, so adding or removing a member means changing the matching
            // count here too.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.SDKPayMentManager), L, objectTranslator, 0, 13, 4, 2, -1);
            // The string is the name Lua scripts use, so renaming it breaks existing Lua calls
            // even if the C# method stays the same.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPurchase", _m_StartPurchase);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendMsgToSDK", _m_SendMsgToSDK);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMsgFromSDK", _m_GetMsgFromSDK);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoPurchaseCallBack", _m_GoPurchaseCallBack);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleCardPurchase", _m_HandleCardPurchase);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SumUpData", _m_SumUpData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleMailDealMails", _m_HandleMailDealMails);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveTempPurchaseData", _m_SaveTempPurchaseData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadTempPurchaseData", _m_LoadTempPurchaseData);
            // HavePurchase and AccountTotalMoney get no setter entry below, so Lua can read them
            // but not assign them.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HavePurchase", _g_get_HavePurchase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AccountTotalMoney", _g_get_AccountTotalMoney);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPurchaseOpen", _g_get_IsPurchaseOpen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllPurchaseList", _g_get_AllPurchaseList);
            // Only these two properties can be assigned from Lua; each setter reads the new value
            // from slot 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsPurchaseOpen", _s_set_IsPurchaseOpen);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllPurchaseList", _s_set_AllPurchaseList);
            Utils.EndObjectRegister(typeof(IxdeZo.Data.SDKPayMentManager), L, objectTranslator, null, null, null, null, null);
            // __CreateInstance becomes the constructor. The 1, 0, 0 counts cover the single class
            // field registered next and no static getters or setters.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.SDKPayMentManager), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            // Lets Lua read the System.Type of the manager from the class table.
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.SDKPayMentManager));
            Utils.EndClassRegister(typeof(IxdeZo.Data.SDKPayMentManager), L, objectTranslator);
        }
        /// <summary>
        /// Runs when Lua calls the class table. The class table itself sits in slot 1, so a plain
        /// call with no arguments gives a stack height of exactly 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                // Only the no-argument form is accepted; for example a call with one extra
                // argument gives height 2 and falls through to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    IxdeZo.Data.SDKPayMentManager o = new IxdeZo.Data.SDKPayMentManager();
                    // Pushes the new manager onto the Lua stack, and the returned 1 tells Lua one
                    // value is the result.
                    objectTranslator.Push(L, o);
                    result = 1;
                    return result;
                }
            }
            catch (Exception arg)
            {
                // A constructor failure is reported as a Lua error whose message starts with "c#
                // exception:" followed by the exception text.
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
                return result;
            }
            // Reached only when the argument count check failed, not when construction threw.
            result = LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.SDKPayMentManager constructor!");
            return result;
        }
        /// <summary>
        /// Calls InitEventListener with no arguments beyond the receiver and returns nothing to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitEventListener(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, as in a colon call like mgr:InitEventListener(). This
            // lookup sits outside the try block, unlike in the property callbacks.
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                sDKPayMentManager.InitEventListener();
                // The int returned from each callback is the number of values left on the stack
                // for Lua; 0 means the Lua call yields nothing.
                result = 0;
            }
            catch (Exception arg)
            {
                // Converts any exception thrown by the manager into a Lua error, so the managed
                // exception does not escape across the native boundary.
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                // lua_tostring turns a Lua number into its string form, so Register(42) from Lua
                // passes "42".
                string name = LuaDLL.Lua.lua_tostring(L, 2);
                sDKPayMentManager.Register(name);
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Obsolete(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                sDKPayMentManager.Obsolete();
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_EventHandler(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                string eventName = LuaDLL.Lua.lua_tostring(L, 2);
                // The ObjectTranslator converts whatever Lua value sits in slot 3 to a Hashtable
                // before the call.
                System.Collections.Hashtable args = (System.Collections.Hashtable)objectTranslator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                sDKPayMentManager.EventHandler(eventName, args);
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_StartPurchase(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                // Any conversion failure thrown here is caught below and raised as a Lua error.
                IxdeZo.Data.PurchaseBaseInfo purchaseInfo = (IxdeZo.Data.PurchaseBaseInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.PurchaseBaseInfo));
                sDKPayMentManager.StartPurchase(purchaseInfo);
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SendMsgToSDK(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                IxdeZo.Data.SDKPaymentInfo info = (IxdeZo.Data.SDKPaymentInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.SDKPaymentInfo));
                sDKPayMentManager.SendMsgToSDK(info);
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetMsgFromSDK(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                string msg = LuaDLL.Lua.lua_tostring(L, 2);
                sDKPayMentManager.GetMsgFromSDK(msg);
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GoPurchaseCallBack(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                string orderID = LuaDLL.Lua.lua_tostring(L, 2);
                sDKPayMentManager.GoPurchaseCallBack(orderID);
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_HandleCardPurchase(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                LitJson.JsonData Params = (LitJson.JsonData)objectTranslator.GetObject(L, 2, typeof(LitJson.JsonData));
                sDKPayMentManager.HandleCardPurchase(Params);
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SumUpData(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                sDKPayMentManager.SumUpData();
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_HandleMailDealMails(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                sDKPayMentManager.HandleMailDealMails();
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SaveTempPurchaseData(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                // Slot order matches the Lua call order, so mgr:SaveTempPurchaseData(a, b) passes
                // a as orderID and b as verifyResult.
                string orderID = LuaDLL.Lua.lua_tostring(L, 2);
                string verifyResult = LuaDLL.Lua.lua_tostring(L, 3);
                sDKPayMentManager.SaveTempPurchaseData(orderID, verifyResult);
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadTempPurchaseData(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
            int result;
            try
            {
                sDKPayMentManager.LoadTempPurchaseData();
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HavePurchase(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean, and the returned 1 tells Lua one value is the
                // property's value.
                LuaDLL.Lua.lua_pushboolean(L, sDKPayMentManager.HavePurchase);
                result = 1;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AccountTotalMoney(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
                // xlua_pushinteger hands Lua an integer value rather than a float.
                LuaDLL.Lua.xlua_pushinteger(L, sDKPayMentManager.AccountTotalMoney);
                result = 1;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsPurchaseOpen(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, sDKPayMentManager.IsPurchaseOpen);
                result = 1;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AllPurchaseList(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
                // A single value is pushed, so the callback returns 1.
                objectTranslator.Push(L, sDKPayMentManager.AllPurchaseList);
                result = 1;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_IsPurchaseOpen(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
                // Uses Lua truthiness: only nil and false give false, so assigning 0 or "" from
                // Lua sets the property to true.
                sDKPayMentManager.IsPurchaseOpen = LuaDLL.Lua.lua_toboolean(L, 2);
                // Setters leave nothing on the stack, hence 0.
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllPurchaseList(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            int result;
            try
            {
                IxdeZo.Data.SDKPayMentManager sDKPayMentManager = (IxdeZo.Data.SDKPayMentManager)objectTranslator.FastGetCSObj(L, 1);
                // Converts the Lua value in slot 2 to a Dictionary keyed by string with
                // PurchaseBaseInfo values before assigning it.
                sDKPayMentManager.AllPurchaseList = (Dictionary<string, IxdeZo.Data.PurchaseBaseInfo>)objectTranslator.GetObject(L, 2, typeof(Dictionary<string, IxdeZo.Data.PurchaseBaseInfo>));
                result = 0;
            }
            catch (Exception arg)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + arg);
            }
            return result;
        }
    }
}
