/*
 * Serializable table row describing one pet: its ID, name and quality, base HP and attack each
 * with two delta fields, a fragment count, and source and description text.
 */
using System;

namespace IxdeZo.Data
{
	[Serializable]
	public class PetData
	{
		public int PetId;

		public string PetName;

		public string Quality;

		public float InitHp;

		public float InitHPDelta;

		public float StarHPDelta;

		public float InitAttack;

		public float InitAttackDelta;

		public float StarAttackDelta;

		public int ChangeFragNum;

		public string PetSource;

		public string PetDescribe;
	}
}
