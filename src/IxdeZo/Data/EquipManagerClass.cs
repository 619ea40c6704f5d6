/*
 * Loads the equipment tables from the "localdata" bundle, keeps one per hero class, and creates,
 * crafts and melts equipment. InitLocalData must run first: it fills baseEquipDic, the
 * quality-level attribute table, the colour ratio, chance and melt tables, and the craft list.
 * SetTableToUseBasedOnCurHero then points EquipList at one class's table. Every CreateEquip
 * overload draws from that list at the quality level nearest the request, copies the chosen entry
 * and rolls its colour attributes. GetPoint turns attributes into an integer rating using
 * CommonData's weights.
 */
using System;
using System.Collections.Generic;
using IxdeZo.AB;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 装备管理器：装备表（每个职业一张，装备ID在各表中相同，属性按职业不同）、随机属性表、
    /// 配色表与制作装备表，以及创建、熔炼装备和计算评分。
    /// 这些表是数据包 "localdata" 里的 TextAsset：WarriorEquipData、KnightEquipData、
    /// ArcherEquipData、MageEquipData（EquipData）、ColorAttriDataList（ColorAttriData）、
    /// ColorRelateDataList（ColorRelateData）、MakeEquipDataList（MakeEquipData）。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class EquipManager : Singleton<EquipManager>
    {
        /// <summary>
        /// 当前英雄职业的装备表（SetTableToUseBasedOnCurHero 选择）
        /// </summary>
        public List<EquipInfo> EquipList = new List<EquipInfo>();

        /// <summary>
        /// 品质等级 → 该等级的随机属性基础值
        /// </summary>
        public Dictionary<int, FLAttribute> ColorAttriDic = new Dictionary<int, FLAttribute>();

        /// <summary>
        /// 配色 → 随机属性加成系数
        /// </summary>
        public Dictionary<EquipColor, float> ColorAttriRatioDic = new Dictionary<EquipColor, float>();

        /// <summary>
        /// 配色 → 分解该配色装备获取的熔炼值
        /// </summary>
        public Dictionary<EquipColor, int> EquipColorMeltDic = new Dictionary<EquipColor, int>();

        /// <summary>
        /// 配色 → 新装备为该配色的几率（权重）
        /// </summary>
        public Dictionary<EquipColor, float> NewEquipChanceDic = new Dictionary<EquipColor, float>();

        /// <summary>
        /// 可制作的装备
        /// </summary>
        public List<MakeEquipDataInfo> MakeEquipInfoList = new List<MakeEquipDataInfo>();

        private Dictionary<HeroType, List<EquipInfo>> baseEquipDic = new Dictionary<HeroType, List<EquipInfo>>();

        public override void InitLocalData()
        {
            // Clearing first lets InitLocalData run again without Add throwing on duplicate keys.
            baseEquipDic.Clear();
            baseEquipDic.Add(HeroType.Warrior, LoadEquipTable("WarriorEquipData"));
            baseEquipDic.Add(HeroType.Knight, LoadEquipTable("KnightEquipData"));
            baseEquipDic.Add(HeroType.Archer, LoadEquipTable("ArcherEquipData"));
            baseEquipDic.Add(HeroType.Mage, LoadEquipTable("MageEquipData"));

            ColorAttriDic.Clear();
            foreach (ColorAttriData data in LoadTable<ColorAttriData>("ColorAttriDataList"))
            {
                FLAttribute attri = FLAttribute.Empty();
                attri.Strength = data.Strength;
                attri.Agility = data.Agility;
                attri.Intelligence = data.Intelligence;
                attri.Spirit = data.Spirit;
                attri.Stamina = data.Stamina;
                attri.Luck = data.Luck;
                // Add throws if two rows share a QualityLevel.
                ColorAttriDic.Add(data.QualityLevel, attri);
            }

            ColorAttriRatioDic.Clear();
            NewEquipChanceDic.Clear();
            EquipColorMeltDic.Clear();
            foreach (ColorRelateData data in LoadTable<ColorRelateData>("ColorRelateDataList"))
            {
                // ColorType must be an EquipColor name. If the same colour appears in two rows,
                // Add throws.
                EquipColor color = (EquipColor)Enum.Parse(typeof(EquipColor), data.ColorType);
                ColorAttriRatioDic.Add(color, data.RatioValue);
                NewEquipChanceDic.Add(color, data.NewEquipChance);
                EquipColorMeltDic.Add(color, data.MeltValue);
            }

            InitMakeEquipData();
        }

        /// <summary>
        /// 读取制作装备表
        /// </summary>
        public void InitMakeEquipData()
        {
            MakeEquipInfoList.Clear();
            foreach (MakeEquipData data in LoadTable<MakeEquipData>("MakeEquipDataList"))
            {
                // Color is parsed as an EquipColor name, and Enum.Parse throws on anything else.
                MakeEquipInfoList.Add(new MakeEquipDataInfo(data.ID, data.MeltValue,
                    (EquipColor)Enum.Parse(typeof(EquipColor), data.Color), data.ExtraLevel, data.Chance, data.DiamondPrice));
            }
        }

        private static List<T> LoadTable<T>(string name)
        {
            TextAsset table = Singleton<AssetBundleManager>.Instance.AssetBundleData.LoadAsset<TextAsset>(name);
            // Reads the named TextAsset from the loaded data bundle and turns its text into a list
            // of T.
            return JsonHelper.JsonToClasses<T>(table.text);
        }

        private static List<EquipInfo> LoadEquipTable(string name)
        {
            // Each EquipData row becomes one EquipInfo, in table order.
            return LoadTable<EquipData>(name).ConvertAll(data => new EquipInfo(data));
        }

        /// <summary>
        /// 按英雄职业选择装备表
        /// </summary>
        public void SetTableToUseBasedOnCurHero(HeroType type)
        {
            // EquipList becomes the same list object stored for that class. GetBaseEquipList
            // throws KeyNotFoundException for a class that was not loaded.
            EquipList = GetBaseEquipList(type);
        }

        /// <summary>
        /// 某职业的装备表
        /// </summary>
        public List<EquipInfo> GetBaseEquipList(HeroType type)
        {
            return baseEquipDic[type];
        }

        /// <summary>
        /// 随机属性表中离给定等级最近的品质等级（距离相同时取较低的）。
        /// 例：表中有 1、5、10，7 得到 5，8 得到 10，30 得到 10。
        /// </summary>
        public int GetClosestLevel(int level)
        {
            // Because the search starts from level itself, an empty table returns the requested
            // level unchanged.
            int closest = level;
            int distance = int.MaxValue;
            foreach (int qualityLevel in ColorAttriDic.Keys)
            {
                int d = Math.Abs(qualityLevel - level);
                // A tie keeps the lower level. Example: with 4 and 6 in the table, 5 gives 4
                // whichever key comes first.
                if (d < distance || (d == distance && qualityLevel < closest))
                {
                    closest = qualityLevel;
                    distance = d;
                }
            }
            return closest;
        }

        /// <summary>
        /// 随机属性的系数：在低一级配色的系数与该配色的系数之间随机，
        /// 所以配色越好随机属性越高（白色没有随机属性，绿色从0起）。
        /// </summary>
        public float GetRandomRatio(EquipColor color)
        {
            float max = ColorAttriRatioDic[color];
            float min = 0f;
            // Uses enum arithmetic to find the next lower colour. Example: if Blue has ratio 0.5
            // and Green 0.3, Blue rolls between 0.3 and 0.5. A colour whose lower neighbour has no
            // entry rolls from 0.
            EquipColor lower = color - 1;
            if (ColorAttriRatioDic.ContainsKey(lower))
            {
                // Math.Min guards against a lower colour with a larger ratio, so the range never
                // inverts.
                min = Math.Min(ColorAttriRatioDic[lower], max);
            }
            // Float Random.Range includes both ends, so the top ratio itself can come up.
            return UnityEngine.Random.Range(min, max);
        }

        /// <summary>
        /// 创建一件任意职业的装备
        /// </summary>
        public EquipInfo CreateEquip(int level, EquipColor color)
        {
            // Passing true means the hero-class restriction is not applied.
            return CreateEquip(level, color, true);
        }

        /// <summary>
        /// 从当前装备表中随机创建一件该品质等级（取最近等级）的装备并生成随机属性。
        /// anyType 为 false 时只选当前英雄能穿的装备。
        /// </summary>
        public EquipInfo CreateEquip(int level, EquipColor color, bool anyType)
        {
            int qualityLevel = GetClosestLevel(level);
            // Only entries at exactly the nearest table level qualify. If none match, including
            // when anyType is false and no entry fits the current hero, CreateEquipFrom logs an
            // error and returns null.
            return CreateEquipFrom(EquipList.FindAll(equip => equip.QualityLevel == qualityLevel && (anyType || equip.MatchCurHero)), color);
        }

        /// <summary>
        /// 同上，只选指定部位的装备
        /// </summary>
        public EquipInfo CreateEquip(int level, EquipColor color, bool anyType, EquipPos pos)
        {
            int qualityLevel = GetClosestLevel(level);
            return CreateEquipFrom(EquipList.FindAll(equip => equip.QualityLevel == qualityLevel && equip.EquipPosition == pos
                && (anyType || equip.MatchCurHero)), color);
        }

        /// <summary>
        /// 创建一件当前英雄能穿的装备
        /// </summary>
        public EquipInfo CreateEquipMatchCurHero(int level, EquipColor color)
        {
            return CreateEquip(level, color, false);
        }

        private static EquipInfo CreateEquipFrom(List<EquipInfo> list, EquipColor color)
        {
            if (list.Count == 0)
            {
                Debug.LogError("EquipManager: no equipment to create");
                return null;
            }
            // Picks uniformly among the candidates, since integer Random.Range excludes
            // list.Count.
            EquipInfo equip = list[UnityEngine.Random.Range(0, list.Count)].GetCopy();
            equip.CreateColorAttribute(color);
            return equip;
        }

        /// <summary>
        /// 按制作装备表的一行（ID 为装备ID）制作一件装备：品质等级为该行的最终等级（取最近等级），
        /// 颜色为该行的颜色；熔炼值消耗与钻石价格取该行的值。
        /// </summary>
        public MakeEquipInfo CreateEquipToMake(int id)
        {
            // Needs an id that is present in MakeEquipInfoList.
            MakeEquipDataInfo data = MakeEquipInfoList.Find(t => t.ID == id);
            EquipSaveData save = new EquipSaveData();
            save.ID = data.ID;
            // The row's FinalLevel is moved to the nearest quality level in the attribute table.
            // Example: when the table holds 1, 5 and 10, 7 becomes 5.
            save.CurLevel = GetClosestLevel(data.FinalLevel);
            save.ColorName = data.MakeColor.ToString();
            // Built from a save record for the current hero instead of drawn from EquipList, so
            // the ID chooses the item directly.
            EquipInfo equip = new EquipInfo(save, User.Me.CurHero);
            equip.CreateColorAttribute(data.MakeColor);
            return new MakeEquipInfo(equip, data.MeltValueCost, data.DiamondPrice);
        }

        /// <summary>
        /// 商店出售的装备：按几率从制作装备表中抽一行来制作
        /// </summary>
        public MakeEquipInfo CreateEquipToStore()
        {
            List<RandomObject> list = new List<RandomObject>();
            foreach (MakeEquipDataInfo data in MakeEquipInfoList)
            {
                RandomObject ro = new RandomObject();
                ro.Id = data.ID;
                // Chance is multiplied by 100 and cut to an integer weight. Example: 0.125 gives
                // 12, and a chance under 0.01 gives weight 0.
                ro.Weight = (int)(data.Chance * 100);
                list.Add(ro);
            }
            return CreateEquipToMake(RandomHelper.GetRandomList(list, 1)[0].Id);
        }

        /// <summary>
        /// 熔炼一批装备：背包中的装备转为熔炼值，返回实际熔炼的装备
        /// </summary>
        public List<EquipInfo> MeltSomeEquip(List<EquipInfo> equipList)
        {
            List<EquipInfo> meltList = new List<EquipInfo>();
            // Loops over a copy of the input, so changes to the passed list during melting do not
            // break the loop. Equipment that is not in the current hero's bag is skipped.
            foreach (EquipInfo equip in new List<EquipInfo>(equipList))
            {
                if (User.Me.CurHero.BagEquipList.Contains(equip))
                {
                    equip.Melten();
                    meltList.Add(equip);
                }
            }
            if (meltList.Count > 0)
            {
                // The saves and both events happen once per batch, and only when something was
                // melted. The Melt_EquipNum event carries the count.
                User.Me.CurHero.SaveEquipData();
                User.Me.CurHero.SaveCommonData();
                Singleton<MessageManager>.Instance.CastEvent("Data", null, meltList.Count, "Melt_EquipNum");
                Singleton<MessageManager>.Instance.CastEvent("Data", "Melt");
            }
            return meltList;
        }

        /// <summary>
        /// 一批装备的熔炼值总和
        /// </summary>
        public int GetTotalMeltValue(List<EquipInfo> equipList)
        {
            int total = 0;
            foreach (EquipInfo equip in equipList)
            {
                // Adds each item's own MeltValue. An empty list gives 0.
                total += equip.MeltValue;
            }
            return total;
        }

        /// <summary>
        /// 装备评分（最终属性的评分）
        /// </summary>
        public int GetPoint(EquipInfo equip)
        {
            return GetPoint(equip.FinalAttribute);
        }

        /// <summary>
        /// 精炼评分（当前英雄职业下的精炼属性）
        /// </summary>
        public int GetPoint(RefineInfo refine)
        {
            // Refine attributes depend on the hero class, so the current hero's class is used.
            return GetPoint(refine.GetCurFinalRefineAttri(User.Me.CurHero.HeroType));
        }

        /// <summary>
        /// 属性评分：各二级属性 × 战力系数之和，取整
        /// </summary>
        public int GetPoint(SLAttribute attribute)
        {
            float point = 0f;
            foreach (KeyValuePair<SLAttri, float> pair in Singleton<CommonData>.Instance.AttriPointDic)
            {
                // Only secondary attributes listed in CommonData.AttriPointDic count, each
                // multiplied by its weight.
                point += attribute.GetAttri(pair.Key) * pair.Value;
            }
            // The cast cuts toward zero. Example: 123.9 becomes 123.
            return (int)point;
        }
    }
}
