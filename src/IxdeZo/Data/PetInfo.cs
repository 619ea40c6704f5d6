/*
 * PetInfo builds one pet from a PetData config row, keeps its base stats in anti-cheat
 * ObscuredFloat and ObscuredInt fields, and works out attack, HP and fight power from star and
 * level. The constructor fills the static data, one own skill and four empty assist-attribute
 * slots. ResolveData then loads saved progress over that, and GetSaveData writes it back out.
 * StarUp, Generate and AddExp change progress through the PetManager singleton, which holds
 * fragment counts, cost tables and saving. The small serializable classes at the end are row
 * shapes for level-up and power tables.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.DataInterface;
using Random = UnityEngine.Random;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
	/// <summary>
	/// 宠物数据管理
	/// </summary>
	[Hotfix]
	[LuaCallCSharp(GenFlag.No)]
	public class PetInfo : IPetData
	{
		/// <summary>
		/// PetSkillList has no initializer, so the null check creates the list. The skill table
		/// must contain an entry whose PetSkillId equals this PetID, because Find returns null when
		/// nothing matches.
		/// </summary>
		public PetInfo(PetData data)
		{
			PetID = data.PetId;
			PetName = data.PetName;

			if (PetSkillList == null)
			{
				PetSkillList = new List<PetSkillInfo>();
			}

			PetSkillList.Clear();
			ColorType = 0;
			PetSkillList.Add(Singleton<PetManager>.Instance.AllPetSkillInfo.Find(t => t.PetSkillId == PetID).GetCopy());

			//通过id获取品质
			ThisQuality = (PetQualityType)Enum.Parse(typeof(PetQualityType), data.Quality);

			//属性部分数据初始化 
			InitHp = data.InitHp;
			InitHPDelta = data.InitHPDelta;
			StarHPDelta = data.StarHPDelta;
			InitAttack = data.InitAttack;
			InitAttackDelta = data.InitAttackDelta;
			StarAttackDelta = data.StarAttackDelta;
			PetDescribe = data.PetDescribe;
			PetSource = data.PetSource;
			//分割data.Source并且来源

			var petcomefrom = PetSource.Split(',');
			// PetSource is a comma-separated list of PetSourceType names. Enum.Parse throws on any
			// unknown name, including an empty piece such as the one between the commas in "A,,B".
			foreach (var VARIABLE in petcomefrom)
			{
				PetComeFrom.Add((PetSourceType)Enum.Parse(typeof(PetSourceType), VARIABLE));
			}

			ChangeFragNum = data.ChangeFragNum;

			AssistAttriInfoSlot.Clear();
			// Slots are keyed 1 to 4, not 0 to 3. StarUp fills slot CurrentStar-1 after raising
			// the star, so going from star 1 to star 2 fills slot 1.
			for (var i = 1; i <= 4; i++)
			{
				AssistAttriInfoSlot.Add(i, null);
			}
		}
		public string PetDescribe;

		private string PetSource;

		public List<PetSourceType> PetComeFrom = new List<PetSourceType>();
		
		//宠物品质
		public PetQualityType ThisQuality;
		//产生的具体属性数值，初始属性基础数值，初始属性递增数值,1星对应的属性递增数值
		public ObscuredFloat InitHp;
		public ObscuredFloat InitHPDelta;
		public ObscuredFloat StarHPDelta;
		public ObscuredFloat InitAttack;
		public ObscuredFloat InitAttackDelta;
		public ObscuredFloat StarAttackDelta;
		public ObscuredInt ChangeFragNum;
		

		// 移动速度
		public float MoveSpeed => 1.0f;

		// 模型名称
		public string PetModelName => $"Pet_{PetID.ToString()}";

		// 材质
		public int MaterialID => ColorType;

		// 技能间隔，用于播放动画，暂时不用
		public float SkillInterval => 1.0f;

		// 高度
		public float Height { get; set; }

		// 碰撞体半径
		public float ColliderRadius { get; set; }

		// 缩放对象大小
		public float ScaleValue => 1.0f;

		// 获取技能
		public List<ISkillData> MySkillList
		{
			get
			{
				var currentSkillList = new List<ISkillData>();
				// Index 0 is always the pet's own skill, followed by every assist attribute that
				// is not null. An empty PetSkillList would throw here.
				currentSkillList.Add(PetSkillList[0]);

				foreach (var _var in CurrentAssistAttri)
				{
					currentSkillList.Add(_var);
				}

				return currentSkillList;
			}

		}

		// 名称
		public string PetName { get; private set; }

		// 宠物ID
		public int PetID { get; private set; }

		// 宠物星 宠物固定几个属性
		public int CurrentStar { get; set; }

		//宠物等级
		public int CurrentLevel { get; set; }

		// 进入下一等级升级还需要的经验值
		public int CurExp { get; set; }

		//宠物皮肤区分
		public int ColorType { get; private set; }

		//宠物状态
		public PetState CurrentPetState { get; set; }
		//宠物开启的随机属性数量
		public int OpenAttriNum { get; set; }

		// 宠物移动方式
		public PetMoveType PetMoveType
		{
			get
			{
				// Pets with ID 3 or lower walk, and every other ID flies.
				if (PetID <= 3)
				{
					return PetMoveType.Walk;
				}
				else
				{
					return PetMoveType.Fly;
				}
			}
		}

		//计算公式
		public ObscuredFloat FinalAttack
		{
			get
			{
				ObscuredFloat currentAttri = InitAttack;

				ObscuredFloat tempFloat = 0.0f;

				// Attack is InitAttack + CurrentLevel * (InitAttackDelta + (CurrentStar-1) *
				// StarAttackDelta). For example, base 10, delta 2, star delta 0.5, star 3 and
				// level 4 give 10 + 4 * (2 + 1) = 22.
				tempFloat = InitAttackDelta + (CurrentStar - 1) * StarAttackDelta;

				currentAttri = currentAttri + CurrentLevel * tempFloat;

				return currentAttri;
			}
		}

		public ObscuredFloat FinalHp
		{
			get
			{
				ObscuredFloat currentAttri = InitHp;

				ObscuredFloat tempFloat = 0.0f;

				// Uses the same shape as FinalAttack, but with the HP fields.
				tempFloat = InitHPDelta + (CurrentStar - 1) * StarHPDelta;

				currentAttri = currentAttri + CurrentLevel * tempFloat;

				return currentAttri;
			}
		}

        /// <summary>
        /// Adds three parts: the power of each filled assist slot, the own-skill power (the same
        /// sum as PetSkillPower), and the equipment score of this pet's SLAttribute, cut to an int.
        /// </summary>
        public ObscuredInt FightPower
		{
			get
			{
				int CurrentPower = 0;

				//先试用于副属性部分
				foreach (var _var in AssistAttriInfoSlot)
				{
					if (_var.Value != null)
					{
						CurrentPower = CurrentPower + _var.Value.PetAttriPower;
					}
				}

				//宠物自身技能的战力算法
				//数值 = 品质编号x（星级+1）
				foreach (var _var in PetSkillList)
				{
                    // Skill power is the quality value from PetPowerDic times (skill star + 1). A
                    // quality value of 3 with skill star 2 adds 9.
                    CurrentPower = CurrentPower + (int)Singleton<PetManager>.Instance.PetPowerDic[ThisQuality] * ((int)_var.CurrentStar + 1);

				}

				//装备战力算法，直接加上
				SLAttribute attribute = GetAttribute();

                CurrentPower = CurrentPower + (int)Singleton<EquipManager>.Instance.GetPoint(attribute);

				return  (ObscuredInt)CurrentPower;
			}

		}


		//技能部分
		private List<PetSkillInfo> petSkillList;

		public List<PetSkillInfo> PetSkillList
		{
			get
			{
				return this.petSkillList;
			}
			set
			{
				this.petSkillList = value;
			}
		}


		//升星需要的碎片数量
		public ObscuredInt NextStarUnlockNum => Singleton<PetManager>.Instance.GetStarUpNum(this, CurrentStar + 1);

		//下一级需要的升级经验
		public ObscuredInt NextLevelUpNum
		{
			get
			{
				//当前宠物等级大于等于英雄等级时，停止升级
				if (CurrentLevel >= User.Me.CurHero.CurLevel)
				{
					// -1 is a sentinel for "capped". A pet can never level past the hero's current
					// level, and callers test for -1 before comparing experience.
					return -1;
				}

				return Singleton<PetManager>.Instance.GetLevelUpNum(CurrentLevel + 1);
			}
		}

		//暂时写死
		public Dictionary<int, PetAssistAttriInfo> AssistAttriInfoSlot = new Dictionary<int, PetAssistAttriInfo>();

		//根据数据库里的属性总数，返回当前开启的属性
		public List<PetAssistAttriInfo> CurrentAssistAttri
		{
			get
			{
				var currentAttriList = new List<PetAssistAttriInfo>();
				foreach (var _var in AssistAttriInfoSlot)
				{
					if (_var.Value != null)
					{
						currentAttriList.Add(_var.Value);
					}
				}
				return currentAttriList;
			}
		}

		//宠物升星前提是足够的碎片
		public bool IsPetStarAvailable
		{
			get
			{
				//当前碎片数量>=当前升星消耗碎片数量时可行
				if (Singleton<PetManager>.Instance.GetPetFragNum(PetID) >= NextStarUnlockNum &&
				    NextStarUnlockNum != -1)
				{
					return true;
				}

				return false;
			}
		}

		//宠物升级的经验条件  只要经验足够了升级
		public bool IsPetLevelAvailable
		{
			get
			{
				var totalExp = 0;
				for (int VARIABLE = 0; VARIABLE < 4; VARIABLE++)
				{
					// Adds up stock times UsedValue for items 30 through 33, which gives the
					// experience the player could feed in.
					totalExp = totalExp + Singleton<ItemManager>.Instance.GetItemNumById(30 + VARIABLE) *
						Singleton<ItemManager>.Instance.GetItemInfoByID(30 + VARIABLE).UsedValue;

				}
				
				// The explicit -1 check is needed, because with a cap NextLevelUpNum - CurExp
				// becomes negative and would pass the first test. CurrentLevel > 0 limits this to
				// pets that have been generated.
				if (totalExp >= NextLevelUpNum - CurExp && CurrentLevel > 0 &&
				    NextLevelUpNum != -1)
				{
					return true;
				}

				return false;
			}
		}

		//宠物技能进化，CurrentStar为0代表未解锁
		public bool IsPetSkillAvailable => PetSkillList[0].IsSkillStarUPAble && CurrentStar > 0;

		//每个技能的星级加的战力   技能的加持战力暂时算法，数值 = 品质编号x（星级+1）
		public int PetSkillPower
		{
			get
			{
				var CurrentPower = 0;

				foreach (var _var in PetSkillList)
				{
					CurrentPower = CurrentPower + (int)Singleton<PetManager>.Instance.PetPowerDic[ThisQuality] * ((int)_var.CurrentStar + 1);
				}

				return CurrentPower;
			}
		}

		public PetInfo GetCopy() 
		{
			// MemberwiseClone is shallow. Value fields such as CurrentStar keep their old values
			// in the copy, but PetSkillList, PetComeFrom and AssistAttriInfoSlot are the same
			// objects as in the original.
			return (PetInfo)this.MemberwiseClone();
		}

		public SLAttribute GetAttribute()
		{
			return new SLAttribute(this);
		}

		/// 金色
		public void GetGolden()
		{
			ColorType = 1;
		}

		public void Generate() // 生成完整宠物 1阶1级宠物
		{
			// The fragments must be spent while CurrentStar is still 0, so NextStarUnlockNum
			// prices star 1. Setting the star first would charge for star 2.
			Singleton<PetManager>.Instance.UsePetFragNum(PetID, NextStarUnlockNum);
			CurrentStar = 1;

			//升级给到1级
			CurrentLevel = 1;
		}
		// 宠物升星阶
		public void StarUp() // 宠物升星
		{
			// A pet at star 0 is not owned yet, so PetManager generates it instead of starring it
			// up.
			if (CurrentStar < 1)
			{
				Singleton<PetManager>.Instance.GeneratePet(this);
				return;
			}


			// The snapshot is taken before anything changes, so the event carries the old values
			// next to this updated instance.
			PetInfo Copy = GetCopy();


			// This must run before the increment, since the cost depends on CurrentStar.
			Singleton<PetManager>.Instance.UsePetFragNum(PetID, NextStarUnlockNum);

			CurrentStar = CurrentStar + 1;

			// Each new star adds one random assist attribute to slot CurrentStar-1.
			AssistAttriInfoSlot[(CurrentStar - 1)] = Singleton<PetManager>.Instance.GetRandomAttribute(this);

            

            //保存数据
            Singleton<PetManager>.Instance.SavePetData();

			Singleton<PetManager>.Instance.SavePetSlotData();

			Singleton<MessageManager>.Instance.CastEvent("Data", Copy, this,"PetStarUp");
		}


		// 增加获得经验
		public void AddExp(int num)
		{
			// Several levels may be gained from one call, but at most one PetUpOneLevel event is
			// raised.
			CurExp = CurExp + num;
			if (IsLevelUp())
			{
				Singleton<MessageManager>.Instance.CastEvent("Data", "PetUpOneLevel");

			}
		}

		/// <summary>
		/// CurExp is treated as a running total and compared against each next-level threshold
		/// without subtracting it. For example, at level 1 with CurExp 250 and thresholds 100, 200
		/// and 400, the pet rises to level 3 and stops. When the cap is reached, the loop condition
		/// CurExp &gt;= -1 holds, so the loop comes back and breaks at the -1 check.
		/// </summary>
		private bool IsLevelUp()
		{
			var nextLevelExp = NextLevelUpNum;

			var isLevelUpSuccess = false;
			do
			{
				//已满级，停止升级
				if (nextLevelExp == -1)
				{
					break;
				}

				if (CurExp >= nextLevelExp)
				{
					var oldLevel = CurrentLevel;
					CurrentLevel = CurrentLevel + 1;
					nextLevelExp = NextLevelUpNum;

					//如果满级了，经验等于当前等级所需的经验
                    if(nextLevelExp == -1)
                    {
                        // At the cap, experience is pinned to the threshold of the level just
                        // reached.
                        CurExp = Singleton<PetManager>.Instance.GetLevelUpNum(oldLevel + 1);
                    }

					isLevelUpSuccess = true;
				}
			} while (CurExp >= nextLevelExp);

			return isLevelUpSuccess;
		}

		//保存数据到json
		public PetSaveData GetSaveData()
		{
			// Only the first skill is saved. The state is saved as its enum name, and the assist
			// slots are saved as one JSON string.
			return new PetSaveData
			{
				PetId = PetID,
				CurrentLevel = CurrentLevel,
				CurrentStar = CurrentStar,
				CurExp = CurExp,
				ColorType = ColorType,
				PetState = CurrentPetState.ToString(),
				PetSkillSaveData = PetSkillList[0].GetPetSkillSaveData(),
				PetAssistSaveArray = GetAssistAttriSaveKey()

			};
		}

		/// <summary>
		/// Expects the constructor to have run already, so PetSkillList[0] exists and the slots are
		/// keyed 1 to 4. Enum.Parse throws on an unknown state name.
		/// </summary>
		public void ResolveData(PetSaveData data)
		{
			CurrentLevel = data.CurrentLevel;
			CurrentStar = data.CurrentStar;
			CurExp = data.CurExp;
			ColorType = data.ColorType;

			//枚举类的转换
			CurrentPetState = (PetState)Enum.Parse(typeof(PetState), data.PetState);

            PetSkillList[0].LoadSaveData(data.PetSkillSaveData);

			ResolveAssistSaveKey(data.PetAssistSaveArray);
        }

		//日志室技能可能导致参数在40 41 等级的坑爹问题
		public void FixPetLevel()
		{
            // Does nothing when the current level has no threshold. Otherwise it raises CurExp to
            // the current level's threshold, or runs the level-up loop to catch up.
            if (Singleton<PetManager>.Instance.GetLevelUpNum(CurrentLevel) == -1)
            {
                return;
            }

			if (CurExp < Singleton<PetManager>.Instance.GetLevelUpNum(CurrentLevel))
			{
                CurExp = Singleton<PetManager>.Instance.GetLevelUpNum(CurrentLevel);
            }
			//弊病1.41 41级不存在配置表
			else
			{
                IsLevelUp();

            }

		}


		//用于属性部分获取存储
		private string GetAssistAttriSaveKey()
		{
			// Null slots are skipped, so the saved array holds only filled slots, in dictionary
			// enumeration order.
			var tempAssistAttriList = new List<PetAssistAttriSaveData>();

            foreach (var _var in AssistAttriInfoSlot)
			{
				if (_var.Value == null)
				{
					continue;
				}

				tempAssistAttriList.Add(_var.Value.GetSaveData());
			}

			var tempArray = JsonHelper.Serialize(tempAssistAttriList);

			return tempArray;
		}

		//解析属性部分
		public void ResolveAssistSaveKey(string key)
		{
            // A null or empty key leaves the slots as the constructor set them.
            if (string.IsNullOrEmpty(key))
			{
				return;
			}
           
            var resultList = JsonHelper.JsonToClasses<PetAssistAttriSaveData>(key);

			for(var _i = 0; _i < resultList.Count; _i++)
			{
				var tempAttri = new PetAssistAttriInfo(resultList[_i]);
                tempAttri.thisParent = ThisQuality;

                // List position i goes to slot i+1, and each attribute takes this pet's quality as
                // its parent.
                AssistAttriInfoSlot[(_i + 1)] = tempAttri;
            }
			

		}

		
	}

	/// <summary>
	/// 宠物升级数据管理
	/// </summary>

	public class PetAttributeResult
	{
		// 属性槽ID
		public int SlotID;
		// 升级
		public bool IsLevelUp;
		// 人类精华
		public int RefineNum;
	}

    //宠物的升级表
    [Serializable]
    public class PetUpData
	{
		/// <summary>
		/// One row of the level table, with the experience needed at CurLevel.
		/// </summary>
		public int Id; // ID
		public int CurLevel; // 当前等级
		public int NeedNum; // 当前等级对应的升级经验
	}


	/// <summary>
	/// One row of a table holding a value and a maximum refine level for each quality name.
	/// </summary>
	[Serializable]
	public class PetSkillPowerData
    {
		//品质名称
		public string Quality;

		public int Value;

        //最大突破等级
		public int RefineMaxLevel;
    }

    /// <summary>
    /// One row of a table holding a power value for each attribute quality name.
    /// </summary>
    [Serializable]
    public class PetAttriPowerData
    {
        //品质名称
        public string AttriQualityType;

        public int Value;
    }
}
