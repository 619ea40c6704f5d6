/*
 * Holds one dated activity from the server's activity list: its names, start and end dates,
 * discount and version. IsInTime and IsEnd compare the server's current time against the dates,
 * and ResetData runs whatever reset callback has been assigned. Derived activities can override
 * both the version storage and IsEnd.
 */
using System;
using System.Globalization;

namespace IxdeZo.Data
{
    /// <summary>
    /// 有起止日期的活动（活动列表里的一个按钮）。日期与折扣来自服务器的活动表；
    /// 版本变大时 ResetData 调用各活动管理器登记的重置方法。
    /// </summary>
    public class ActivityInfo
    {
        public string ActivityName;

        /// <summary>
        /// 打开这个活动的按钮名，也是 EDActivityManager.AllActivityDic 的 key
        /// </summary>
        public string ButtonName;

        public DateTime BeginDate;

        public DateTime EndDate;

        /// <summary>
        /// 折扣（0.8 = 八折）；0 表示服务器没有给
        /// </summary>
        public float DiscountValue;

        /// <summary>
        /// 活动版本变化时的重置方法
        /// </summary>
        public Action ResetDataCallBack;

        private int activityVersion;

        public ActivityInfo()
        {
        }

        public ActivityInfo(SingleActivity data)
        {
            ButtonName = data.ButtonName;
            ActivityName = data.ActivityName;
            // An unreadable begin date means no lower bound, and an unreadable end date means no
            // upper bound. Such an activity counts as already started and never ends by date.
            BeginDate = ParseDate(data.BeginDate, DateTime.MinValue);
            EndDate = ParseDate(data.EndDate, DateTime.MaxValue);
            DiscountValue = data.DiscountValue;
            activityVersion = data.ActivityVersion;
        }

        /// <summary>
        /// 版本；几种活动把它存在 TimeLimitedGiftManager 上（随存档保存）。
        /// </summary>
        public virtual int ActivityVersion
        {
            get { return activityVersion; }
            set { activityVersion = value; }
        }

        /// <summary>
        /// 服务器时间在起止日期之间
        /// </summary>
        public bool IsInTime
        {
            get
            {
                DateTime now = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
                // Both ends are inclusive, so an activity is still in time at exactly its end
                // instant.
                return now >= BeginDate && now <= EndDate;
            }
        }

        /// <summary>
        /// 已经结束：过了结束日期。奖励领完即结束的活动改写它。
        /// </summary>
        public virtual bool IsEnd
        {
            // The comparison is strictly later than EndDate, so at the end instant the activity is
            // both in time and not ended.
            get { return MonoSingleton<ServerManager>.Instance.CurrentServerTime > EndDate; }
        }

        public void ResetData()
        {
            // With no callback assigned, ResetData does nothing.
            if (ResetDataCallBack != null)
            {
                ResetDataCallBack();
            }
        }

        static DateTime ParseDate(string text, DateTime fallback)
        {
            DateTime date;
            // Parsing uses the invariant culture, so the same date string reads the same under
            // every device locale.
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : fallback;
        }
    }
}
