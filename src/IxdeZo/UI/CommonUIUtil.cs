/*
 * Static lookups that map reward types and server district states to sprite names and status text
 * for the UI. Each switch returns an empty string for any value it does not list, so callers get
 * an empty sprite name or label instead of an exception.
 */
using UnityEngine;
using IxdeZo.Data;
using IxdeZo;
using FensaVel.UI;


namespace IxdeZo.UI
{
    public class CommonUIUtil
    {
        public static string GetCommonSpriteName(CommonRewardType type)
        {
            switch (type)
            {
                case CommonRewardType.Diamond:
                    return "dj_zs";
                case CommonRewardType.Gold:
                    return "dj_jb";
                case CommonRewardType.Honour:
                    return "dj_ry";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gives the sprite name for a district state's status icon. Free, Busy and Close each have
        /// their own sprite.
        /// </summary>
        public static string GetDistrictStateSN( DistrictState state )
        {
            switch ( state )
            {
                case DistrictState.Free:
                    return "3.1_5_1";
                case DistrictState.Busy:
                    return "3.1_5_2";
                case DistrictState.Close:
                    return "3.1_5_3";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gives the status text shown beside the district icon, one fixed string per listed state.
        /// </summary>
        public static string GetDistrictStateDes( DistrictState state )
        {
            switch ( state )
            {
                case DistrictState.Free:
                    return "流畅";
                case DistrictState.Busy:
                    return "爆满";
                case DistrictState.Close:
                    return "维护";
                default:
                    return string.Empty;
            }
        }
    }
}
