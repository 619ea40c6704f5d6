/*
 * Turns one row of fashion config data into a typed runtime item and tracks whether the current
 * hero is wearing it. The constructor parses the enum names and the bonus string once, and the
 * properties are read-only from outside. IsNew, MatchCurHero and BonusDamageType are evaluated
 * against User.Me.CurHero on every read. OnEquiped and OnGetOff keep IsEquiped in step with the
 * current hero's BagFashionList, so equipping takes the item out of the bag and taking it off puts
 * it back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class FashionInfo
    {
        private int fasionId;
        private MatchedHeroType matchedType;
        private int posId;
        private int rewardId;
        private FashionPos faPosition;
        private string des;
        private string faName;
        private int price;
        private bool isEquiped;
        private int weight;

        /// <summary>
        /// Bonus values keyed by attribute, filled from BonusData in the constructor; a copy made
        /// by GetCopy shares this same dictionary instance.
        /// </summary>
        public Dictionary<SLAttri, float> BonusDic = new Dictionary<SLAttri, float>();

        public FashionInfo(FashionData faData)
        {
            FasionId = faData.FashionId;
            // Enum.Parse needs the config string to match a MatchedHeroType member name exactly;
            // any other text throws.
            MatchedType = (MatchedHeroType)Enum.Parse(typeof(MatchedHeroType), faData.MatchedType);
            PosId = faData.PosId;
            RewardId = faData.RewardId;
            FaPosition = (FashionPos)Enum.Parse(typeof(FashionPos), faData.FaPosition);
            Des = faData.Des;
            FaName = faData.FaName;
            Price = faData.Price;
            Weight = faData.Weight;

            // BonusData is a comma-separated list of "Name+value" pairs, for example "X+1.5,Y+2"
            // where X and Y are SLAttri names; an entry without '+' makes StrBonus[1] throw
            // IndexOutOfRangeException.
            string[] StrBonusAry = faData.BonusData.Split(',');
            for (int i = 0; i < StrBonusAry.Length; i++)
            {
                string[] StrBonus = StrBonusAry[i].Split('+');
                SLAttri attr = (SLAttri)Enum.Parse(typeof(SLAttri), StrBonus[0]);
                // The invariant culture makes '.' the decimal separator whatever the device locale
                // is, so "1.5" parses as 1.5 everywhere.
                float num = float.Parse(StrBonus[1], CultureInfo.InvariantCulture);
                // Add throws if the same attribute appears twice in one BonusData string.
                BonusDic.Add(attr, num);
            }
        }

        public int FasionId
        {
            get
            {
                return fasionId;
            }

            private set
            {
                fasionId = value;
            }
        }

        public MatchedHeroType MatchedType
        {
            get
            {
                return matchedType;
            }

            private set
            {
                matchedType = value;
            }
        }

        public int PosId
        {
            get
            {
                return posId;
            }

            private set
            {
                posId = value;
            }
        }

        public int RewardId
        {
            get
            {
                return rewardId;
            }

            private set
            {
                rewardId = value;
            }
        }

        public FashionPos FaPosition
        {
            get
            {
                return faPosition;
            }

            private set
            {
                faPosition = value;
            }
        }

        public string Des
        {
            get
            {
                return des;
            }

            private set
            {
                des = value;
            }
        }

        public string FaName
        {
            get
            {
                return faName;
            }

            private set
            {
                faName = value;
            }
        }

        public int Price
        {
            get
            {
                return price;
            }

            private set
            {
                price = value;
            }
        }


        public bool IsEquiped
        {
            get
            {
                return isEquiped;
            }

            private set
            {
                isEquiped = value;
            } 
        }

        /// <summary>
        /// Treats the item as an upgrade when the hero's slot for this position is empty, or when
        /// this PosId is higher; for example, an equipped PosId of 3 against this item's 5 gives
        /// true.
        /// </summary>
        public bool IsNew
        {
            get
            {
                FashionInfo myFashion = User.Me.CurHero.BodyFashionList[FaPosition];
                return myFashion == null || PosId > myFashion.PosId;
            }
        }

        public bool MatchCurHero
        {
            get
            {
                // MatchedHeroType and HeroType are different enums, so they are compared by member
                // name; items marked ALL match every hero.
                return (int)MatchedType == (int)MatchedHeroType.ALL || MatchedType.ToString() == User.Me.CurHero.HeroType.ToString();
            }          
        }

        /// <summary>
        /// Depends only on the current hero's type and not on this item: Warrior and Archer get
        /// physical damage, and every other type gets magic damage.
        /// </summary>
        public DamageType BonusDamageType
        {
            get
            {
                if (User.Me.CurHero.HeroType == HeroType.Warrior || User.Me.CurHero.HeroType == HeroType.Archer)
                {
                    return DamageType.PhysicalDamage;
                }
                else
                {
                    return DamageType.MagicDamage;
                }
            }
        }

        public int Weight
        {
            get
            {
                return weight;
            }

            private set
            {
                weight = value;
            }
        }

        /// <summary>
        /// Shallow copy: value fields are duplicated, but BonusDic stays shared with the original.
        /// </summary>
        public FashionInfo GetCopy()
        {
            return (FashionInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// Only the id is saved; everything else is rebuilt from config by id when loading.
        /// </summary>
        public FashionSaveData GetSaveData()
        {
            return new FashionSaveData()
            {
                FashionId = FasionId
            };
        }

        public void OnEquiped()
        {
            IsEquiped = true;
            HeroInfo curHero = User.Me.CurHero;
            // Contains and Remove use reference equality, since Equals is not overridden here, so
            // a copy from GetCopy is a different entry from the original.
            if (curHero.BagFashionList.Contains(this))
            {
                curHero.BagFashionList.Remove(this);
            }
        }

        public void OnGetOff()
        {
            IsEquiped = false;
            HeroInfo curHero = User.Me.CurHero;
            // The check stops the same instance from being added to the bag twice.
            if (!curHero.BagFashionList.Contains(this))
            {
                curHero.BagFashionList.Add(this);
            }
        }
    }

}
