/*
 * Serializable row of a description string plus two float gain values and a float cost.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel;
using LitJson;

namespace IxdeZo.Data
{
	[System.Serializable]
	public class GuildCommonSetting
	{
		public string ValueDescribe;
		public float GetValue1;
		public float GetValue2;
		public float CostValue;
	}
}
