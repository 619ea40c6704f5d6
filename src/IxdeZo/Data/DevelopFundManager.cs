/*
 * Fund tasks read zero progress and count as incomplete until the fund is bought, label payouts
 * with a fixed source string, and save the fund manager after each claim attempt; FundSaveClass
 * holds the purchase flag.
 */
using UnityEngine;
using FensaVel.Data;
using CodeStage.AntiCheat.ObscuredTypes;
using XLua;

namespace IxdeZo.Data
{
/// <summary>
/// Develop fund info.
/// </summary>
public class DevelopFundInfo : BaseActivityInfo
{
	
	public DevelopFundInfo(EDActivityData data) : base (data){}

	public override string ActivitySource
	{
		get
		{
			return "成长基金";
		}
	}

	public override ObscuredInt CurrentValue
	{
		get
		{
			if (DevelopFundManager.Instance.IsFundPurchase)
				return base.CurrentValue;
			else
				return 0;
		}
	}

	public override bool IsCompleted
	{
		get
		{
			return base.IsCompleted && DevelopFundManager.Instance.IsFundPurchase;
		}
	}

	public override void GetReward()
	{
		base.GetReward();

		DevelopFundManager.Instance.Save();
	}
}

public class FundSaveClass
{
	public bool IsFundPurchase;
}
}
