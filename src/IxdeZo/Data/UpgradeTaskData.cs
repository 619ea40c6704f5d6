/*
 * Serializable row of the stage task table; UpgradeTaskInfo copies it and parses its three
 * type-name strings into enums.
 */
using System;

namespace IxdeZo.Data
{
    [Serializable]
    public class UpgradeTaskData
    {
            public int Level;
            public int ID;
            public int Para2;
            public String TaskDataType;
            public int TargetValue;
            public string TaskName;
            public string DataString;
            public String DataGetType;
            public String TaskJumpKey;
            public String TaskTypeKey;
        
    }
}
