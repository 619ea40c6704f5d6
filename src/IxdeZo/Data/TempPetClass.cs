// TempPetClass
using System;
using System.Collections.Generic;
using IxdeZo.DataInterface;

namespace IxdeZo.Data
{
	public class TempPetClass : IPetData
	{
		/// <summary>
		/// petAttri and attriLevel are parallel comma-separated lists. For example, "5,7" with
		/// "2,3" gives assist attribute 5 at level 2 and attribute 7 at level 3. attriLevel needs
		/// at least as many entries as petAttri. Each ID must exist in
		/// PetManager.AllAssistAttriInfo, because otherwise Find returns null and GetCopy throws.
		/// </summary>
		public TempPetClass(string petAttri, string attriLevel)
		{
			List<ISkillData> list = new List<ISkillData>();
			List<int> attriList = new List<int>();
			List<int> list2 = new List<int>();
			string[] array = petAttri.Split(new char[]
			{
				','
			});
			foreach (string s in array)
			{
				attriList.Add(int.Parse(s));
			}
			foreach (string s2 in attriLevel.Split(new char[]
			{
				','
			}))
			{
				list2.Add(int.Parse(s2));
			}
			for (int j = 0; j < attriList.Count; j++)
			{
				// A copy is made before the level is set, so the shared entries in PetManager keep
				// their own levels.
				PetAssistAttriInfo petAssistAttriInfo = Singleton<PetManager>.Instance.AllAssistAttriInfo.Find((PetAssistAttriInfo t) => t.AttriID == attriList[j]).GetCopy();
				petAssistAttriInfo.SetAttriLevel(list2[j]);
				list.Add(petAssistAttriInfo);
			}
			this.MySkillList = list;
		}

		public int PetID { get; private set; }

		public string PetName { get; private set; }

		public float MoveSpeed
		{
			get
			{
				return 1f;
			}
		}

		public string PetModelName
		{
			get
			{
				// For example, a PetID of 12 gives "Pet_12".
				return "Pet_" + this.PetID;
			}
		}

		public int MaterialID
		{
			get
			{
				return 2;
			}
		}

		public float SkillInterval
		{
			get
			{
				return 1f;
			}
		}

		public float ScaleValue
		{
			get
			{
				return 1f;
			}
		}

		public List<ISkillData> MySkillList { get; set; }

		public float Height { get; set; }

		public float ColliderRadius { get; set; }
	}
}
