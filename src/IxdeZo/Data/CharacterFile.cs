/*
 * Plain serializable data holders for a hero's fixed growth rates, its shared progress and
 * currency save state, its attribute values, and its skill-slot, genius-slot and genius-fragment
 * entries. None of these classes holds logic. Each slot and fragment type pairs an id with a
 * value, and has a constructor that fills both fields and an empty one that leaves them at zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace IxdeZo.Data
{
	[Serializable]
	public class HeroData
	{
		public int ID;

		public string Name;

		public string HeroType;

		public float StrGrowth;

		public float AgiGrowth;

		public float IntGrowth;

		public float SpiGrowth;

		public float StaGrowth;

		public float LuckGrowth;
	}
	[Serializable]
	public class HeroCommonSaveData
	{
		public int BagCapacity;

		public int CurMaxStage;

		public int LeftAttribute;

		public int CurLevel;

		public float CurExp;

		public float Gold;

		public int Diamond;

		public int MeltValue;

		public int CurrentHonour;

		public int FriendCoin;

		public int TotalHonour;

		public string UserHeroName;

		public int BonusScore;

		public int WinCount;

		public int LoseCount;

		/// <summary>
		/// This class never creates this list, so an instance built with new holds null here until
		/// something assigns it.
		/// </summary>
		public List<int> StageChestGetData;
	}
	[Serializable]
	public class UserAttriSaveData
	{
		public float Strength;

		public float Agility;

		public float Intelligence;

		public float Spirit;

		public float Stamina;

		public float Luck;
	}
	[Serializable]
	public class SkillSlotSaveData
	{
		public int SlotID;

		public int SkillID;

		public SkillSlotSaveData(int sId, int skillId)
		{
			SlotID = sId;
			SkillID = skillId;
		}

		public SkillSlotSaveData()
		{
		}
	}
	[Serializable]
	public class GeniusSlotSaveData
	{
		public int SlotID;

		public int GeniusID;

		public GeniusSlotSaveData(int sId, int gId)
		{
			SlotID = sId;
			GeniusID = gId;
		}

		public GeniusSlotSaveData()
		{
		}
	}
	[Serializable]
	public class GeniusFragSaveData
	{
		public int GeniusID;

		public int CurNum;

		public GeniusFragSaveData(int geId, int num)
		{
			GeniusID = geId;
			CurNum = num;
		}

		public GeniusFragSaveData()
		{
		}
	}
}
