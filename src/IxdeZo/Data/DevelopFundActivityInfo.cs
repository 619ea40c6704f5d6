/*
 * Ends the fund activity only when every entry in the fund manager's AllDevelopFundInfo reports
 * IsReceived; an empty collection ends it at once.
 */
using UnityEngine;
using IxdeZo.Utils;
using FensaVel.Data;
using IxdeZo.Data;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
/// <summary>
/// 成长基金活动
/// </summary>
public class DevelopFundActivityInfo : ActivityInfo
{
	public DevelopFundActivityInfo() {}

    public override bool IsEnd
    {
        get
        {
            foreach (var pair in DevelopFundManager.Instance.AllDevelopFundInfo)
            {
                var info = pair.Value;
                if (info.IsReceived == false)
                    return false;
            }

            return true;
        }
    }
}
}
