/*
 * Plain save record for one pet: star, level, experience, state, color type, skill data and an
 * assist string.
 */
namespace IxdeZo.Data
{
	public class PetSaveData
	{
		public int PetId;

		public int CurrentStar;

		public int CurrentLevel;

		public int CurExp;

		public string PetState;

		public int ColorType;

		public PetSkillSaveData PetSkillSaveData;

		public string PetAssistSaveArray;
	}
}
