/*
 * Extension methods exposed to Lua: a hashtable lookup that returns null for a missing key, and a
 * task-list sort that uses TaskStateComparator.
 */
using XLua;
using System.Collections;
using System.Collections.Generic;
using IxdeZo.Data;

namespace IxdeZo.Lua
{
    [LuaCallCSharp(GenFlag.No)]
    public static class LuaCallExtension
    {
        public static object TryGetValue(this Hashtable hash, object key)
        {
			if (hash.ContainsKey(key))
			{
				return hash[key];
			}
			return null;
        }

        public static void SortTaskList<T>(this List<T> list) 
            where T : BaseTaskInfo
        {
            list.Sort(new TaskStateComparator<T>());
        }
    }
}
