/*
 * Exposes the nested TaskItemData type to Lua through xLua. __Register fills the instance
 * metatable with a getter and a setter for AchievementTaskData, then builds a class table whose
 * call runs __CreateInstance. Each callback looks up the ObjectTranslator bound to the Lua state,
 * reads its arguments from fixed stack slots, pushes any result and returns how many values it
 * left for Lua. C# exceptions are caught and raised as Lua errors carrying the exception text.
 * __Register must run before Lua code touches the type.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIAchieveTaskItemTaskItemDataWrap
    {
        public IxdeZoUIAchieveTaskItemTaskItemDataWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The four counts after the translator reserve room for 0 metamethods, 0 methods, 1
            // getter and 1 setter, which matches the two RegisterFunc calls below. The -1 leaves
            // the type id for xLua to assign.
            Utils.BeginObjectRegister(typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData), L, objectTranslator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AchievementTaskData", new LuaDLL.lua_CSFunction(_g_get_AchievementTaskData));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AchievementTaskData", new LuaDLL.lua_CSFunction(_s_set_AchievementTaskData));
            Utils.EndObjectRegister(typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData), L, objectTranslator, null, null, null, null, null);
            // The 1 reserves room for the single class field, UnderlyingSystemType, which is
            // registered next.
            Utils.BeginClassRegister(typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData));
            Utils.EndClassRegister(typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData), L, objectTranslator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                {
                    // Slot 1 holds the class table the constructor was called through, so a call
                    // with one argument gives a top of 2. Any other count, or an argument that is
                    // not an AchievementTaskInfo, falls through to the invalid-arguments error.
                    if (LuaDLL.Lua.lua_gettop(L) == 2 && objectTranslator.Assignable<IxdeZo.Data.AchievementTaskInfo>(L, 2))
                    {
                        IxdeZo.Data.AchievementTaskInfo _info = (IxdeZo.Data.AchievementTaskInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.AchievementTaskInfo));
                        IxdeZo.UI.AchieveTaskItem.TaskItemData gen_ret = new IxdeZo.UI.AchieveTaskItem.TaskItemData(_info);
                        objectTranslator.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.UI.AchieveTaskItem.TaskItemData constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AchievementTaskData(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.UI.AchieveTaskItem.TaskItemData gen_to_be_invoked = (IxdeZo.UI.AchieveTaskItem.TaskItemData)objectTranslator.FastGetCSObj(L, 1);
                // Slot 1 is the object being indexed. The return of 1 below tells Lua that one
                // value was pushed.
                objectTranslator.Push(L, gen_to_be_invoked.AchievementTaskData);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AchievementTaskData(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.UI.AchieveTaskItem.TaskItemData gen_to_be_invoked = (IxdeZo.UI.AchieveTaskItem.TaskItemData)objectTranslator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned from Lua. Nothing is pushed, hence the return of
                // 0.
                gen_to_be_invoked.AchievementTaskData = (IxdeZo.Data.AchievementTaskInfo)objectTranslator.GetObject(L, 2, typeof(IxdeZo.Data.AchievementTaskInfo));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
