/*
 * Loads genius tables from LocalData into lists and a quality-to-power map, then draws random
 * geniuses by weight through RandomHelper.GetRandomList. Each draw returns only an id, which
 * GetGeniusInfoById resolves back to a GeniusInfo in AllGeniusList. InitLocalData must run before
 * any draw, because it fills the pools and AllGeniusList. The class also totals the current hero's
 * genius fight power and builds per-level counts for tasks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
	[LuaCallCSharp(GenFlag.No)]
	[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
	public class GeniusManager : Singleton<GeniusManager>
	{
		public List<GeniusInfo> AllGeniusList = new List<GeniusInfo>();

		/// <summary>
		/// Holds only the positive-weight rows of LocalData's PhysicalSR table, while
		/// PhysicalSuperGeniusId keeps the ids of every row. MagicSR and MagicSuperGeniusId follow
		/// the same rule.
		/// </summary>
		public List<RandomObject> PhysicalSR = new List<RandomObject>();

		public List<RandomObject> MagicSR = new List<RandomObject>();

		public List<int> PhysicalSuperGeniusId = new List<int>();

		public List<int> MagicSuperGeniusId = new List<int>();

		public Dictionary<int, int> GeniusFightPowerDic = new Dictionary<int, int>();

		public int GetCurrentGeniusFightPower()
		{
			int num = 0;
			// Empty slots hold null values and add nothing to the total.
			foreach (KeyValuePair<int, GeniusInfo> item in User.Me.CurHero.GeniusSlotInfo)
			{
				if (item.Value != null)
				{
					num += item.Value.GeniusFightPower;
				}
			}
			return num;
		}

		public override void InitLocalData()
		{
			GeniusFightPowerDic.Clear();
			PhysicalSR.Clear();
			MagicSR.Clear();
			PhysicalSuperGeniusId.Clear();
			MagicSuperGeniusId.Clear();
			foreach (GeniusData geniusData in MonoSingleton<LocalData>.Instance.GeniusDataList)
			{
				GeniusInfo item = new GeniusInfo(geniusData);
				AllGeniusList.Add(item);
			}
			MonoSingleton<LocalData>.Instance.GeniusPowerList.ForEach(delegate(GeniusPowerData t)
			{
				// Dictionary.Add throws if two rows share a QualityLevel.
				GeniusFightPowerDic.Add(t.QualityLevel, t.Value);
			});
			foreach (RandomObject item2 in MonoSingleton<LocalData>.Instance.PhysicalSR)
			{
				PhysicalSuperGeniusId.Add(item2.Id);
				if (item2.Weight > 0)
				{
					PhysicalSR.Add(item2);
				}
			}
			foreach (RandomObject item3 in MonoSingleton<LocalData>.Instance.MagicSR)
			{
				MagicSuperGeniusId.Add(item3.Id);
				if (item3.Weight > 0)
				{
					MagicSR.Add(item3);
				}
			}
		}

		public int GetGeniusMaxLevel(int quality)
		{
			int quality2 = quality;
			// The max level is the number of upgrade rows for the quality, so five rows for
			// quality 3 give a max level of 5.
			return MonoSingleton<LocalData>.Instance.GeniusUpgradeDataList.FindAll((GeniusUpgradeData t) => t.Quality == quality2).Count;
		}

		public GeniusInfo GetGeniusInfoById(int id)
		{
			int id2 = id;
			// List.Find returns null when no genius has this id.
			return AllGeniusList.Find((Predicate<GeniusInfo>)((GeniusInfo g) => g.Id == id2));
		}

		public int GetGeniusUpgradeNum(int qualityNum, int level)
		{
			// If no row matches both quality and level, Find yields null and reading FragNeed
			// throws.
			return MonoSingleton<LocalData>.Instance.GeniusUpgradeDataList.Find((GeniusUpgradeData t) => t.Quality == qualityNum && t.Level == level).FragNeed;
		}

		public GeniusInfo GetRandomGenius()
		{
			List<RandomObject> list = new List<RandomObject>();
			for (int i = 0; i < AllGeniusList.Count; i++)
			{
				RandomObject item = new RandomObject
				{
					Id = AllGeniusList[i].Id,
					Weight = AllGeniusList[i].Weight
				};
				// Geniuses with zero or negative weight never enter the pool, so they can never be
				// drawn.
				if (item.Weight > 0)
				{
					list.Add(item);
				}
			}
			int id = RandomHelper.GetRandomList(list, 1)[0].Id;
			return GetGeniusInfoById(id);
		}

		public GeniusInfo GetRandomGenius(HeroType type, int luckWeight)
		{
			int num = 1000;
			int maxExclusive = num + luckWeight;
			// Range excludes its upper bound, so the result is 1 to 999+luckWeight. With
			// luckWeight 0 it is always below 1000 and the general pool is used. With luckWeight 1
			// only the value 1000 reaches the super pools, a chance of 1 in 1000.
			int num2 = UnityEngine.Random.Range(1, maxExclusive);
			if (num2 < num)
			{
				return GetRandomGenius();
			}
			// Archer and Warrior draw from the physical super pool, and every other HeroType draws
			// from the magic one.
			if (type == HeroType.Archer || type == HeroType.Warrior)
			{
				int id = RandomHelper.GetRandomList(PhysicalSR, 1)[0].Id;
				return GetGeniusInfoById(id);
			}
			int id2 = RandomHelper.GetRandomList(MagicSR, 1)[0].Id;
			return GetGeniusInfoById(id2);
		}

		public GeniusInfo GetRandomGenius(int qualityLevel)
		{
			List<RandomObject> list = new List<RandomObject>();
			for (int i = 0; i < AllGeniusList.Count; i++)
			{
				RandomObject item = new RandomObject
				{
					Id = AllGeniusList[i].Id,
					Weight = AllGeniusList[i].Weight
				};
				// Keeps only geniuses at or above the requested quality.
				if (item.Weight > 0 && AllGeniusList[i].QualityLevel >= qualityLevel)
				{
					list.Add(item);
				}
			}
			int id = RandomHelper.GetRandomList(list, 1)[0].Id;
			return GetGeniusInfoById(id);
		}

		public GeniusInfo GetRandomGenius(int qualityLevel, GeniusOccupationType type)
		{
			List<RandomObject> list = new List<RandomObject>();
			for (int i = 0; i < AllGeniusList.Count; i++)
			{
				RandomObject item = new RandomObject
				{
					Id = AllGeniusList[i].Id,
					Weight = AllGeniusList[i].Weight
				};
				// Universe geniuses are eligible for every occupation.
				if (item.Weight > 0 && AllGeniusList[i].QualityLevel >= qualityLevel && (AllGeniusList[i].GeniusOccupationType == GeniusOccupationType.Universe || AllGeniusList[i].GeniusOccupationType == type))
				{
					list.Add(item);
				}
			}
			int id = RandomHelper.GetRandomList(list, 1)[0].Id;
			return GetGeniusInfoById(id);
		}

		public GeniusInfo GetPhysicalFirstGenius()
		{
			// The first-genius lists come straight from LocalData without the positive-weight
			// filtering applied elsewhere.
			List<RandomObject> physicalFirstList = MonoSingleton<LocalData>.Instance.PhysicalFirstList;
			int id = RandomHelper.GetRandomList(physicalFirstList, 1)[0].Id;
			return GetGeniusInfoById(id);
		}

		public GeniusInfo GetMagicFirstGenius()
		{
			List<RandomObject> magicFirstList = MonoSingleton<LocalData>.Instance.MagicFirstList;
			int id = RandomHelper.GetRandomList(magicFirstList, 1)[0].Id;
			return GetGeniusInfoById(id);
		}

		public MultiTaskData GetTaskData()
		{
			Dictionary<int, int> dictionary = new Dictionary<int, int>();
			List<GeniusInfo> list = User.Me.CurHero.GeniusList.FindAll((GeniusInfo t) => t.IsUnlocked);
			// Key k counts unlocked geniuses with CurrentLevel of at least k. For example, levels
			// 1 and 3 give {1:2, 2:1, 3:1, 4:0, 5:0, 6:0}.
			for (int i = 0; i < 6; i++)
			{
				int i2 = i;
				dictionary.Add(i + 1, list.FindAll((GeniusInfo t) => t.CurrentLevel > i2).Count);
			}
			return new MultiTaskData
			{
				ValueDic = dictionary
			};
		}
	}
}
