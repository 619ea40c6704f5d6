using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// Several task values at once, keyed by the task's parameter (for genius: the level, valued
    /// with the number of unlocked geniuses at or above it).
    /// </summary>
    public class MultiTaskData
    {
        public Dictionary<int, int> ValueDic;
    }
}
