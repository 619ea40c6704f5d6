/*
 * Reads a task's current progress number by reflection from its data source and hands it to the
 * task to judge completion. SetRefreshTaskValue picks the source object. TryGetData then reads
 * either the object itself as a number or its public property or field named by the key. TryNumber
 * turns whatever it finds into an int by way of invariant-culture text.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace IxdeZo.Data
{
    /// <summary>
    /// 任务取数：从任务的数据来源（玩家、服务器数据、副本）按属性名读出当前数值。
    /// </summary>
    public static class TaskDataHelper
    {
        /// <summary>
        /// 重新读取任务进度：按 DataSource 找到数据对象，读 DataKey 对应的数值，交给 RefreshData 判定完成。
        /// 只有 REFLECTION 方式按属性读，其他方式保持原值。
        /// </summary>
        public static void SetRefreshTaskValue(BaseTaskInfo task)
        {
            // Tasks read any other way keep their value and are not re-judged here.
            if (task.TheDataGetType != DataGetType.REFLECTION)
            {
                return;
            }
            object source;
            switch (task.TaskDataType)
            {
                // Dungeon tasks read from their dungeon entry. Every other source reads the
                // current hero, and a missing User.Me leaves the source null.
                case DataSource.DUNGEON:
                    source = task.DungeonsEntry();
                    break;
                default:
                    // 玩家与服务器下发的数值都挂在当前英雄上。
                    source = User.Me == null ? null : User.Me.CurHero;
                    break;
            }
            int value;
            // 来源里没有这个数据（如只由事件带来的统计数）时保持原进度，只重新判定完成。
            task.RefreshData(TryGetData(source, task.DataKey, out value) ? value : task.CurrentValue);
        }

        /// <summary>
        /// 数值本身（int、ObscuredInt、数字字符串…）直接返回；否则读对象上名为 key 的属性或字段。
        /// 没有数据或没有这个成员时为 0。
        /// </summary>
        public static int GetDataByPropertyName(object data, string key)
        {
            int value;
            return TryGetData(data, key, out value) ? value : 0;
        }

        static bool TryGetData(object data, string key, out int value)
        {
            value = 0;
            if (data == null)
            {
                return false;
            }
            // A source that is itself a number is returned directly and the key is ignored.
            if (TryNumber(data, out value))
            {
                return true;
            }
            if (string.IsNullOrEmpty(key))
            {
                return false;
            }
            Type type = data.GetType();
            // Only public instance members are looked up, and the name must match exactly,
            // including case. A property is tried before a field of the same name, and indexers
            // are skipped.
            PropertyInfo property = type.GetProperty(key, BindingFlags.Instance | BindingFlags.Public);
            if (property != null && property.GetIndexParameters().Length == 0)
            {
                // When the property exists but its value is not numeric, the result is false and
                // the field lookup is not tried.
                return TryNumber(property.GetValue(data, null), out value);
            }
            FieldInfo field = type.GetField(key, BindingFlags.Instance | BindingFlags.Public);
            if (field != null)
            {
                return TryNumber(field.GetValue(data), out value);
            }
            return false;
        }

        static bool TryNumber(object value, out int number)
        {
            number = 0;
            if (value == null)
            {
                return false;
            }
            if (value is bool)
            {
                // Booleans count as 1 for true and 0 for false.
                number = (bool)value ? 1 : 0;
                return true;
            }
            double d;
            // ObscuredInt/ObscuredFloat 等都以数字文本表示自己。
            if (double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float,
                CultureInfo.InvariantCulture, out d))
            {
                number = (int)d;
                return true;
            }
            return false;
        }
    }
}
