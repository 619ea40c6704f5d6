/*
 * Turns a TimeSpan or a past DateTime into short display text. The two GetTimeString overloads
 * pick one unit tier by testing days, then hours, then minutes. The TimeSpan overload builds its
 * words from Localization keys, while the DateTime overload first subtracts the time from the
 * server clock and then uses fixed strings. GetTimeShow instead builds a clock-style countdown
 * text.
 */
using UnityEngine;
using IxdeZo;

namespace FensaVel.UI
{
    public class TimeViewHelper
    {
        public static string GetTimeString(System.TimeSpan ts)
        {
            string timeString = string.Empty;

            // Only one tier is used, so 2 days 5 hours prints only the days. A negative span,
            // meaning a future time, fails every test and falls to the last branch.
            if (ts.Days > 0)
            {
                timeString = ts.Days.ToString() + Localization.Get("dayago");
            }
            else if (ts.Hours > 0)
            {
                timeString = ts.Hours.ToString("0") + Localization.Get("hour") + ts.Minutes.ToString() + Localization.Get("minago");
            }
            else if (ts.Minutes > 5)
            {
                // TotalMinutes includes the seconds and is rounded, so 7 min 40 s prints 8.
                // Exactly 5 minutes or less goes to the last branch.
                timeString = ts.TotalMinutes.ToString("0") + Localization.Get("minago");
            }
            else
            {
                timeString = Localization.Get("justnow");
            }


            return timeString;
        }

        public static string GetTimeShow(System.TimeSpan ts)
        {
            string timeString = string.Empty;

            // Each part above seconds is appended only when it is nonzero, so 2 h 0 min 7 s gives
            // "02:07" and 45 s gives "45".
            if (ts.Days > 0)
            {
                timeString = timeString + ts.Days.ToString() + "天 ";
            }
            if (ts.Hours > 0)
            {
                timeString = timeString + ts.Hours.ToString( "00" ) + ":";
            }
            if (ts.Minutes > 0)
            {
                timeString = timeString + ts.Minutes.ToString( "00" ) + ":";
            }
            timeString += ts.Seconds.ToString( "00" );

            return timeString;
        }

        public static string GetTimeString(System.DateTime theTime)
        {
            string timeString = string.Empty;

            // The age is measured against the server's clock rather than the device clock.
            System.TimeSpan ts = MonoSingleton<ServerManager>.Instance.CurrentServerTime - theTime;

            if (ts.Days > 0)
            {
                timeString = ts.Days.ToString() + "天之前";
            }
            else if (ts.Hours > 0)
            {
                timeString = ts.Hours.ToString("0") + "小时" + ts.Minutes.ToString() + "分钟之前";
            }
            else if (ts.Minutes > 5)
            {
                timeString = ts.TotalMinutes.ToString("0") + "分钟之前";
            }
            else
            {
                timeString = "刚才";
            }

            return timeString;
        }
    }
}
