// PetDropInfo
using System;

namespace IxdeZo.Data
{
	public class PetDropInfo
	{
		/// <summary>
		/// Enum.Parse needs data.Type to match a CommonRewardType name exactly, case included, or
		/// it throws ArgumentException.
		/// </summary>
		public PetDropInfo(PetDrawingRewardPoolData data)
		{
			this.TheReward = RewardHelper.GetCommonReward((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.Type), data.RealId, data.Num);
			this.GroupId = data.GroupId;
			// ChanceInGroup goes into Weight, which GetRandomDropInGroup uses, while the row's own
			// Weight is kept as DrawingWeight.
			this.Weight = data.ChanceInGroup;
			this.DrawingWeight = data.Weight;
		}

		public CommonRewardData TheReward { get; private set; }

		public int GroupId;

		public int Weight;

		public int DrawingWeight;
	}
}
