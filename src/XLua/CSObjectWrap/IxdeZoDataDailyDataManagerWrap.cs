/*
 * Exposes DailyDataManager to Lua through xLua. __Register binds a C# callback to each method,
 * readable member and writable field, and adds a constructor and the UnderlyingSystemType class
 * field. Each callback finds the ObjectTranslator for the Lua state and takes the manager from
 * stack slot 1 and any argument from slot 2. It then calls the C# member and returns how many
 * values it pushed. Exceptions become Lua errors carrying the exception text. Computed allowances
 * are registered only as getters, so Lua can read them but has no setter for them.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using IxdeZo.Data;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataDailyDataManagerWrap
    {
        /// <summary>
        /// Must run before Lua uses a DailyDataManager. It fills the name-to-callback tables that
        /// the wrappers below are reached through.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The callbacks are static and receive only the state pointer, so each one repeats
            // this translator lookup.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DailyDataManager);
            // The 9, 27 and 18 equal the method, getter and setter registrations that follow.
            // Adding or removing a registration means changing the matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 9, 27, 18, -1);

            // Methods are registered under their C# names. Each wrapper reads the manager from
            // slot 1, so Lua passes the instance first, as colon-call syntax does, e.g.
            // manager:Save().
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetDailyData", _m_ResetDailyData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServerData", _m_LoadServerData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PurchaseTimes", _m_PurchaseTimes);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsRefreshTimeAvailable", _m_IsRefreshTimeAvailable);

            // Getters cover both stored fields and computed members. PrivilegeData and the
            // computed LeftXxx properties are worked out again on every read from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrivilegeData", _g_get_PrivilegeData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftStageRushTime", _g_get_LeftStageRushTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftDungeonStageRushTime", _g_get_LeftDungeonStageRushTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftPvpRushTime", _g_get_LeftPvpRushTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StageRushBuyTime_Num", _g_get_StageRushBuyTime_Num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftStageRushBuyTime", _g_get_LeftStageRushBuyTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DungeonStageRushBuyTime_Num", _g_get_DungeonStageRushBuyTime_Num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftDungeonStageRushBuyTime", _g_get_LeftDungeonStageRushBuyTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PvpBuyTimes_Num", _g_get_PvpBuyTimes_Num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftPvpBuyTime", _g_get_LeftPvpBuyTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BlackStoreTimes_Num", _g_get_BlackStoreTimes_Num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftBlackStoreTime", _g_get_LeftBlackStoreTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BuildTime_Num", _g_get_BuildTime_Num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftBuildTime", _g_get_LeftBuildTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FastFightTime_Num", _g_get_FastFightTime_Num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftFastFightTime", _g_get_LeftFastFightTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PurchaseGoldTime_Num", _g_get_PurchaseGoldTime_Num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftPurchaseGoldTime", _g_get_LeftPurchaseGoldTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RefreshPetTime_num", _g_get_RefreshPetTime_num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetDrawingOnceTimes", _g_get_PetDrawingOnceTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DressStoreRefreshTime", _g_get_DressStoreRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildTaskRefreshTimes", _g_get_GuildTaskRefreshTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftGuildStoreRefresh", _g_get_LeftGuildStoreRefresh);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildStoreRefreshTime", _g_get_GuildStoreRefreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyCommonData", _g_get_DailyCommonData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftFriCoinReceiveTime", _g_get_LeftFriCoinReceiveTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftFriCoinSendTime", _g_get_LeftFriCoinSendTime);

            // Only stored fields get setters. The nine computed members (PrivilegeData and eight
            // LeftXxx properties) appear among the getters but have no entry here.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftStageRushTime", _s_set_LeftStageRushTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftDungeonStageRushTime", _s_set_LeftDungeonStageRushTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftPvpRushTime", _s_set_LeftPvpRushTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StageRushBuyTime_Num", _s_set_StageRushBuyTime_Num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DungeonStageRushBuyTime_Num", _s_set_DungeonStageRushBuyTime_Num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PvpBuyTimes_Num", _s_set_PvpBuyTimes_Num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BlackStoreTimes_Num", _s_set_BlackStoreTimes_Num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BuildTime_Num", _s_set_BuildTime_Num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FastFightTime_Num", _s_set_FastFightTime_Num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PurchaseGoldTime_Num", _s_set_PurchaseGoldTime_Num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RefreshPetTime_num", _s_set_RefreshPetTime_num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetDrawingOnceTimes", _s_set_PetDrawingOnceTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DressStoreRefreshTime", _s_set_DressStoreRefreshTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuildTaskRefreshTimes", _s_set_GuildTaskRefreshTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuildStoreRefreshTime", _s_set_GuildStoreRefreshTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DailyCommonData", _s_set_DailyCommonData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftFriCoinReceiveTime", _s_set_LeftFriCoinReceiveTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftFriCoinSendTime", _s_set_LeftFriCoinSendTime);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 1 matches the single class field registered next. __CreateInstance is the
            // constructor Lua calls on the class.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            // Lets Lua read the System.Type of DailyDataManager from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with exactly one value on the stack builds a manager. Any other
                // count skips this block and reaches the invalid-arguments error. The new
                // manager's counters hold default values, and DailyCommonData is not assigned
                // until InitLocalData, ResetDailyData or Load runs.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DailyDataManager manager = new DailyDataManager();
                    // The new instance is pushed back to Lua, and the 1 is the number of results.
                    translator.Push(L, manager);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // An exception while constructing becomes a Lua error whose message includes the
                // exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.DailyDataManager constructor!");
        }

        // 方法

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_InitLocalData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // In every method wrapper, the slot-1 lookup sits outside the try. Only exceptions
            // from the manager call itself are turned into Lua errors.
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                // Returns 0 because InitLocalData gives Lua no value. The zeroed remaining counts
                // still need InitNewHeroData for a new player.
                manager.InitLocalData();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ResetDailyData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                // ResetDailyData zeroes the same counters as InitLocalData and replaces
                // DailyCommonData, and Lua receives no values.
                manager.ResetDailyData();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_InitNewHeroData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                // InitNewHeroData writes the fixed starting allowances. A later InitLocalData or
                // ResetDailyData sets them back to 0.
                manager.InitNewHeroData();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_InitEventListener(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                manager.InitEventListener();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Save(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                // Save hands the whole manager to DataManager under DailyDataKey. A failure inside
                // it reaches Lua as an error string.
                manager.Save();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Load(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                // Load copies each field from the stored instance into this same object, so a
                // manager reference Lua already holds shows the loaded values.
                manager.Load();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_LoadServerData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                // The second argument is converted to JsonData. If that yields null,
                // LoadServerData returns without changing anything.
                JsonData serverDataModel = (JsonData)translator.GetObject(L, 2, typeof(JsonData));
                manager.LoadServerData(serverDataModel);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PurchaseTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                PurchaseTimesType purchaseTimesType;
                // The enum comes from slot 2 through the translator's typed Get. PurchaseTimes
                // then adds one to the matching counter, and unlisted types change nothing.
                translator.Get<PurchaseTimesType>(L, 2, out purchaseTimesType);
                manager.PurchaseTimes(purchaseTimesType);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsRefreshTimeAvailable(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
            try
            {
                PurchaseTimesType purchaseTimesType;
                translator.Get<PurchaseTimesType>(L, 2, out purchaseTimesType);
                // Only pet refresh at 3 or more yields false. The boolean is pushed, and the 1
                // tells Lua one result came back.
                bool available = manager.IsRefreshTimeAvailable(purchaseTimesType);
                LuaAPI.lua_pushboolean(L, available);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        // 读取

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_PrivilegeData(IntPtr L)
        {
            // Unlike the method wrappers, every getter does its slot-1 lookup inside the try, and
            // each returns 1 after a successful push.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes the current VIP privilege object from LocalGameManager, read fresh on
                // each access. It may be null.
                translator.Push(L, manager.PrivilegeData);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftStageRushTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // The (object) cast sends the ObscuredInt through the translator's object
                // overload, as in every ObscuredInt getter below. InitNewHeroData seeds this field
                // with 3 and LoadServerData reads it from param2.
                translator.Push(L, (object)manager.LeftStageRushTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftDungeonStageRushTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Stored remaining dungeon-stage count, seeded with 3 and read from param3.
                translator.Push(L, (object)manager.LeftDungeonStageRushTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftPvpRushTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Stored remaining PVP count, seeded with 15 by InitNewHeroData and read from
                // param4.
                translator.Push(L, (object)manager.LeftPvpRushTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_StageRushBuyTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Used stage-purchase count. PurchaseTimes(PST_Stage) raises it by one, and param1
                // overwrites it from the server.
                translator.Push(L, (object)manager.StageRushBuyTime_Num);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftStageRushBuyTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Evaluates LeftStageRushBuyTime at this moment, which consults LocalGameManager's
                // privilege data. With no privilege data the pushed value is 0.
                translator.Push(L, (object)manager.LeftStageRushBuyTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_DungeonStageRushBuyTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Used dungeon-stage purchase count. PurchaseTimes(PST_DunStage) raises it, and
                // param10 overwrites it.
                translator.Push(L, (object)manager.DungeonStageRushBuyTime_Num);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftDungeonStageRushBuyTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes dungeonRushTimesMax minus the used count at call time, e.g. a cap of 4
                // and a count of 1 push 3.
                translator.Push(L, (object)manager.LeftDungeonStageRushBuyTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_PvpBuyTimes_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Used PVP purchase count. PurchaseTimes(PST_PVP) raises it, and LoadServerData
                // takes it from param7.
                translator.Push(L, (object)manager.PvpBuyTimes_Num);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftPvpBuyTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes VipPvpTimesMax minus PvpBuyTimes_Num. The result is not clamped and can
                // be negative.
                translator.Push(L, (object)manager.LeftPvpBuyTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_BlackStoreTimes_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Used black-store count. PurchaseTimes(PST_BlackStore) raises it, and param5
                // overwrites it.
                translator.Push(L, (object)manager.BlackStoreTimes_Num);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftBlackStoreTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes BarkShopTimesMax minus the black-store count, worked out on this read.
                translator.Push(L, (object)manager.LeftBlackStoreTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_BuildTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Used build count. No PurchaseTimes case touches it, so it changes only through
                // the resets, Load, LoadServerData (param14) or the setter below.
                translator.Push(L, (object)manager.BuildTime_Num);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftBuildTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes HomeTimesMax minus BuildTime_Num, e.g. 3 and 1 give 2.
                translator.Push(L, (object)manager.LeftBuildTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_FastFightTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Used fast-fight count, loaded from param15. Otherwise it changes only through
                // the resets, Load or its setter.
                translator.Push(L, (object)manager.FastFightTime_Num);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftFastFightTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes FastFightTimesMax minus the used fast-fight count, read at this moment.
                translator.Push(L, (object)manager.LeftFastFightTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_PurchaseGoldTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Used gold-purchase count. PurchaseTimes(PST_Gold) raises it, and param11
                // overwrites it.
                translator.Push(L, (object)manager.PurchaseGoldTime_Num);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftPurchaseGoldTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes VipPurchaseTimesMax minus PurchaseGoldTime_Num, both read at this moment.
                translator.Push(L, (object)manager.LeftPurchaseGoldTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_RefreshPetTime_num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pet refresh count: the value IsRefreshTimeAvailable compares with 3.
                // PurchaseTimes(PST_PetRefresh) raises it.
                translator.Push(L, (object)manager.RefreshPetTime_num);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_PetDrawingOnceTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pet drawing count. PurchaseTimes(PST_PetDrawing) raises it, and param9
                // overwrites it.
                translator.Push(L, (object)manager.PetDrawingOnceTimes);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_DressStoreRefreshTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Dress store refresh count. PurchaseTimes(PST_DressStore) raises it, and param6
                // overwrites it.
                translator.Push(L, (object)manager.DressStoreRefreshTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GuildTaskRefreshTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Guild task refresh count, loaded from param13. PurchaseTimes has no case for it.
                translator.Push(L, (object)manager.GuildTaskRefreshTimes);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftGuildStoreRefresh(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes 3 minus GuildStoreRefreshTime. The cap is fixed in C#, not read from
                // privilege data.
                translator.Push(L, (object)manager.LeftGuildStoreRefresh);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_GuildStoreRefreshTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Guild store refresh count, loaded from param16. LeftGuildStoreRefresh subtracts
                // it from 3.
                translator.Push(L, (object)manager.GuildStoreRefreshTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_DailyCommonData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Pushes the DailyCommonData value without an object cast. InitLocalData and
                // ResetDailyData assign a new one, and Load takes the stored one.
                translator.Push(L, manager.DailyCommonData);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftFriCoinReceiveTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Remaining friend-coin receive count. InitNewHeroData seeds it with 5, and
                // param18 overwrites it.
                translator.Push(L, (object)manager.LeftFriCoinReceiveTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LeftFriCoinSendTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Remaining friend-coin send count. InitNewHeroData seeds it with 5, and param19
                // overwrites it.
                translator.Push(L, (object)manager.LeftFriCoinSendTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        // 写入

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_LeftStageRushTime(IntPtr L)
        {
            // Each setter converts slot 2 to ObscuredInt through the translator and assigns the
            // field directly, without the ObscuredTypesHelper.SetValue path LoadServerData uses.
            // It returns 0 because nothing is pushed.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // A value written here lasts until the next reset, Load, LoadServerData (param2)
                // or InitNewHeroData.
                manager.LeftStageRushTime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_LeftDungeonStageRushTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Replaced again by ResetDailyData, Load, param3 in LoadServerData, or
                // InitNewHeroData, which restores 3.
                manager.LeftDungeonStageRushTime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_LeftPvpRushTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Sets the stored remaining PVP count. InitNewHeroData would put it back to 15,
                // and a reset to 0.
                manager.LeftPvpRushTime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_StageRushBuyTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Changing the used stage-purchase count moves LeftStageRushBuyTime the other way.
                // With cap 5, raising the count from 1 to 2 lowers the remaining count from 4 to
                // 3.
                manager.StageRushBuyTime_Num = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_DungeonStageRushBuyTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // The new count feeds straight into LeftDungeonStageRushBuyTime on its next read.
                manager.DungeonStageRushBuyTime_Num = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_PvpBuyTimes_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // The new count feeds straight into LeftPvpBuyTime on its next read.
                manager.PvpBuyTimes_Num = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_BlackStoreTimes_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // The new count feeds into LeftBlackStoreTime. PurchaseTimes(PST_BlackStore) later
                // adds one to whatever is written here.
                manager.BlackStoreTimes_Num = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_BuildTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Apart from Load and LoadServerData, this setter is the only path in this code
                // that raises BuildTime_Num, because PurchaseTimes has no case for it.
                manager.BuildTime_Num = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_FastFightTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // As with builds, fast fights have no PurchaseTimes case, so their count changes
                // here or through Load, LoadServerData and the resets.
                manager.FastFightTime_Num = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_PurchaseGoldTime_Num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // The new count feeds into LeftPurchaseGoldTime. No range check is made, so a
                // value above the cap makes that property negative.
                manager.PurchaseGoldTime_Num = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_RefreshPetTime_num(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Setting 3 or more makes IsRefreshTimeAvailable(PST_PetRefresh) return false.
                // Setting it below 3 makes it return true again.
                manager.RefreshPetTime_num = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_PetDrawingOnceTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Pet drawing count is stored as given. IsRefreshTimeAvailable returns true for
                // this type whatever the value.
                manager.PetDrawingOnceTimes = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_DressStoreRefreshTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Stored as given. PurchaseTimes(PST_DressStore) later adds one to the value
                // written here.
                manager.DressStoreRefreshTime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_GuildTaskRefreshTimes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Guild task refresh count, stored as given with no range check.
                manager.GuildTaskRefreshTimes = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_GuildStoreRefreshTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Setting 3 makes LeftGuildStoreRefresh 0, and higher values make it negative.
                manager.GuildStoreRefreshTime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_DailyCommonData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                // Replaces DailyCommonData with the object in slot 2, read with GetObject rather
                // than the typed Get used for ObscuredInt. LoadServerData later calls into
                // whatever is stored here.
                manager.DailyCommonData = (DailyCommonData)translator.GetObject(L, 2, typeof(DailyCommonData));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_LeftFriCoinReceiveTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Remaining friend-coin receive count, stored as given. ResetDailyData sets it to
                // 0 and InitNewHeroData to 5.
                manager.LeftFriCoinReceiveTime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_LeftFriCoinSendTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DailyDataManager manager = (DailyDataManager)translator.FastGetCSObj(L, 1);
                ObscuredInt value;
                translator.Get<ObscuredInt>(L, 2, out value);
                // Remaining friend-coin send count, stored as given. InitNewHeroData sets 5,
                // ResetDailyData sets 0, and LoadServerData reads param19.
                manager.LeftFriCoinSendTime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
