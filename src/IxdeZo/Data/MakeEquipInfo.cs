/*
 * Defines serializable config rows: colour-attribute bases, display level and hole count per
 * quality level, per-colour ratios, chances and melt values, and crafting recipes. It also defines
 * two runtime crafting types. MakeEquipDataInfo holds a recipe whose colour is already an
 * EquipColor and works out the crafted level from the current hero's progress. MakeEquipInfo wraps
 * the EquipInfo to craft and scales its melt cost by quality level and by any active activity
 * discount.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using Pathfinding.Serialization.JsonFx;
using System;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 随机装备属性类
    /// </summary>
    [Serializable]
    public class ColorAttriData
    {
        public int QualityLevel;
        public float Strength;
        public float Agility;
        public float Intelligence;
        public float Spirit;
        public float Stamina;
        public float Luck;
    }

    /// <summary>
    /// 装备品质对应等级和镶孔数量
    /// </summary>
    [Serializable]
    public class EquipDisplayLevel
    {
        public int QualityLevel;//品质等级
        public int DisplayLevel;//显示等级
        public int JewelNum;  //镶孔数量
    }

    /// <summary>
    /// 配色相关数据
    /// </summary>
    [Serializable]
    public class ColorRelateData
    {
        public string ColorType;    //配色类型
        public float RatioValue;    //随机属性加成系数
        public float NewEquipChance;    //配色几率
        public int MeltValue;   //分解该配色装备获取的熔炼值
    }

    /// <summary>
    /// 制作装备的数据结构
    /// </summary>
    [Serializable]
    public class MakeEquipData
    {
        public int ID; //制造装备的底装备ID
        public int MeltValue;//制造该装备所需熔炼值
        public string Color;  //制造的装备颜色
        /// <summary>
        /// Stays 0 unless the data sets it.
        /// </summary>
        public int ExtraLevel=0; //制造装备的额外等级（除了正常上限处理）
        public float Chance;  //几率
        public int DiamondPrice;//制作装备花费钻石数量
    }


    [LuaCallCSharp(GenFlag.No)]
    public class MakeEquipDataInfo
    {
        public int ID;
        public int MeltValueCost; //制造该装备所需熔炼值
        public EquipColor MakeColor;  //制造的装备颜色
        public int ExtraLv=0; //制造装备的额外等级（除了正常上限处理）
        public float Chance;  //几率
        public int DiamondPrice;//制作装备花费钻石数量

        /// <summary>
        /// Takes the colour already converted to EquipColor, unlike the string in MakeEquipData.
        /// </summary>
        public MakeEquipDataInfo(int id,int meltCost,EquipColor color,int extraLv,float chance,int diamondPrice) {
            this.ID = id;
            this.MeltValueCost = meltCost;
            this.MakeColor = color;
            this.ExtraLv = extraLv;
            this.Chance = chance;
            this.DiamondPrice = diamondPrice;

        }

        public int FinalLevel
        {
            get {
                // Uses the stage matching the hero's furthest stage; the level is the larger of
                // its drop level and the hero level rounded down to a multiple of 5, plus ExtraLv,
                // e.g. drop 30, level 37, extra 2 gives max(30,35)+2=37.
                StageInfo stage = Singleton<StageManager>.Instance.StageInfoList.Find(t => t.ID == User.Me.CurHero.CurMaxStage);
                int value= Math.Max(stage.EDropLevel, (User.Me.CurHero.CurLevel / 5) * 5)+ExtraLv;
                return value;
              
            }


        }
    }

    [LuaCallCSharp(GenFlag.No)]
    public class MakeEquipInfo
    {
        public EquipInfo EquipToMake; //要制作的装备
        public int DiamondPrice;//制作装备花费钻石数量

        /// <summary>
        /// The cost is kept as a base and rescaled on every read of MeltValueCost.
        /// </summary>
        public MakeEquipInfo(EquipInfo equip, int cost, int diamondPrice=500)
        {
            this.EquipToMake = equip;
            this.meltValueCost = cost;
            this.DiamondPrice = diamondPrice;
        }

        private int meltValueCost;

        /// <summary>
        /// 要制作的装备比英雄已装备的新（红点提示用）
        /// </summary>
        public bool IsNew
        {
            get { return EquipToMake.IsNew; }
        }

        public int MeltValueCost
        {
            get
            {
                // The factor is 0.2 plus 0.1 for each full 5 quality levels, capped at 1, e.g.
                // level 23 gives 0.6, so a base of 1000 costs 600; from level 40 the full cost
                // applies. Each int cast truncates, and during the activity MakeDiscount is
                // applied afterwards.
                int cost = this.meltValueCost;
                float chance = 0.2f;
                chance+= (EquipToMake.QualityLevel / 5) * 0.1f;
                chance = chance > 1 ? 1 : chance;

                cost = (int)(cost * chance);

                //如果是制作装备活动
                if (Singleton<EDActivityManager>.Instance.IsMakeEquipActivity)
                    return (int)(cost * Singleton<EDActivityManager>.Instance.MakeDiscount);
                else
                    return cost;
            }
        }
    }


}
