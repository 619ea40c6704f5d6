/*
 * Holds every FashionInfo built from local config and answers lookups by id, reward id, slot and
 * level, or a weighted random pick. It also builds FashionCptData, the set of per-slot PosIds used
 * for display, from a hero's equipped items, from a guild boss's slot table, or from a hero with
 * one slot overridden for preview. The Refresh methods push the current hero's set to a FashionCpt
 * component. InitLocalData must run before any lookup, because every query searches
 * FashionInfoList.
 */
using IxdeZo.Fashion;
using IxdeZo.Role;
using IxdeZo.Utils;
using System;
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class FashionManager : Singleton<FashionManager>
    {
        /// <summary>
        /// Shared static config items; lookups other than GetFashionCopy return these same
        /// instances.
        /// </summary>
        public List<FashionInfo> FashionInfoList = new List<FashionInfo>();

        /// <summary>
        /// Appends without clearing first, so a second call would add duplicate entries.
        /// </summary>
        public override void InitLocalData()
        {
            MonoSingleton<LocalData>.Instance.FashionDataList.ForEach((faData) =>
            {
                FashionInfoList.Add(new FashionInfo(faData));
            });
        }

        public FashionInfo GetRandomFashionInfo(FashionPos pos)
        {
            // Keeps items for the slot whose MatchedType has the same name as the current hero's
            // type; items marked ALL are not included by this filter.
            List<FashionInfo> ls = FashionInfoList.FindAll((FashionInfo t) => { return t.FaPosition == pos && t.MatchedType == (MatchedHeroType)Enum.Parse(typeof(MatchedHeroType), User.Me.CurHero.HeroType.ToString()); });
            List<RandomObject> randomObjectList = new List<RandomObject>();
            foreach (var item in ls)
            {
                RandomObject ro = new RandomObject();
                ro.Id = item.FasionId;
                ro.Weight = item.Weight;
                // Items with weight 0 are never offered to the random draw.
                if (ro.Weight != 0)
                {
                    randomObjectList.Add(ro);
                }
            }
            // Draws one entry by weight, then resolves its id back to the shared FashionInfo.
            return GetFashionById(RandomHelper.getTList<RandomObject>(randomObjectList, 1)[0].Id);
        }

        /// <summary>
        /// 返回的是浅拷贝
        /// </summary>
        public FashionInfo GetFashionCopy(int fashionId)
        {
            // Find returns null for an unknown id, and calling GetCopy on null throws
            // NullReferenceException.
            return FashionInfoList.Find((FashionInfo t) => { return t.FasionId == fashionId; }).GetCopy();
        }

        /// <summary>
        /// 返回的是静态数据
        /// </summary>
        public FashionInfo GetFashionById(int id)
        {
            return FashionInfoList.Find((FashionInfo t) => { return t.FasionId == id; });
        }

        public FashionInfo GetFashionByRewardId(int id)
        {
            // Returns the first item with this reward id that the current hero can wear, which
            // lets one reward id map to a different item for each hero type.
            return FashionInfoList.Find((FashionInfo t) => { return t.RewardId == id && t.MatchCurHero; });
        }

        public FashionInfo GetHeroFashionByLevel(HeroType type, int level, FashionPos pos)
        {
            // PosId equal to level picks the piece for the slot, filtered by the given hero type.
            FashionInfo ret = FashionInfoList.Find((FashionInfo t) => { return t.FaPosition == pos && t.PosId == level && t.MatchedType == (MatchedHeroType)Enum.Parse(typeof(MatchedHeroType), type.ToString()); });
            return ret;
        }

        /// <summary>
        /// Each slot carries the equipped item's PosId, not its FashionId, and an empty slot
        /// becomes 0; bodyID comes from the hero's UpgradeLevel.
        /// </summary>
        public FashionCptData GetFashionCptData(HeroInfo heroData)
        {
            return new FashionCptData()
            {
                bodyID = heroData.UpgradeLevel,
                helmetID = heroData.BodyFashionList[FashionPos.Helmet] == null ? 0 : heroData.BodyFashionList[FashionPos.Helmet].PosId,
                maskID = heroData.BodyFashionList[FashionPos.Mask] == null ? 0 : heroData.BodyFashionList[FashionPos.Mask].PosId,
                bracerID = heroData.BodyFashionList[FashionPos.Bracer] == null ? 0 : heroData.BodyFashionList[FashionPos.Bracer].PosId,
                weaponID = heroData.BodyFashionList[FashionPos.Weapon] == null ? 0 : heroData.BodyFashionList[FashionPos.Weapon].PosId,
                beltID = heroData.BodyFashionList[FashionPos.Belt] == null ? 0 : heroData.BodyFashionList[FashionPos.Belt].PosId,
                wingID = heroData.BodyFashionList[FashionPos.Wing] == null ? 0 : heroData.BodyFashionList[FashionPos.Wing].PosId
            };
        }

        /// <summary>
        /// The boss table already stores PosIds per slot, and the body is fixed at 1.
        /// </summary>
        public FashionCptData GetFashionCptData(GuildBossInfo bossData)
        {
            return new FashionCptData()
            {
                bodyID = 1,
                helmetID = bossData.FashionData[FashionPos.Helmet],
                maskID = bossData.FashionData[FashionPos.Mask],
                bracerID = bossData.FashionData[FashionPos.Bracer],
                weaponID = bossData.FashionData[FashionPos.Weapon],
                beltID = bossData.FashionData[FashionPos.Belt],
                wingID = bossData.FashionData[FashionPos.Wing]
            };
        }

        /// <summary>
        /// Builds the hero's current set and then swaps in the given item at its own slot, so a
        /// piece can be previewed without equipping it.
        /// </summary>
        public FashionCptData GetFashionCptData(HeroInfo heroData, FashionInfo fashion)
        {
            FashionCptData fashionCptData = new FashionCptData();
            fashionCptData.bodyID = heroData.UpgradeLevel;
            fashionCptData.helmetID = heroData.BodyFashionList[FashionPos.Helmet] == null ? 0 : heroData.BodyFashionList[FashionPos.Helmet].PosId;
            fashionCptData.maskID = heroData.BodyFashionList[FashionPos.Mask] == null ? 0 : heroData.BodyFashionList[FashionPos.Mask].PosId;
            fashionCptData.bracerID = heroData.BodyFashionList[FashionPos.Bracer] == null ? 0 : heroData.BodyFashionList[FashionPos.Bracer].PosId;
            fashionCptData.weaponID = heroData.BodyFashionList[FashionPos.Weapon] == null ? 0 : heroData.BodyFashionList[FashionPos.Weapon].PosId;
            fashionCptData.beltID = heroData.BodyFashionList[FashionPos.Belt] == null ? 0 : heroData.BodyFashionList[FashionPos.Belt].PosId;
            fashionCptData.wingID = heroData.BodyFashionList[FashionPos.Wing] == null ? 0 : heroData.BodyFashionList[FashionPos.Wing].PosId;
            switch (fashion.FaPosition)
            {
                case FashionPos.Helmet:
                    fashionCptData.helmetID = fashion.PosId;
                    break;
                case FashionPos.Mask:
                    fashionCptData.maskID = fashion.PosId;
                    break;
                case FashionPos.Bracer:
                    fashionCptData.bracerID = fashion.PosId;
                    break;
                case FashionPos.Weapon:
                    fashionCptData.weaponID = fashion.PosId;
                    break;
                case FashionPos.Belt:
                    fashionCptData.beltID = fashion.PosId;
                    break;
                case FashionPos.Wing:
                    fashionCptData.wingID = fashion.PosId;
                    break;
                // A position outside the six listed slots leaves the hero's set unchanged.
                default:
                    break;
            }
            return fashionCptData;
        }

        public void RefreshMyselfRoleFashion()
        {
            FashionCptData fashionCptData = FashionManager.Instance.GetFashionCptData(User.Me.CurHero);
            FashionCpt fc = RoleManager.Instance.MyHero().GetComponent<FashionCpt>();
            // Nothing is applied when the hero object has no FashionCpt.
            if (fc!=null)
            {
                RoleManager.Instance.MyHero().GetComponent<FashionCpt>().SetFashion(fashionCptData);
            }
        }

        /// <summary>
        /// Always applies the current hero's set, whichever role owns the given component.
        /// </summary>
        public void RefreshRoleFashion(FashionCpt faCpt)
        {
            FashionCptData fashionCptData = FashionManager.Instance.GetFashionCptData(User.Me.CurHero);
            if (faCpt != null)
            {
                faCpt.SetFashion(fashionCptData);
            }
        }
    }
}
