/*
 * Serializable row whose PDropData string PetDropEventInfo parses into weighted group IDs.
 */
using System;

namespace IxdeZo.Data
{
	[Serializable]
	public class PetRandomEventData
	{
		public int SSId;

		public string PDropData;
	}
}
