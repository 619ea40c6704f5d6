/*
 * Pet assist attributes come in three forms: configuration rows, saved progress, and runtime
 * PetAssistAttriInfo objects that act as passive ISkillData. A template is built from a
 * configuration row. A saved attribute is rebuilt by copying the template with the same AttriID
 * from PetManager and laying level, refine progress and refine count over it. RefineUp draws a
 * weighted amount from LocalData's RefineNumDataList and adds it to the progress. It raises the
 * level once the progress reaches the threshold PetManager gives for the next level. The
 * attribute's value grows linearly with Level, and GetSaveData writes back only the progress
 * fields.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace IxdeZo.Data
{ 
    [Serializable]
    public  class RefineNumData
    {
        public int RefineResult;
        public int Weight;

    }
    [Serializable]
    public class PetAssistAttriData
    {
        public int Id;
        public string Describe;
        public float InitValue;
        public float DeltaValue;
        public string AttriQualityType;
        public int Weight;
        public string SkillEffect;
    }
    /// <summary>
    /// 伙伴辅助属性存储数据
    /// </summary>
    public class PetAssistAttriSaveData
    {
        public int AttriID;
        public int Level;
        public int CurrentRefineValue;
        //洗练次数
        public int RefineTimes;
    }
    public class PetAssistAttriInfo : DataInterface.ISkillData
    {
        /// <summary>
        /// The Obscured types keep their numbers encoded in memory and convert implicitly to int
        /// and float in the arithmetic below.
        /// </summary>
        public ObscuredInt Level;
        public ObscuredInt CurrentRefineValue;
        public ObscuredFloat InitValue;
        public ObscuredFloat DeltaValue;
        public int AttriID;
        /// <summary>
        /// Neither constructor sets thisParent, so it holds its default until assigned. It is
        /// passed to PetManager when the next-level thresholds are looked up.
        /// </summary>
        public PetQualityType thisParent;
        public AttriQualityType QualityType;
        public ObscuredInt Weight;
        public ObscuredInt RefineTimes;
        public string AttriDescribe;

        public PetAssistAttriInfo(PetAssistAttriData data)
        {
            AttriID = data.Id;
            AttriDescribe = data.Describe;
            InitValue = data.InitValue;
            DeltaValue = data.DeltaValue;
            Weight = data.Weight;
            // Unlike SkillEffect, the quality text is not checked first, so an empty or unknown
            // name makes Enum.Parse throw.
            QualityType = (AttriQualityType)(Enum.Parse(typeof(AttriQualityType), data.AttriQualityType));
            if (!string.IsNullOrEmpty(data.SkillEffect))
            {
                SkillEffect = (RoleSkillEffect)Enum.Parse(typeof(RoleSkillEffect), data.SkillEffect);
            }
            
        }
        public PetAssistAttriInfo(PetAssistAttriSaveData data)
        {
            // If no template has this AttriID, Find returns null and GetCopy then throws. Only
            // Level, RefineTimes and CurrentRefineValue come from the save; every other field
            // comes from the template.
            var tAttriData = Singleton<PetManager>.Instance.AllAssistAttriInfo.Find(t => (t.AttriID == data.AttriID)).GetCopy();
            AttriID = tAttriData.AttriID;
            AttriDescribe = tAttriData.AttriDescribe;
            InitValue = tAttriData.InitValue;
            DeltaValue = tAttriData.DeltaValue;
            QualityType = tAttriData.QualityType;
            Weight = tAttriData.Weight;
            SkillEffect = tAttriData.SkillEffect;
            Level = data.Level;
            RefineTimes = data.RefineTimes;
            CurrentRefineValue = data.CurrentRefineValue;
        }


        public string SkillName
        {
            get
            {
                return AttriDescribe;
            }
        }

        public SkillType SkillType
        {
            get
            {
                return SkillType.Passive;
            }
        }
        public RoleSkillEffect SkillEffect { get; private set; }
         public  int SkillID
        {
            // SkillID is offset from AttriID, so AttriID 7 gives SkillID 1007.
            get { return AttriID + 1000; }
        }
        public float SkillCD
        {
            get { return 1; }
        }
        public float SkillLastTime
        {
            get { return 0; }
        }
        public float SkillValue
        {
            get { return TotalValue; }
        }
        public float SkillFixDamage
        {
            get { return 1; }
        }

        public PetAttriType AssistantType
        {
            // The cast reads AttriID directly as a PetAttriType value.
            get { return (PetAttriType)AttriID; }
        }

        public int PetAttriPower
        {
            get
            {
                // Power is Level times the quality factor, so Level 3 with a factor of 20 gives
                // 60. A quality missing from PetAttriFightDic makes the indexer throw.
                return Level * (int)Singleton<PetManager>.Instance.PetAttriFightDic[QualityType];
            }
        }
        public string ShowDescribe
        {
            get
            {
                // For example, TotalValue 0.125 becomes "12.50%", which is placed into the {0}
                // slot of AttriDescribe.
                var percent = TotalValue * 100;
                string TheString = string.Empty;
                TheString = percent.ToString("0.00") + "%";
                if (TheString.Contains("00\\%"))
                {
                    TheString.Replace("00", string.Empty);
                }
                return string.Format(AttriDescribe, TheString);
            }
        }
       public ObscuredFloat TotalValue
        {
            // With InitValue 0.05, DeltaValue 0.01 and Level 3, TotalValue is 0.05 + 0.03 = 0.08.
            get { return (InitValue + DeltaValue * Level) * 1; }
        }
       public ObscuredInt NextAttriRefineNum
        {
            get
            {
                // PetManager returns the refine total needed to reach Level+1 for this parent
                // quality. RefineUp treats -1 as having no further level.
                return Singleton<PetManager>.Instance.GetRefineNum(Level+1, thisParent);
            }
        }
       public ObscuredInt NextLevelNum
        {
            get
            {
                return Singleton<PetManager>.Instance.GetRefineLevelNum(Level + 1, thisParent);
            }
        }
      public PetAttributeResult RefineUp()
        {
            // At the last level nothing changes: RefineTimes is not counted and the caller
            // receives null.
            if ((int)NextAttriRefineNum==-1)
            {
                return null;
            }    
            List<RandomObject> tList = new List<RandomObject>();
            foreach (RefineNumData target in MonoSingleton<LocalData>.Instance.RefineNumDataList)
            {
                    RandomObject temp = new RandomObject();
                    temp.Id = target.RefineResult;
                    temp.Weight = target.Weight;
                    // Rows with weight 0 or less are left out of the draw.
                    if (temp.Weight > 0)
                    {
                        tList.Add(temp);
                    }
            }
            PetAttributeResult result = new PetAttributeResult();
            // A single weighted pick is made, and its RefineResult is the amount added.
            result.RefineNum = RandomHelper.GetRandomList(tList, 1)[0].Id;
            result.IsLevelUp = false;
            CurrentRefineValue += result.RefineNum;
            // Example: with progress 40, a draw of 15 and a threshold of 50, the progress becomes
            // 55 and the level rises. Progress is not reduced here, and each call raises the level
            // by at most one.
            if (CurrentRefineValue>= NextAttriRefineNum)
            {
                Level += 1;
                result.IsLevelUp = true;
            }
            RefineTimes += 1;

            return result;
        }
        public PetAssistAttriSaveData GetSaveData()
        {
            // Only the four progress fields are stored; the save-data constructor restores the
            // rest from the template.
            return new PetAssistAttriSaveData() { AttriID=AttriID,Level=Level,CurrentRefineValue=CurrentRefineValue,RefineTimes=RefineTimes };
        }

        public PetAssistAttriInfo GetCopy()
        {
            // The save-data constructor uses this copy so that the lookup result in
            // AllAssistAttriInfo is not the object being filled.
            return (PetAssistAttriInfo)MemberwiseClone();
        }

        public void SetAttriLevel(int level)
        {
            // The level is set directly; CurrentRefineValue and RefineTimes are left as they were.
            Level = level;
        }
    }
}
