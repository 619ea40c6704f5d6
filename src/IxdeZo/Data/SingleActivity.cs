using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// One entry of the server's activity calendar (activityKey.activityKey), keyed by the
    /// button that opens the activity. 日期为 "yyyy-MM-dd HH:mm:ss"；DiscountValue 为 0 表示没有折扣；
    /// ActivityVersion 变大时客户端重置该活动的数据。
    /// </summary>
    [Serializable]
    public class SingleActivity
    {
        public string ButtonName;
        public string ActivityName;
        public string BeginDate;
        public string EndDate;
        public float DiscountValue;
        public int ActivityVersion;
    }
}
