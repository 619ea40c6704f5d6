/*
 * Serializable row with a reward ID, an integer NeedValue and three prize slots, each a type
 * string, an amount and an ID.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel;
using LitJson;

namespace IxdeZo.Data
{
	[System.Serializable]
	public class GuildBossAttendRewardData
	{
		public int RewardID;
		public int NeedValue;
		public string PrizeType1;
		public int PrizeValue1;
		public int PrizeID1;
		public string PrizeType2;
		public int PrizeValue2;
		public int PrizeID2;
		public string PrizeType3;
		public int PrizeValue3;
		public int PrizeID3;
	}
}
