/*
 * Holds refinement lookup tables built once from LocalData: per-class attribute tables keyed by
 * position and level band, a gold cost per refinement level and a cost per rank-up. InitLocalData
 * fills them. RefineInfo reads the two cost tables while checking and paying for level-ups and
 * rank-ups, and gets a class's attribute table through SetRefineTableToUseBasedOnCurHero.
 * RefineAttriDic is a public slot that GetTableBasedOnHeroType repoints at one of the four class
 * tables.
 */
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp]
    [Hotfix]
    public class EquipRefineManager : Singleton<EquipRefineManager>
    {

        /// <summary>
        /// Starts as its own empty dictionary; after GetTableBasedOnHeroType it refers to the same
        /// instance as one class table, so changes made through either one are shared.
        /// </summary>
        public Dictionary<RefineKey, SLAttribute> RefineAttriDic;
        /// <summary>
        /// Maps a refinement level to the gold cost of leaving that level; RefineInfo looks it up
        /// by CurLevel before incrementing.
        /// </summary>
        public Dictionary<int, int> RefineGoldCostDic;
        /// <summary>
        /// Maps a target rank to its rank-up cost; RefineInfo looks up CurRank + 1.
        /// </summary>
        public Dictionary<int, RefineRankUpInfo> RefineRankUpDic;
        private Dictionary<RefineKey, SLAttribute> WarriorRefineAttriDic;
        private Dictionary<RefineKey, SLAttribute> KnightRefineAttriDic;
        private Dictionary<RefineKey, SLAttribute> ArcherRefineAttriDic;
        private Dictionary<RefineKey, SLAttribute> MageRefineAttriDic;

        public EquipRefineManager()
        {
            this.RefineAttriDic = new Dictionary<RefineKey, SLAttribute>();
            this.RefineGoldCostDic = new Dictionary<int, int>();
            this.RefineRankUpDic = new Dictionary<int, RefineRankUpInfo>();
            this.WarriorRefineAttriDic = new Dictionary<RefineKey, SLAttribute>();
            this.KnightRefineAttriDic = new Dictionary<RefineKey, SLAttribute>();
            this.ArcherRefineAttriDic = new Dictionary<RefineKey, SLAttribute>();
            this.MageRefineAttriDic = new Dictionary<RefineKey, SLAttribute>();
        }

        /// <summary>
        /// Returns the class table itself rather than a copy; a HeroType other than the four listed
        /// yields null, so callers must pass one of those four.
        /// </summary>
        public Dictionary<RefineKey, SLAttribute> SetRefineTableToUseBasedOnCurHero(HeroType type)
        {
            switch (type)
            {
                case HeroType.Warrior:
                    return this.WarriorRefineAttriDic;
                case HeroType.Knight:
                    return this.KnightRefineAttriDic;
                case HeroType.Archer:
                    return this.ArcherRefineAttriDic;
                case HeroType.Mage:
                    return this.MageRefineAttriDic;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Repoints RefineAttriDic and returns nothing; for a type outside the four cases the field
        /// keeps whatever table it held before.
        /// </summary>
        public void GetTableBasedOnHeroType(HeroType type)
        {
            switch (type)
            {
                case HeroType.Warrior:
                    this.RefineAttriDic = this.WarriorRefineAttriDic;
                    break;
                case HeroType.Knight:
                    this.RefineAttriDic = this.KnightRefineAttriDic;
                    break;
                case HeroType.Archer:
                    this.RefineAttriDic = this.ArcherRefineAttriDic;
                    break;
                case HeroType.Mage:
                    this.RefineAttriDic = this.MageRefineAttriDic;
                    break;
            }
        }
        /// <summary>
        /// 目前强化到指定等级的装备个数
        /// </summary>
        /// <param name="level">要达到的指定等级</param>
        public int GetReachedRefineNum(int level)
        {
            // Counts the current hero's positions whose CurLevel is at least level; a level of 0
            // or below counts every entry.
            int result = 0;
            foreach (RefineInfo refineInfo in User.Me.CurHero.PosRefineData.Values)
            {
                if (refineInfo.CurLevel >= level)
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        ///     加载本地显示数据
        /// </summary>
        public override void InitLocalData()
        {
            // The dictionaries are never cleared, so a second call re-adds the same keys and Add
            // throws; InitRankUpCost also needs ItemManager's AllItemDic loaded first.
            this.InitRefineData();
            this.InitCostTable();
            this.InitRankUpCost();
        }

        private void InitRefineData()
        {
            MonoSingleton<LocalData>.Instance.WarriorRefineData.ForEach(delegate (RefineAttriData rfData)
            {
                // Each row adds one key made of its parsed position and LimitLevel; two rows with
                // the same pair make Add throw ArgumentException.
                this.WarriorRefineAttriDic.Add(new RefineKey(rfData), new SLAttribute(rfData));
            });
            MonoSingleton<LocalData>.Instance.KnightRefineData.ForEach(delegate (RefineAttriData rfData)
            {
                this.KnightRefineAttriDic.Add(new RefineKey(rfData), new SLAttribute(rfData));
            });
            MonoSingleton<LocalData>.Instance.ArcherRefineData.ForEach(delegate (RefineAttriData rfData)
            {
                this.ArcherRefineAttriDic.Add(new RefineKey(rfData), new SLAttribute(rfData));
            });
            MonoSingleton<LocalData>.Instance.MageRefineData.ForEach(delegate (RefineAttriData rfData)
            {
                this.MageRefineAttriDic.Add(new RefineKey(rfData), new SLAttribute(rfData));
            });
        }

        private void InitCostTable()
        {
            MonoSingleton<LocalData>.Instance.RefineGoldCostDataList.ForEach(delegate (RefineGoldCostData rgCostData)
            {
                // Two rows with the same Level make Add throw.
                this.RefineGoldCostDic.Add(rgCostData.Level, rgCostData.Gold);
            });
        }

        private void InitRankUpCost()
        {
            MonoSingleton<LocalData>.Instance.RefineRankUpCostDataList.ForEach(delegate (RefineRankUpCostData ruCostData)
            {
                this.RefineRankUpDic.Add(ruCostData.RankLevel, new RefineRankUpInfo(ruCostData));
            });
        }
    }
}
