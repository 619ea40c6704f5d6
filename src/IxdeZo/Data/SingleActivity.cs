using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// One entry of the server's activity calendar (activityKey.activityKey), keyed by the
    /// button that opens the activity.
    /// </summary>
    [Serializable]
    public class SingleActivity
    {
        public string ButtonName;
    }
}
