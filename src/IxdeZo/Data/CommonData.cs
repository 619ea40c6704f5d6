/*
 * Holds the game's static tables after load. CommonData is a singleton: InitLocalData fills its
 * lookup dictionaries and price list from the LocalData tables, and its price and level properties
 * read live values from UniData and LocalData on every access. TimesPriceInfo turns a price table
 * row into typed values. GetTimesDiamondPrice searches those rows for the price of a repeated
 * purchase. The smaller serializable classes carry table rows and tutorial defaults.
 */
using System.Collections.Generic;
using System;

namespace IxdeZo.Data
{
	[Serializable]
	public class HeroLevelUpData
	{
		public int CurLevel;
		public int ExpNeed;
	}

	[Serializable]
	public class TutoCommonData
	{
		/// <summary>
		/// Stage numbers at which the second and third skill slots unlock; the constructor defaults
		/// them to 1 and 2.
		/// </summary>
		public int SkillSlot2_UnlockStage;
		public int SkillSlot3_UnlockStage;

		public TutoCommonData()
		{
			SkillSlot2_UnlockStage = 1;
			SkillSlot3_UnlockStage = 2;
		}
	}

	public class StoreCommonData
	{
		public double SilverOncePrice;
		public double SilverTencePrice;
		public double GoldOncePrice;
		public double GoldTencePrice;
	}

	public class TimesPriceInfo
	{
		public PurchaseTimesType PurchaseType;
		public int PurchaseTimes;
		public int Price;

		/// <summary>
		/// The row's PurchaseType must name a PurchaseTimesType member exactly, or Enum.Parse
		/// throws.
		/// </summary>
		public TimesPriceInfo(RefreshTimesPriceData data)
		{
			PurchaseType = (PurchaseTimesType)Enum.Parse(typeof(PurchaseTimesType), data.PurchaseType);
			PurchaseTimes = data.PurchaseTime;
			Price = data.Price;
		}
	}

	/// <summary>
	/// Common data.->静态数据
	/// </summary>
	public class CommonData : Singleton<CommonData>
	{
		/// <summary>
		/// SL属性和他所对应的Point值.
		/// </summary>
		public Dictionary<SLAttri, float> AttriPointDic = new Dictionary<SLAttri, float>();

		/// <summary>
		/// Skill升级所需要的HonourPoint.
		/// </summary>
		public Dictionary<int, int> SkillLevelUpDic = new Dictionary<int, int>();

		/// <summary>
		/// FLAttri和转换对应表.
		/// </summary>
		public Dictionary<string, AttriConvertData> AttriConvertTable = new Dictionary<string, AttriConvertData>();

		/// <summary>
		/// 升级所需经验数值Dictionary.
		/// </summary>
		public Dictionary<int, float> LevelUpDic = new Dictionary<int, float>();

		/// <summary>
		///  引导数据.
		/// </summary>
		public TutoCommonData TutoData = new TutoCommonData();

        public List<TimesPriceInfo> PurchaseTimesPriceList = new List<TimesPriceInfo>();

        public Dictionary<int, int> EnlargeBagCost = new Dictionary<int, int>();

        /// <summary>
        /// UpgradeLevel is cast to int and used as a list index, so UpgradeMaxLevelList needs an
        /// entry at every index the upgrade level can reach.
        /// </summary>
        public int MaxLevel {
            get {
                return MonoSingleton<LocalData>.Instance.UpgradeMaxLevelList[(int)UpgradeManager.Instance.UpgradeLevel].MaxLevel;
            }
        }

        /// <summary>
        /// This and the following price properties forward to UniData on each read, so they reflect
        /// its current values.
        /// </summary>
        public int SilverOncePrice {
            get {
                return MonoSingleton<UniData>.Instance.SilverOncePrice;
            }
        }
        public int SilverTencePrice {
            get {
                return MonoSingleton<UniData>.Instance.SilverTencePrice;
            }
        }

        public int GoldOncePrice {
            get {
                return MonoSingleton<UniData>.Instance.GoldOncePrice;
            }
        }
        public int GoldTencePrice {
            get {
                return MonoSingleton<UniData>.Instance.GoldTencePrice;
            }
        }

        public int DevelopFundPrice {
            get {
                return MonoSingleton<UniData>.Instance.DevelopFundPrice;
            }
        }

        public int SendFriendCoinNumOnce {
            get {
                return MonoSingleton<UniData>.Instance.SendFriendCoinNumOnce;
            }
        }

        public int PetOncePrice {
            get {
                return MonoSingleton<UniData>.Instance.PetOncePrice;
            }
        }
        public int PetTencePrice {
            get {
                return MonoSingleton<UniData>.Instance.PetTencePrice;
            }
        }

        public int PetWashNum {
            get {
                return MonoSingleton<UniData>.Instance.PetWashNum;
            }
        }

        public int ChangeNamePrice {
            get {
                return MonoSingleton<UniData>.Instance.ChangeNamePrice;
            }
        }

        public float PVPDefenceHPBonus {
            get {
                return MonoSingleton<UniData>.Instance.PVPDefenceHPBonus;
            }
        }


        /// <summary>
        /// 初始化本地数据列表.
        /// </summary>
        public override void InitLocalData()
        {
            // Run once per instance: nothing is cleared first, so a second run throws on the first
            // key Dictionary.Add sees again, and table rows with repeated keys throw the same way.
            MonoSingleton<LocalData>.Instance.AttriPointDataList.ForEach(delegate (AttriPointData apData)
            {
                // The row's attribute name must match an SLAttri member exactly, or Enum.Parse
                // throws.
                AttriPointDic.Add((SLAttri)Enum.Parse(typeof(SLAttri), apData.SLAttriName), apData.Point);
            });

            MonoSingleton<LocalData>.Instance.AttriCovertDataList.ForEach(delegate (AttriConvertData acData)
            {
                AttriConvertTable.Add(acData.FLAttriName, acData);
            });

            MonoSingleton<LocalData>.Instance.SkillLevelUpList.ForEach(delegate (LevelUpHonourData sluhData)
            {
                SkillLevelUpDic.Add(sluhData.Level, sluhData.Cost);
            });

            MonoSingleton<LocalData>.Instance.LevelUpDataList.ForEach(delegate (HeroLevelUpData lvlupData)
            {
                // ExpNeed is an int in the row and is widened to float for the dictionary.
                LevelUpDic.Add(lvlupData.CurLevel, lvlupData.ExpNeed);
            });

            MonoSingleton<LocalData>.Instance.EnlargeBagDataList.ForEach(delegate (EnlargeBagData ebData)
            {
                EnlargeBagCost.Add(ebData.CurCapacity, ebData.DiamondCost);
            });

            // Rows are appended in table order, which GetTimesDiamondPrice relies on for its
            // fallback.
            MonoSingleton<LocalData>.Instance.RefreshTimesPriceList.ForEach(delegate (RefreshTimesPriceData ptData)
            {
                PurchaseTimesPriceList.Add(new TimesPriceInfo(ptData));
            });
        }

        /// <summary>
        /// Looks for the row whose type and purchase count both match; otherwise returns the price
        /// of the last row of that type. For example, with rows for counts 1, 2 and 3 priced 10, 20
        /// and 50, count 2 gives 20 and count 7 gives 50. If the type has no rows at all, FindLast
        /// returns null and reading Price throws.
        /// </summary>
        public int GetTimesDiamondPrice(PurchaseTimesType theType, int currentTime)
        {
            //单个消费
            var priceInfo1 = PurchaseTimesPriceList.Find(t => t.PurchaseType == theType && t.PurchaseTimes == currentTime);

            if (priceInfo1 != null) {
                return priceInfo1.Price;
            }
            //多个消费
            else {
                return PurchaseTimesPriceList.FindLast(t => t.PurchaseType == theType).Price ;
            }
        }
    }
}
