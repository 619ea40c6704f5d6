/*
 * Exposes BaseTaskInfo to Lua through xLua. __Register fills the type's Lua tables with seven
 * method callbacks, eighteen property getters and four setters, plus a constructor and one class
 * field. Each instance callback takes the same path: it finds the ObjectTranslator bound to the
 * Lua state, takes the BaseTaskInfo from stack slot 1, converts any further stack values to C#
 * types, calls the member, pushes any results and returns how many values it pushed. A C#
 * exception thrown inside the try becomes a Lua error carrying the exception's text.
 */
using System;
using System.Collections.Generic;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataBaseTaskInfoWrap
    {
        public static void __Register(IntPtr L)
        {
            // The translator maps C# objects for this Lua state; every callback looks it up again
            // from L instead of keeping a reference.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(BaseTaskInfo);

            // The 0, 7, 18 and 4 equal the metamethods (none), methods, getters and setters
            // registered below, so adding or removing a registration means changing the matching
            // count.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 18, 4, -1);

            // The single Lua name RefreshData maps to one callback that serves both C# overloads,
            // choosing between them by argument count.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshData", _m_RefreshData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FinishTask", _m_FinishTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetData", _m_GetData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetdataKeystring", _m_GetdataKeystring);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CompareTo", _m_CompareTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveTaskData", _m_SaveTaskData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadTaskData", _m_LoadTaskData);

            // TimeRefreshTaskData gets no getter in this list, so Lua reaches the time-refresh
            // record only through SaveTaskData and LoadTaskData.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskSource", _g_get_TaskSource);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RewardList", _g_get_RewardList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetValue", _g_get_TargetValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsCompleted", _g_get_IsCompleted);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsReceived", _g_get_IsReceived);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskName", _g_get_TaskName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskDescribe", _g_get_TaskDescribe);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskIconString", _g_get_TaskIconString);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskJumpKey", _g_get_TaskJumpKey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskTypeKey", _g_get_TaskTypeKey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Para2", _g_get_Para2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisTaskCompleteType", _g_get_ThisTaskCompleteType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentValue", _g_get_CurrentValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskDataType", _g_get_TaskDataType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DataString", _g_get_DataString);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TheDataGetType", _g_get_TheDataGetType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dataKeyArray", _g_get_dataKeyArray);

            // Only these four properties have public setters in BaseTaskInfo; every other property
            // is read-only from Lua.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TaskDataType", _s_set_TaskDataType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DataString", _s_set_DataString);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TheDataGetType", _s_set_TheDataGetType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dataKeyArray", _s_set_dataKeyArray);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table gets __CreateInstance as its constructor and one field,
            // UnderlyingSystemType, which is what the count 1 stands for.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua code call this static method when the build is compiled
        /// ahead of time; every callback in this class carries it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack of exactly one value is the only accepted form, matching BaseTaskInfo's
                // parameterless constructor. Any other count falls through to the
                // invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BaseTaskInfo created = new BaseTaskInfo();
                    // The new object is pushed onto the stack, and 1 is returned as the count of
                    // results.
                    translator.Push(L, created);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Concatenating the exception calls its ToString, so the Lua message carries the
                // exception type, its message and the stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.BaseTaskInfo constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the object the method was called on with colon syntax, so real
            // arguments start at slot 2.
            BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
            int paramCount = LuaAPI.lua_gettop(L);
            try
            {
                // Dispatch works by count. task:RefreshData() leaves a stack of 1 and calls the
                // parameterless form. task:RefreshData(3) leaves 2 with a number in slot 2, so
                // CurrentValue becomes 3 and completion is judged against TargetValue.
                if (paramCount == 1)
                {
                    self.RefreshData();
                    return 0;
                }
                if (paramCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int resultType = LuaAPI.xlua_tointeger(L, 2);
                    self.RefreshData(resultType);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // This is reached for any other shape, such as a string in slot 2 or extra arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.BaseTaskInfo.RefreshData!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_FinishTask(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Nothing is read from the stack, so any values passed after self are ignored.
                self.FinishTask();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // There is no count or type check here. The carrier is whatever Lua value sits in
                // slot 2, converted to a C# object, and the key is slot 3 read as a string.
                object carrier = translator.GetObject(L, 2, typeof(object));
                string key = LuaAPI.lua_tostring(L, 3);
                self.GetData(carrier, key);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetdataKeystring(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // The key from slot 2 is split on the C# side. The resulting dataKeyArray is
                // readable through its getter, but DataKey has no getter in this wrapper.
                string key = LuaAPI.lua_tostring(L, 2);
                self.GetdataKeystring(key);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CompareTo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // The second task is converted to BaseTaskInfo, and the -1, 0 or 1 from CompareTo
                // is pushed as a Lua integer, giving one result.
                BaseTaskInfo other = (BaseTaskInfo)translator.GetObject(L, 2, typeof(BaseTaskInfo));
                int result = self.CompareTo(other);
                LuaAPI.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SaveTaskData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Saving and loading work against per-hero local storage on the C# side; no values
                // cross the stack, so both return 0.
                self.SaveTaskData();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadTaskData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
            try
            {
                self.LoadTaskData();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // ID is pushed with xlua_pushinteger directly, while other int properties such as
                // TargetValue and CurrentValue go through translator.Push instead.
                LuaAPI.xlua_pushinteger(L, self.ID);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Getters return 1 for the single value they pushed; on error the catch returns first.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskSource(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.TaskSource);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RewardList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.RewardList);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TargetValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.TargetValue);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsCompleted(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // IsCompleted holds the result of the last recompute and is not a fresh read of
                // the data source.
                LuaAPI.lua_pushboolean(L, self.IsCompleted);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsReceived(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // IsReceived is virtual, so a subclass override is what Lua receives.
                LuaAPI.lua_pushboolean(L, self.IsReceived);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.TaskName);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskDescribe(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.TaskDescribe);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskIconString(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.TaskIconString);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskJumpKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.TaskJumpKey);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskTypeKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // The enum-typed properties TaskTypeKey, ThisTaskCompleteType, TaskDataType and
                // TheDataGetType all go through translator.Push, and the matching setters read
                // them back with translator.Get.
                translator.Push(L, self.TaskTypeKey);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Para2(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Para2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ThisTaskCompleteType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // ThisTaskCompleteType is computed on each read from IsReceived and IsCompleted,
                // so it needs no setter and always agrees with those two getters.
                translator.Push(L, self.ThisTaskCompleteType);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // This is only what the last GetData or RefreshData stored; reading it does not
                // refresh it.
                translator.Push(L, self.CurrentValue);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskDataType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.TaskDataType);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_DataString(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.DataString);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TheDataGetType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.TheDataGetType);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_dataKeyArray(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // Pushes whatever list GetdataKeystring or the setter last stored, including null
                // after a key with no colon.
                translator.Push(L, self.dataKeyArray);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_TaskDataType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                DataSource value;
                translator.Get<DataSource>(L, 2, out value);
                // Setting TaskDataType changes which object GetData reads in reflection mode, and
                // whether CompareTo sorts the task with the dungeon tasks.
                self.TaskDataType = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_DataString(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // The new value is slot 2 read as a string; slot 1 is still the object being
                // changed.
                self.DataString = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_TheDataGetType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                DataGetType value;
                translator.Get<DataGetType>(L, 2, out value);
                // Setting anything other than REFLECTION makes later GetData calls leave
                // CurrentValue untouched.
                self.TheDataGetType = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_dataKeyArray(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BaseTaskInfo self = (BaseTaskInfo)translator.FastGetCSObj(L, 1);
                // The Lua value in slot 2 is converted to List<string> and replaces the array. A
                // later GetdataKeystring call with a non-blank key overwrites it again.
                self.dataKeyArray = (List<string>)translator.GetObject(L, 2, typeof(List<string>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
    }
}
