/*
 * Serializable row pairing a purchase type string and a purchase count with an integer price.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel;
using LitJson;

namespace IxdeZo.Data
{
	[System.Serializable]
	public class RefreshTimesPriceData
	{
		public string PurchaseType;
		public int PurchaseTime;

		public int Price;
	}
}
