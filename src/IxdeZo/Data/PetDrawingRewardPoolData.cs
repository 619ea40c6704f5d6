/*
 * Serializable reward pool row; PetDropInfo turns each one into a drop inside its GroupId.
 */
using System;

namespace IxdeZo.Data
{
	[Serializable]
	public class PetDrawingRewardPoolData
	{
		public int GroupId;

		public string Type;

		public int RealId;

		public int Num;

		public int ChanceInGroup;

		public int Weight;
	}
}
