/*
 * Builds runtime stage objects from serialized stage rows. StageInfo copies a StageData row and
 * groups its five per-color equipment drop values into a dictionary. It makes leveled monster and
 * boss lists from templates found in MonsterManager's list, and rolls a chance to drop a genius
 * fragment. GetSomeMonsters and GetBoss each clear and refill one private list, so a call
 * overwrites the list the previous call returned. StageChestInfo parses a comma- and
 * hash-separated reward string into CommonRewardData entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix(HotfixFlag.Stateless)][LuaCallCSharp(GenFlag.No)]
    public class StageInfo
    {
        public int DropRewardID1;
		public int DropRewardID2;
		public int DropRewardID3;
		/// <summary>
		/// Filled in the constructor with one float per color, from White to Gold, taken from the
		/// matching DropEquipNum_ field.
		/// </summary>
		public Dictionary<EquipColor, float> EquipDropNumDic;

        /// <summary>
        /// Copies every field straight from the row with no validation. The five dictionary Adds
        /// cannot collide because each uses a different color key.
        /// </summary>
        public StageInfo(StageData sData)
		{
			this.EquipDropNumDic = new Dictionary<EquipColor, float>();
			this.mList = new List<MonsterInfo>();
			this.bossList = new List<MonsterInfo>();
			this.ID = sData.ID;
			this.Name = sData.Name;
			this.SceneID = sData.SceneID;
			this.MinMonNum = sData.MinMonNum;
			this.MaxMonNum = sData.MaxMonNum;
			this.MonId1 = sData.MonId1;
			this.MonId2 = sData.MonId2;
			this.BossId = sData.BossId;
			this.MonLevel = sData.MonLevel;
			this.EDropLevel = sData.EDropLevel;
			this.BossDropMetalNum = sData.BossDropMetalNum;
			this.BossDropGeniusId = sData.BossDropGeniusId;
			this.BossDropGeniusChance = sData.BossDropGeniusChance;
			this.ExpPerMin = sData.ExpPerMin;
			this.GoldPerMin = sData.GoldPerMin;
			this.BossIconName = sData.BossIconName;
			this.ClearGoldBonus = sData.ClearGoldBonus;
			this.ClearExpBonus = sData.ClearExpBonus;
			this.RecomPower = sData.RecomPower;
			this.DropRewardID1 = sData.DropRewardID1;
			this.DropRewardID2 = sData.DropRewardID2;
			this.DropRewardID3 = sData.DropRewardID3;
			this.EquipDropNumDic.Add(EquipColor.White, sData.DropEquipNum_White);
			this.EquipDropNumDic.Add(EquipColor.Green, sData.DropEquipNum_Green);
			this.EquipDropNumDic.Add(EquipColor.Blue, sData.DropEquipNum_Blue);
			this.EquipDropNumDic.Add(EquipColor.Purple, sData.DropEquipNum_Purple);
			this.EquipDropNumDic.Add(EquipColor.Gold, sData.DropEquipNum_Gold);
		}


		public int ID
		{
			get;
			private set;
		}

		public string Name
		{
			get;
			private set;
		}

		public int SceneID
		{
			get;
			private set;
		}

		public int MinMonNum
		{
			get;
			private set;
		}

		public int MaxMonNum
		{
			get;
			private set;
		}

		public int MonId1
		{
			get;
			private set;
		}

		public int MonId2
		{
			get;
			private set;
		}

		public int BossId
		{
			get;
			private set;
		}

		public int MonLevel
		{
			get;
			private set;
		}

		public int EDropLevel
		{
			get;
			private set;
		}

		public int BossDropMetalNum
		{
			get;
			private set;
		}

		public int BossDropGeniusId
		{
			get;
			private set;
		}
        
		public float BossDropGeniusChance
		{
			get;
			private set;
		}

		public int ExpPerMin
		{
			get;
			private set;
		}

		public int GoldPerMin
		{
			get;
			private set;
		}

		public string BossIconName
		{
			get;
			private set;
		}

		public float ClearGoldBonus
		{
			get;
			private set;
		}
        
		public float ClearExpBonus
		{
			get;
			private set;
		}
        
		public int RecomPower
		{
			get;
			private set;
		}

        public bool IsBossStage
		{
			get
			{
				// Case-sensitive substring test, so "BOSS" anywhere in the icon name marks a boss
				// stage. A null BossIconName makes this throw.
				return this.BossIconName.Contains("BOSS");
			}
		}
        
		public List<MonsterInfo> GetSomeMonsters()
		{
			this.mList.Clear();
			// The integer Range excludes its upper bound, so adding one makes MaxMonNum reachable.
			// For example, Min 3 and Max 5 gives a total of 3, 4 or 5.
			int num = UnityEngine.Random.Range(this.MinMonNum, this.MaxMonNum + 1);
			// Splits the total between the two monster kinds: num2 runs from 1 to num-1 and num3
			// takes the rest. A total of 4 can give 1+3, 2+2 or 3+1.
			int num2 = UnityEngine.Random.Range(1, num);
			int num3 = num - num2;
			// Find returns null when no template has the ID, and GetCopy below then throws.
			MonsterInfo monster1 = Singleton<MonsterManager>.Instance.MonsterList.Find((MonsterInfo m) => m.ID == this.MonId1);
			MonsterInfo monster2 = Singleton<MonsterManager>.Instance.MonsterList.Find((MonsterInfo m) => m.ID == this.MonId2);
			for (int i = 0; i < num2; i++)
			{
                // Each entry is a GetCopy of the template, set to the stage's MonLevel.
                MonsterInfo copy = monster1.GetCopy();
				copy.SetLevel(this.MonLevel);
				this.mList.Add(copy);
			}

			for (int j = 0; j < num3; j++)
			{
                MonsterInfo copy2 = monster2.GetCopy();
				copy2.SetLevel(this.MonLevel);
				this.mList.Add(copy2);
			}
			// Returns the shared buffer itself, so the next call clears what the caller holds.
			return this.mList;
		}

        public List<MonsterInfo> GetBoss()
		{
			this.bossList.Clear();
			// The boss gets the same MonLevel as the regular monsters.
			MonsterInfo monsterInfo = Singleton<MonsterManager>.Instance.MonsterList.Find((MonsterInfo m) => m.ID == this.BossId);
			MonsterInfo copy = monsterInfo.GetCopy();
			copy.SetLevel(this.MonLevel);
			this.bossList.Add(copy);
			return this.bossList;
		}

        public GeniusInfo TryGetBossDropGeniusFrag(bool needCache)
		{
			// Rolls 1 to 10000 inclusive and compares against the chance scaled by 10000. A chance
			// of 0.25 succeeds on rolls 1 to 2500, which is 25%. A chance of 0 never succeeds, and
			// 1 or more always does.
			int num = UnityEngine.Random.Range(1, 10001);
			if ((float)num <= this.BossDropGeniusChance * 10000f)
			{
				// When needCache is true nothing is granted here, and only the genius info is
				// returned.
				if (!needCache)
				{
					User.Me.CurHero.GainGeniusFrag(this.BossDropGeniusId, 1);
				}
				return Singleton<GeniusManager>.Instance.GetGeniusInfoById(this.BossDropGeniusId);
			}
			return null;
		}
        
		/// <summary>
		/// Reusable buffers behind GetSomeMonsters and GetBoss.
		/// </summary>
		private List<MonsterInfo> mList;

        private List<MonsterInfo> bossList;
        
    }

    /// <summary>
    /// Serializable stage row read by the StageInfo constructor. Its five DropEquipNum_ fields
    /// become the dictionary entries.
    /// </summary>
    [Serializable]
	public class StageData
	{
        public int ID;
		public string Name;
		public int SceneID;
		public int RecomPower;
		public int MinMonNum;
		public int MaxMonNum;
		public int MonId1;
		public int MonId2;
		public int BossId;
		public int MonLevel;
		public int EDropLevel;
		public int BossDropMetalNum;
		public int BossDropGeniusId;
		public float BossDropGeniusChance;
		public int ExpPerMin;
		public int GoldPerMin;
		public float DropEquipNum_White;
		public float DropEquipNum_Green;
		public float DropEquipNum_Blue;
		public float DropEquipNum_Purple;
		public float DropEquipNum_Gold;
		public string BossIconName;
		public float ClearGoldBonus;
		public float ClearExpBonus;
		public int DropRewardID1;
		public int DropRewardID2;
		public int DropRewardID3;
	}

    [Serializable]
	public class StageChestData
	{
		public int Id;
		public string RewardData;
    }
    
    [Hotfix(HotfixFlag.Stateless)][LuaCallCSharp(GenFlag.No)]
	public class StageChestInfo
    {
        public StageChestInfo(StageChestData scData)
		{
			this.RewardList = new List<CommonRewardData>();
			this.Id = scData.Id;
			// Entries are separated by ',' and the fields of an entry by '#', with the reward type
			// first. "Diamond#50,Item#3#2" gives 50 diamonds plus item 3 with count 2.
			string[] array = scData.RewardData.Split(new char[]
			{
				','
			});
			for (int i = 0; i < array.Length; i++)
			{
				string[] array2 = array[i].Split(new char[]
				{
					'#'
				});
				string text;
				// Unknown type names fall through without adding anything. A missing or
				// non-numeric field makes int.Parse or the array index throw.
				switch (text = array2[0])
				{
				case "GeniusFrag":
				{
					int geniusId = int.Parse(array2[1]);
					int num = int.Parse(array2[2]);
					this.RewardList.Add(new CommonRewardData(CommonRewardType.GeniusFrag, Singleton<GeniusManager>.Instance.GetGeniusInfoById(geniusId), num));
					break;
				}
				case "Diamond":
				{
					int num2 = int.Parse(array2[1]);
					// Diamonds carry only an amount, so no manager lookup is needed.
					this.RewardList.Add(new CommonRewardData(CommonRewardType.Diamond, num2));
					break;
				}
				case "Item":
				{
					int itemId = int.Parse(array2[1]);
					int num3 = int.Parse(array2[2]);
					this.RewardList.Add(new CommonRewardData(CommonRewardType.Item, Singleton<ItemManager>.Instance.GetItemInfoByID(itemId), num3));
					break;
				}
				}
			}
		}


		public int Id;

		public List<CommonRewardData> RewardList;
    }
}
