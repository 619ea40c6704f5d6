/*
 * Exposes ChestTaskInfo to Lua scripts through xLua. __Register builds the type's Lua metatable
 * from four instance methods, one read-only getter and a constructor entry, so it must run before
 * any script touches the type. Each callback follows the same pattern: find the ObjectTranslator
 * bound to the Lua state, read self or arguments off the stack, call the C# member, and push the
 * result. C# exceptions come back to Lua as errors carrying the exception text.
 */
using System;
using UnityEngine;
using IxdeZo;
using XLua;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua {
    namespace CSObjectWrap {
        public class IxdeZoDataChestTaskInfoWrap {
            public IxdeZoDataChestTaskInfoWrap() {
            }

            public static void __Register(IntPtr L) {
                ObjectTranslator obj = ObjectTranslatorPool.Instance.Find(L);
                // The trailing counts (0 metamethods, 4 methods, 1 getter, 0 setters) match the
                // registrations below and should be kept in step when a member is added or
                // removed.
                Utils.BeginObjectRegister(typeof(IxdeZo.Data.ChestTaskInfo), L, obj, 0, 4, 1, 0);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshData", _m_RefreshData);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetChestSaveData", _m_GetChestSaveData);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCopy", _m_GetCopy);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "FinishTask", _m_FinishTask);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskSource", _g_get_TaskSource);

                Utils.EndObjectRegister(typeof(IxdeZo.Data.ChestTaskInfo), L, obj, null, null, null, null, null);
                // Routes the class table's constructor call to __CreateInstance. The single class
                // field declared here is UnderlyingSystemType, registered just below.
                Utils.BeginClassRegister(typeof(IxdeZo.Data.ChestTaskInfo), L, __CreateInstance, 1, 0, 0);
                Utils.RegisterObject(L, obj, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ChestTaskInfo));

                Utils.EndClassRegister(typeof(IxdeZo.Data.ChestTaskInfo), L, obj);
            }

            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int __CreateInstance(IntPtr L) {

                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                try {
                    // Slot 1 holds the class table being called, so a single constructor argument
                    // makes the stack height 2.
                    if (LuaAPI.lua_gettop(L) == 2 &&
                        translator.Assignable<IxdeZo.Data.ChestTaskData>(L, 2)) {
                        IxdeZo.Data.ChestTaskData _chestTaskData =
                            (IxdeZo.Data.ChestTaskData) translator.GetObject(L, 2, typeof(IxdeZo.Data.ChestTaskData));
                        var gen_ret = new IxdeZo.Data.ChestTaskInfo(_chestTaskData);
                        translator.Push(L, gen_ret);
                        return 1;
                    }

                    if (LuaAPI.lua_gettop(L) == 2 &&
                        translator.Assignable<IxdeZo.Data.ChestTaskSaveData>(L, 2)) {
                        IxdeZo.Data.ChestTaskSaveData _info =
                            (IxdeZo.Data.ChestTaskSaveData) translator.GetObject(L, 2,
                                typeof(IxdeZo.Data.ChestTaskSaveData));
                        var gen_ret = new IxdeZo.Data.ChestTaskInfo(_info);
                        translator.Push(L, gen_ret);
                        return 1;
                    }
                }
                catch (System.Exception gen_e) {
                    // luaL_error raises a Lua error and does not return normally; the return only
                    // satisfies the callback signature.
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }

                // Reached for any other argument count or type, since neither overload branch
                // returned.
                return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.ChestTaskInfo constructor!");
            }

            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int _m_RefreshData(IntPtr L) {
                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver from a colon call such as info:RefreshData(t).
                IxdeZo.Data.ChestTaskInfo gen_to_be_invoked =
                    (IxdeZo.Data.ChestTaskInfo) translator.FastGetCSObj(L, 1);
                try {
                    // The time argument is read from slot 2 as an integer and passed straight to
                    // RefreshData.
                    int _timeNow = LuaAPI.xlua_tointeger(L, 2);

                    gen_to_be_invoked.RefreshData(_timeNow);

                    // Returns zero results, so Lua receives nothing from this call.
                    return 0;
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }

            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int _m_GetChestSaveData(IntPtr L) {
                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Data.ChestTaskInfo gen_to_be_invoked =
                    (IxdeZo.Data.ChestTaskInfo) translator.FastGetCSObj(L, 1);
                try {

                    {
                        // The save data is returned to Lua as a reference to the C# object, so
                        // script changes to it affect that object.
                        IxdeZo.Data.ChestTaskSaveData gen_ret = gen_to_be_invoked.GetChestSaveData();
                        translator.Push(L, gen_ret);
                        return 1;
                    }
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }

            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int _m_GetCopy(IntPtr L) {
                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Data.ChestTaskInfo gen_to_be_invoked =
                    (IxdeZo.Data.ChestTaskInfo) translator.FastGetCSObj(L, 1);
                try {

                    {
                        // Whatever GetCopy returns is pushed to Lua as its own object, separate
                        // from the receiver.
                        IxdeZo.Data.ChestTaskInfo gen_ret = gen_to_be_invoked.GetCopy();
                        translator.Push(L, gen_ret);
                        return 1;
                    }
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }

            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int _m_FinishTask(IntPtr L) {
                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Data.ChestTaskInfo gen_to_be_invoked =
                    (IxdeZo.Data.ChestTaskInfo) translator.FastGetCSObj(L, 1);
                try {

                    gen_to_be_invoked.FinishTask();
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }

                // FinishTask has no result, so nothing is pushed and the count is 0.
                return 0;
            }


            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int _g_get_TaskSource(IntPtr L) {
                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                try {
                    IxdeZo.Data.ChestTaskInfo gen_to_be_invoked =
                        (IxdeZo.Data.ChestTaskInfo) translator.FastGetCSObj(L, 1);
                    // TaskSource reaches Lua as a plain Lua string rather than an object
                    // reference.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.TaskSource);
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }

                // One value, the string pushed above, is returned to Lua.
                return 1;
            }
        }
    }
}
