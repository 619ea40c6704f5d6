/*
 * Turns one task table row into a live task tied to an advancement stage, and reports it as
 * received as soon as it is completed.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel.Helper;

namespace IxdeZo.Data
{
    public class UpgradeTaskInfo:BaseTaskInfo
    {
        public int Level;
        public UpgradeTaskInfo(UpgradeTaskData data)
        {
            Level = data.Level;
            ID = data.ID;

            Para2 = data.Para2;

            // Enum.Parse here is case-sensitive and throws for a name that is not a member, so the
            // table strings must match the enum names exactly.
            TaskTypeKey = (TaskType)Enum.Parse(typeof(TaskType), data.TaskTypeKey);

            TaskDataType = (DataSource)Enum.Parse(typeof(DataSource), data.TaskDataType);

            TargetValue = data.TargetValue;

            TaskName = data.TaskName;

            DataString = data.DataString;

            TheDataGetType = (DataGetType)Enum.Parse(typeof(DataGetType), data.DataGetType);

            TaskJumpKey = data.TaskJumpKey;

            GetdataKeystring(data.DataString);
        }
        
        // 是否可以进转生？查看taskinfo的receive
        public override bool IsReceived
        {
            get { return IsCompleted; }
        }

        public override void GetData(Object value,String key)
        {
            TaskDataHelper.SetRefreshTaskValue(this);
                        
        }

    }
}
