/*
 * Tracks one equipment position's refinement level and rank for the current hero and derives its
 * bonus attributes. Levels advance in bands of ten per rank: MaxLevel caps CurLevel until RankUp
 * opens the next band. IsLevelUpReady decides whether the next action is a level step priced from
 * RefineGoldCostDic or a rank-up priced from RefineRankUpDic. LevelUp and RankUp spend the current
 * hero's gold and items without checking, so callers check IsLevelUpReady first. Attribute totals
 * add up per-level grow values looked up in the class table from EquipRefineManager.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp]
    [Hotfix]
    public class RefineInfo
    {
        public RefineInfo(EquipPos pos)
        {
            this.EquipPosition = pos;
            this.CurLevel = 0;
            this.CurRank = 0;
        }

        public RefineInfo(RefineAttriSaveData attriSaveData)
        {
            // Enum.Parse throws if Position is not an EquipPos name.
            this.EquipPosition = (EquipPos)Enum.Parse(typeof(EquipPos), attriSaveData.Position);
            this.CurLevel = attriSaveData.CurrentLevel;
            this.CurRank = attriSaveData.CurrentRank;
        }

        public int CurLevel { get; private set; }

        public int CurRank { get; private set; }

        public EquipPos EquipPosition { get; private set; }

        public int MaxLevel
        {
            get
            {
                // Each rank opens ten more levels up to the global cap: with MaxLevel 50, rank 0
                // gives 10, rank 2 gives 30, and rank 5 or above gives 50.
                if (this.CurRank >= Singleton<CommonData>.Instance.MaxLevel / 10)
                {
                    return Singleton<CommonData>.Instance.MaxLevel;
                }
                return (this.CurRank + 1) * 10;
            }
        }

        public bool ReachMaxLevel
        {
            get
            {
                return this.CurLevel >= this.MaxLevel;
            }
        }

        public bool ReachFullMaxLevel
        {
            get
            {
                return this.CurLevel >= Singleton<CommonData>.Instance.MaxLevel;
            }
        }

        public bool CanLevelUp
        {
            get
            {
                return this.IsLevelUpReady();
            }
        }

        public bool IsOverHeroLevel
        {
            get
            {
                // Compares against the current hero's level, so refinement cannot pass it within a
                // band.
                return this.CurLevel >= User.Me.CurHero.CurLevel;
            }
        }

        public void LevelUp()
        {
            HeroInfo heroInfo = User.Me.CurHero;
            // The cost is keyed by the level being left: going from 3 to 4 charges
            // RefineGoldCostDic[3].
            heroInfo.Gold = (float)heroInfo.Gold - Singleton<EquipRefineManager>.Instance.RefineGoldCostDic[this.CurLevel];
            this.CurLevel++;
        }

        public void RankUp()
        {
            // The entry for the next rank pays for this step; a missing entry throws
            // KeyNotFoundException.
            RefineRankUpInfo rankUpInfo = Singleton<EquipRefineManager>.Instance.RefineRankUpDic[this.CurRank + 1];
            HeroInfo heroInfo = User.Me.CurHero;
            heroInfo.Gold = (float)heroInfo.Gold - rankUpInfo.GoldCost;
            foreach (KeyValuePair<ItemInfo, int> cost in rankUpInfo.ExtraCostList)
            {
                User.Me.CurHero.RemoveItem(cost.Key, cost.Value);
            }
            this.CurRank++;
        }

        public void ResetLevel()
        {
            this.CurLevel = 0;
            this.CurRank = 0;
        }

        public bool IsLevelUpReady()
        {
            // Order matters: the global cap ends everything, and the hero-level block applies only
            // mid-band, so a position at its band cap can still rank up above the hero's level.
            if (this.ReachFullMaxLevel)
            {
                return false;
            }
            if (this.IsOverHeroLevel && !this.ReachMaxLevel)
            {
                return false;
            }
            if (this.ReachMaxLevel)
            {
                // At the band cap the next action is a rank-up, so gold and every extra item must
                // cover the CurRank + 1 entry.
                RefineRankUpInfo rankUpInfo = Singleton<EquipRefineManager>.Instance.RefineRankUpDic[this.CurRank + 1];
                if ((float)User.Me.CurHero.Gold < rankUpInfo.GoldCost)
                {
                    return false;
                }
                foreach (KeyValuePair<ItemInfo, int> cost in rankUpInfo.ExtraCostList)
                {
                    if (User.Me.CurHero.ItemInfoList[cost.Key] < cost.Value)
                    {
                        return false;
                    }
                }
            }
            else if ((float)User.Me.CurHero.Gold < Singleton<EquipRefineManager>.Instance.RefineGoldCostDic[this.CurLevel])
            {
                return false;
            }
            return true;
        }

        public SLAttribute GetRankUpGrowAttri(int rank, EquipPos pos, HeroType type)
        {
            // A rank's bonus is one grow value at its threshold level: rank 3 reads level 30.
            return this.GetRefineGrowAttri(rank * 10, pos, type);
        }

        public SLAttribute GetRankUpAttri(int rank, EquipPos pos, HeroType type)
        {
            SLAttribute result = new SLAttribute();
            for (int i = 1; i <= rank; i++)
            {
                // Rank 2 adds the grow values at levels 10 and 20.
                result += this.GetRankUpGrowAttri(i, pos, type);
            }
            return result;
        }

        public SLAttribute GetRefineGrowAttri(int level, EquipPos pos, HeroType type)
        {
            // The fallback band, used when the loop never drives level to zero or below.
            int corresLevel = 10;
            int passedLevel = 0;
            Dictionary<RefineKey, SLAttribute> table = Singleton<EquipRefineManager>.Instance.SetRefineTableToUseBasedOnCurHero(type);
            // Walks the keys in the table's enumeration order and subtracts each band width; with
            // keys 10 then 20, level 15 drops to 5 after the first and to -5 after the second,
            // which selects band 20. Level 0 stops at the first key.
            foreach (RefineKey key in table.Keys)
            {
                // The band width is this key's CorresLevel minus the previous key's CorresLevel.
                level -= key.CorresLevel - passedLevel;
                passedLevel = key.CorresLevel;
                if (level <= 0)
                {
                    corresLevel = key.CorresLevel;
                    break;
                }
            }
            RefineKey refineKey = new RefineKey(pos, corresLevel);
            // The position and band pair must exist in the table, or the indexer throws.
            return table[refineKey];
        }

        public SLAttribute GetRefineAttri(int level, EquipPos pos, HeroType type)
        {
            SLAttribute result = new SLAttribute();
            // Adds levels 0 through level - 1: level 3 adds the grow values for 0, 1 and 2.
            for (int i = 0; i < level; i++)
            {
                result += this.GetRefineGrowAttri(i, pos, type);
            }
            return result;
        }

        public SLAttribute GetFinalRefineAttri(int level, int rank, EquipPos pos, HeroType type)
        {
            // Level 0 returns default without adding any rank bonus, whatever the rank is.
            if (level == 0)
            {
                return default(SLAttribute);
            }
            return this.GetRefineAttri(level, pos, type) + this.GetRankUpAttri(rank, pos, type);
        }

        public SLAttribute GetCurFinalRefineAttri(HeroType type)
        {
            return this.GetFinalRefineAttri(this.CurLevel, this.CurRank, this.EquipPosition, type);
        }
    }
}
