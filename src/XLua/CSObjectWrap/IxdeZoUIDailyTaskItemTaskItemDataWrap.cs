/*
 * Makes DailyTaskItem.TaskItemData usable from Lua through one constructor that takes a
 * DailyTaskInfo, plus read and write access to DailyTaskData. __Register creates the getter and
 * setter tables. The callbacks then run whenever Lua builds an instance, reads the field or
 * assigns it, each using the ObjectTranslator tied to that Lua state to move values across. Errors
 * thrown on the C# side come back to Lua as errors prefixed with "c# exception:".
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIDailyTaskItemTaskItemDataWrap
    {
        public IxdeZoUIDailyTaskItemTaskItemDataWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // One getter slot and one setter slot are reserved, one each for DailyTaskData.
            Utils.BeginObjectRegister(typeof(IxdeZo.UI.DailyTaskItem.TaskItemData), L, objectTranslator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyTaskData", new LuaDLL.lua_CSFunction(_g_get_DailyTaskData));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DailyTaskData", new LuaDLL.lua_CSFunction(_s_set_DailyTaskData));
            Utils.EndObjectRegister(typeof(IxdeZo.UI.DailyTaskItem.TaskItemData), L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(IxdeZo.UI.DailyTaskItem.TaskItemData), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.DailyTaskItem.TaskItemData));
            Utils.EndClassRegister(typeof(IxdeZo.UI.DailyTaskItem.TaskItemData), L, objectTranslator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                {
                    // The Assignable check runs before conversion, so a wrong-typed argument
                    // reaches the invalid-arguments error instead of a conversion. For example,
                    // TaskItemData(info) gives a top of 2 and passes when info is assignable to
                    // DailyTaskInfo.
                    if (LuaDLL.Lua.lua_gettop(L) == 2 && objectTranslator.Assignable<IxdeZo.Data.DailyTaskInfo>(L, 2))
                    {
                        IxdeZo.Data.DailyTaskInfo _info = (IxdeZo.Data.DailyTaskInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.DailyTaskInfo));
                        IxdeZo.UI.DailyTaskItem.TaskItemData gen_ret = new IxdeZo.UI.DailyTaskItem.TaskItemData(_info);
                        objectTranslator.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.UI.DailyTaskItem.TaskItemData constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DailyTaskData(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.UI.DailyTaskItem.TaskItemData gen_to_be_invoked = (IxdeZo.UI.DailyTaskItem.TaskItemData)objectTranslator.FastGetCSObj(L, 1);
                // The property value is pushed through the translator, which wraps the C# object
                // for Lua. Returning 1 hands that one value back.
                objectTranslator.Push(L, gen_to_be_invoked.DailyTaskData);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DailyTaskData(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.UI.DailyTaskItem.TaskItemData gen_to_be_invoked = (IxdeZo.UI.DailyTaskItem.TaskItemData)objectTranslator.FastGetCSObj(L, 1);
                // An assignment such as obj.DailyTaskData = v arrives with obj in slot 1 and v in
                // slot 2.
                gen_to_be_invoked.DailyTaskData = (IxdeZo.Data.DailyTaskInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.DailyTaskInfo));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
