/*
 * Serializable row for one tech level with two bonuses, each a type string, a float value and a
 * float cost.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel;
using LitJson;

namespace IxdeZo.Data
{
	[System.Serializable]
	public class GuildTechSetting
	{
		public int level;

		public string bonus1Type;
		public float value1;
		public float cost1;

		public string bonus2Type;
		public float value2;
		public float cost2;
	}
}
