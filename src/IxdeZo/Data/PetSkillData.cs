/*
 * Describes a pet skill in three forms: a table row, a runtime PetSkillInfo built from that row,
 * and an id-and-star record for saving. A PetSkillInfo starts at star 0. Its star is then set by
 * SetCurrentStar or LoadSaveData and raised by SkillStarUP. The skill's value grows linearly with
 * the star, and GetSaveData turns the object back into the save record.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    public class PetSkillSaveData
    {
        public int PetSkillId;

        public int PetSkillStar;

    }



    [System.Serializable]
    public class PetSkillData
    {
        public int Id;
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe;
        /// <summary>
        /// 技能名称
        /// </summary>
        public string SkillName;
        /// <summary>
        /// 技能类型
        /// </summary>
        public string SkillType;
        /// <summary>
        /// 初始值
		/// </summary>
        public float InitValue;
        /// <summary>
        /// 每星级增加的值
		/// </summary>
        public float DeltaValue;
        /// <summary>
        /// 技能CD
		/// </summary>
        public float CD;
        /// <summary>
        /// 技能效果
		/// </summary>
        public string SkillEffect;
        /// <summary>
        /// 技能持续时间
		/// </summary>
        public float LastTime;
    }


    /// <summary>
    /// The id and values are held in the anti-cheat library's obscured types, which convert
    /// implicitly to and from int and float.
    /// </summary>
    public class PetSkillInfo : DataInterface.ISkillData
    {
        public ObscuredInt PetSkillId;

        public string TheSkillType;

        public ObscuredFloat InitValue;

        public ObscuredFloat DeltaValue;

        public PetSkillInfo(PetSkillData data)
        {
            PetSkillId = data.Id;
            SkillName = data.SkillName;
            TheSkillType = data.SkillType;
            PetSkillDescribe = data.Describe;
            InitValue = data.InitValue;
            DeltaValue = data.DeltaValue;
            // An empty SkillEffect string is not parsed, so SkillEffect keeps the enum's default
            // value.
            if (data.SkillEffect != String.Empty)
            {
                SkillEffect = (RoleSkillEffect)Enum.Parse(typeof(RoleSkillEffect), data.SkillEffect);
            }
            SkillLastTime = data.LastTime;
            CD = data.CD;
        }


        public string SkillName
        {
            get; set;
        }

        public SkillType SkillType
        {
            // Every pet skill reports Passive, whatever the row's SkillType string is.
            get { return SkillType.Passive; }
        }

        public RoleSkillEffect SkillEffect
        {
            get; private set;
        }

        public int SkillID
        {
            get; set;
        }

        public float SkillCD
        {
            get { return CD; }
        }

        public float SkillLastTime
        {
            get; private set;
        }

        public float SkillValue
        {
            get { return FinalValue; }
        }

        public float SkillFixDamage
        {
            get; private set;
        }

        public ObscuredInt CurrentStar
        {
            get; private set;
        }

        public string PetSkillDescribe
        {
            get; private set;
        }

        /// <summary>
        /// PetSkillDescribe is used as a format string whose {0} receives the value as a truncated
        /// percentage. For example, InitValue 0.5, DeltaValue 0.25 and star 2 give 1.0, shown as
        /// "100%". A value of 0.125 shows as "12%".
        /// </summary>
        public string ShowDescribe
        {
            get
            {
                return string.Format(PetSkillDescribe, ((int)(FinalValue * 100)).ToString() + "%");
            }
        }

        /// <summary>
        /// The cost to reach the next star comes from PetManager. A result of -1 is treated below
        /// as "no further star".
        /// </summary>
        public ObscuredInt UnLockNextStarNum
        {
            get { return PetManager.Instance.GetSkillUpNum(CurrentStar + 1); }
        }

        /// <summary>
        /// True when the star cost is not -1 and the held count of item 25 covers it.
        /// </summary>
        public bool IsSkillStarUPAble
        {
            get
            {
                if (UnLockNextStarNum == -1)
                {
                    return false;
                }
                if (ItemManager.Instance.GetItemNumById(25) >= UnLockNextStarNum)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Only increments the star. It neither checks IsSkillStarUPAble nor spends items.
        /// </summary>
        public void SkillStarUP()
        {
            CurrentStar++;
        }

        /// <summary>
        /// At star 0 this equals InitValue. Each star adds one DeltaValue.
        /// </summary>
        public ObscuredFloat FinalValue
        {
            get { return InitValue + CurrentStar * DeltaValue; }
        }

        public ObscuredFloat CD
        {
            get; private set;
        }


        public PetSkillSaveData GetPetSkillSaveData()
        {
            return new PetSkillSaveData()
            {
                PetSkillId = PetSkillId,
                PetSkillStar = CurrentStar
            };
        }
        public PetSkillSaveData GetSaveData()
        {
            return new PetSkillSaveData()
            {
                PetSkillId = PetSkillId,
                PetSkillStar = CurrentStar
            };
        }

        /// <summary>
        /// A shallow copy made by MemberwiseClone.
        /// </summary>
        public PetSkillInfo GetCopy()
        {
            return (PetSkillInfo)MemberwiseClone();
        }

        public void SetCurrentStar(int star)
        {
            CurrentStar = star;
        }

        /// <summary>
        /// Restores only the star. The record's PetSkillId is not compared with this skill's id.
        /// </summary>
        public void LoadSaveData(PetSkillSaveData data)
        {
            CurrentStar = data.PetSkillStar;
        }
    }
}
