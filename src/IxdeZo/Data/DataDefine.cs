/*
 * Builds combat stat bundles, the SLAttribute struct, from several source records: a conversion
 * table scaled by a value and hero type, refine data, equipment data and pet info. Callers can
 * merge them with + and scale them with *, read or write one stat at a time through an SLAttri
 * key, or collect only the non-zero stats. AttributeHelper picks a random FLAttri that is not in
 * an exclusion list. The remaining classes are plain holders for chat room, chat line and
 * lucky-pack records; LuckyPackState extends a chat line with pack progress and a claim log.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;
namespace IxdeZo.Data
{
    /// <summary>
    /// 游戏中所有的属性
    /// </summary>
    [System.Serializable]
    public struct SLAttribute
    {
        /// <summary>
        ///  Health Point
        /// </summary>
        public float HP;//生命值
        /// <summary>The physical attack</summary>
        public float PhyAttack;//物理攻击
        /// <summary>
        /// The magic attack
        /// </summary>
        public float MagAttack;//魔法攻击
        /// <summary>
        /// Critical
        /// </summary>
        public float Critical;//暴击(), - 
        /// <summary>
        /// The defence
        /// </summary>
        public float Armour;//护甲 + 
        /// <summary>
        /// The magic resistance
        /// </summary>
        public float MagicRes;//魔抗 + 
        /// <summary>
        /// Dodge
        /// </summary>
        public float Dodge; //闪避  -
        /// <summary>
        /// Hit
        /// </summary>
        public float Hit;//命中 +
        /// <summary>
        /// Tenacity
        /// </summary>
        public float Tenacity;//韧性  +
        /// <summary>
        /// arp
        /// </summary>
        public float Arp;// 物穿
        /// <summary>
        /// MGP
        /// </summary>
        public float Mgp; //魔穿
        /// <summary>
        /// 攻击速度
        /// </summary>
        public float AttackSpeed;//攻速
        public SLAttribute(SLAttribute att)
        {
            // Copies all twelve fields one by one. The + and * operators start from this copy, so
            // their operands stay unchanged.
            this.HP = att.HP;
            this.Critical = att.Critical;
            this.Armour = att.Armour;
            this.MagicRes = att.MagicRes;
            this.Dodge = att.Dodge;
            this.Hit = att.Hit;
            this.Tenacity = att.Tenacity;
            this.Arp = att.Arp;
            this.Mgp = att.Mgp;
            this.PhyAttack = att.PhyAttack;
            this.MagAttack = att.MagAttack;
            this.AttackSpeed = att.AttackSpeed;
        }
        /// <summary>
        /// 根据能力转换表和角色的类型，计算得到角色的属性
        /// </summary>
        /// <param name="convertData">转换表</param>
        /// <param name="type">角色类型</param>
        /// <param name="value">属性值</param>
        public SLAttribute(AttriConvertData convertData, HeroType type, float value)
        {
            // The nine defensive and utility stats scale linearly with value. For example, a table
            // HP of 5 with value 10 gives HP 50.
            this.HP = convertData.HP * value;
            this.Critical = convertData.Critical * value;
            this.Armour = convertData.Armour * value;
            this.MagicRes = convertData.MagicRes * value;
            this.Dodge = convertData.Dodge * value;
            this.Hit = convertData.Hit * value;
            this.Tenacity = convertData.Tenacity * value;
            this.Arp = convertData.Arp * value;
            this.Mgp = convertData.Mgp * value;
            // Both attack fields and AttackSpeed start at zero, so the switch below can fill in at
            // most one attack type. A HeroType with no case here leaves both attacks at zero.
            this.PhyAttack = 0;
            this.MagAttack = 0;
            this.AttackSpeed = 0;
            switch (type)
            {
                case HeroType.Warrior:
                    // Warriors take physical attack. The bonus applies only when the table's
                    // FLAttriName is exactly "Strength" (an ordinal, case-sensitive match). With
                    // PhyAttack 2, ExtraAttackWhenMain 1 and value 10, the result is 20 + 10 = 30.
                    this.PhyAttack = convertData.PhyAttack * value;
                    if (convertData.FLAttriName == "Strength")
                    {
                        this.PhyAttack += convertData.ExtraAttackWhenMain * value;
                    }
                    break;
                case HeroType.Knight:
                    // Knights take magic attack, and the extra bonus is keyed on "Spirit". The
                    // physical attack stays zero.
                    this.MagAttack = convertData.MagAttack * value;
                    if (convertData.FLAttriName == "Spirit")
                    {
                        this.MagAttack += convertData.ExtraAttackWhenMain * value;
                    }
                    break;
                case HeroType.Archer:
                    // Archers follow the Warrior path on physical attack, but the bonus is keyed
                    // on "Agility".
                    this.PhyAttack = convertData.PhyAttack * value;
                    if (convertData.FLAttriName == "Agility")
                    {
                        this.PhyAttack += convertData.ExtraAttackWhenMain * value;
                    }
                    break;
                case HeroType.Mage:
                    // Mages take magic attack with the bonus keyed on "Intelligence", the same way
                    // as Knights.
                    this.MagAttack = convertData.MagAttack * value;
                    if (convertData.FLAttriName == "Intelligence")
                    {
                        this.MagAttack += convertData.ExtraAttackWhenMain * value;
                    }
                    break;
            }
        }
        /// <summary>
        /// 根据精炼属性来计算角色属性
        /// </summary>
        /// <param name="rfData">精炼属性</param>
        public SLAttribute(RefineAttriData rfData)
        {
            // Copies eleven stats directly from the refine record with no scaling. The refine
            // record is not read for attack speed, so AttackSpeed is fixed at zero.
            this.HP = rfData.HP;
            this.PhyAttack = rfData.PhyAttack;
            this.MagAttack = rfData.MagAttack;
            this.Critical = rfData.Critical;
            this.Armour = rfData.Armour;
            this.MagicRes = rfData.MagicRes;
            this.Dodge = rfData.Dodge;
            this.Hit = rfData.Hit;
            this.Tenacity = rfData.Tenacity;
            this.Arp = rfData.Arp;
            this.Mgp = rfData.Mgp;
            this.AttackSpeed = 0f;
        }
        /// <summary>
        /// 通过装备的数据官链一个SLAttri
        /// </summary>
        public SLAttribute(EquipData epData)
        {
            // Mirrors the refine constructor field for field. Equipment contributes no attack
            // speed here.
            this.HP = epData.HP;
            this.PhyAttack = epData.PhyAttack;
            this.MagAttack = epData.MagAttack;
            this.Critical = epData.Critical;
            this.Armour = epData.Armour;
            this.MagicRes = epData.MagicRes;
            this.Dodge = epData.Dodge;
            this.Hit = epData.Hit;
            this.Tenacity = epData.Tenacity;
            this.Arp = epData.Arp;
            this.Mgp = epData.Mgp;
            this.AttackSpeed = 0f;
        }
        /// <summary>
        /// 根据宠物来计算角色属性
        /// </summary>
        public SLAttribute(PetInfo pet)
        {
            // A pet's single FinalAttack value goes into both PhyAttack and MagAttack. Every other
            // stat except HP is zeroed.
            this.HP = pet.FinalHp;
            this.PhyAttack = pet.FinalAttack;
            this.MagAttack = pet.FinalAttack;
            this.Critical = 0f;
            this.Armour = 0f;
            this.MagicRes = 0f;
            this.Dodge = 0f;
            this.Hit = 0f;
            this.Tenacity = 0f;
            this.Arp = 0f;
            this.Mgp = 0f;
            this.AttackSpeed = 0f;
        }
        /// <summary>
        /// 获取非0属性键值对
        /// </summary>
        public Dictionary<SLAttri, float> GetNonEmptyAttriList()
        {
            // Each stat is checked once and added under its own key, so Add never meets a
            // duplicate key. The test is an exact float comparison, so negative values and tiny
            // non-zero remainders are kept. A struct with only HP 100 set yields a single entry.
            Dictionary<SLAttri, float> list = new Dictionary<SLAttri, float>();
            if (HP != 0) {
                list.Add(SLAttri.HP, HP);
            }

            if (Critical != 0)
            {
                list.Add(SLAttri.Critical, Critical);
            }

            if (Armour != 0)
            {
                list.Add(SLAttri.Armour, Armour);
            }

            if (MagicRes != 0)
            {
                list.Add(SLAttri.MagicRes, MagicRes);
            }

            if (Dodge != 0)
            {
                list.Add(SLAttri.Dodge, Dodge);
            }

            if (Hit != 0)
            {
                list.Add(SLAttri.Hit, Hit);
            }

            if (Tenacity != 0)
            {
                list.Add(SLAttri.Tenacity, Tenacity);
            }

            if (Arp != 0)
            {
                list.Add(SLAttri.Arp, Arp);
            }

            if (Mgp != 0)
            {
                list.Add(SLAttri.Mgp, Mgp);
            }

            if (PhyAttack != 0)
            {
                list.Add(SLAttri.PhyAttack, PhyAttack);
            }


            if (MagAttack != 0)
            {
                list.Add(SLAttri.MagAttack, MagAttack);
            }

            if (AttackSpeed != 0) {
                list.Add(SLAttri.AttackSpeed, AttackSpeed);
            }
            return list;
        }
        /// <summary>
        /// 设置一个属性
        /// </summary>
        public void SetAttri(SLAttri attri, float value)
        {
            // Writes the field that matches the key. A key with no case here falls to default and
            // is silently ignored, leaving the struct unchanged.
            switch (attri) {
                case SLAttri.HP:
                    this.HP = value;
                    break;
                case SLAttri.Critical:
                    this.Critical = value;
                    break;
                case SLAttri.Armour:
                    this.Armour = value;
                    break;
                case SLAttri.MagicRes:
                    this.MagicRes = value;
                    break;
                case SLAttri.Dodge:
                    this.Dodge = value;
                    break;
                case SLAttri.Hit:
                    this.Hit = value;
                    break;
                case SLAttri.Tenacity:
                    this.Tenacity = value;
                    break;
                case SLAttri.Arp:
                    this.Arp = value;
                    break;
                case SLAttri.Mgp:
                    this.Mgp = value;
                    break;
                case SLAttri.PhyAttack:
                    this.PhyAttack = value;
                    break;
                case SLAttri.MagAttack:
                    this.MagAttack = value;
                    break;
                case SLAttri.AttackSpeed:
                    this.AttackSpeed = value;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 获取某个属性的值
        /// </summary>
        public float GetAttri(SLAttri attri)
        {
            // This is the read-side counterpart of SetAttri for the same twelve keys. An unmatched
            // key returns 0, which looks the same as a stat that is really zero.
            switch (attri)
            {
                case SLAttri.HP:
                    return HP;
                case SLAttri.Critical:
                    return Critical;
                case SLAttri.Armour:
                    return Armour;
                case SLAttri.MagicRes:
                    return MagicRes;
                case SLAttri.Dodge:
                    return Dodge;
                case SLAttri.Hit:
                    return Hit;
                case SLAttri.Tenacity:
                    return Tenacity;
                case SLAttri.Arp:
                    return Arp;
                case SLAttri.Mgp:
                    return Mgp;
                case SLAttri.PhyAttack:
                    return PhyAttack;
                case SLAttri.MagAttack:
                    return MagAttack;
                case SLAttri.AttackSpeed:
                    return AttackSpeed;
                default: return 0;
            }
        }

        /// <summary>
        /// 重载加号运算符
        /// </summary>
        public static SLAttribute operator +(SLAttribute attA, SLAttribute attB)
        {
            // The sum is field by field on a copy of attA. For example, HP 100 plus HP 20 gives HP
            // 120, and the same holds for every other stat, including AttackSpeed.
            SLAttribute cal = new SLAttribute(attA);
            cal.HP += attB.HP;
            cal.PhyAttack += attB.PhyAttack;
            cal.MagAttack += attB.MagAttack;
            cal.Critical += attB.Critical;
            cal.Armour += attB.Armour;
            cal.MagicRes += attB.MagicRes;
            cal.Dodge += attB.Dodge;
            cal.Hit += attB.Hit;
            cal.Tenacity += attB.Tenacity;
            cal.Arp += attB.Arp;
            cal.Mgp += attB.Mgp;
            cal.AttackSpeed += attB.AttackSpeed;
            return cal;
        }
        /// <summary>
        /// 重载乘号运算符
        /// </summary>
        public static SLAttribute operator *(SLAttribute rhs, float lhs)
        {
            // Multiplies every field, including AttackSpeed, by the scalar. The operator is
            // declared only as SLAttribute * float, so a call must put the struct on the left. A
            // factor of 0.5 turns PhyAttack 30 into 15.
            SLAttribute cal = new SLAttribute(rhs);
            cal.HP *= lhs;
            cal.PhyAttack *= lhs;
            cal.MagAttack *= lhs;
            cal.Critical *= lhs;
            cal.Armour *= lhs;
            cal.MagicRes *= lhs;
            cal.Dodge *= lhs;
            cal.Hit *= lhs;
            cal.Tenacity *= lhs;
            cal.Arp *= lhs;
            cal.Mgp *= lhs;
            cal.AttackSpeed *= lhs;
            return cal;
        }
    }
    public class AttributeHelper {
        /// <summary>
        /// 根据排除的属性列表获取一个随机属性
        /// </summary>
        public static FLAttri GetRandomAttri(List<FLAttri> eliminatedList)
        {
            // Starts from every declared FLAttri value and then removes the excluded ones.
            FLAttri[] flAttriArray = System.Enum.GetValues(typeof(FLAttri)) as FLAttri[];
            List<FLAttri> flAttriList = flAttriArray.ToList();
            // The guard compares counts only. An exclusion list as long as the enum stops the
            // call, logs an error and returns Strength as a fallback.
            if (eliminatedList != null && flAttriList.Count == eliminatedList.Count)
            {
                Debug.LogError("排除列表不能包含所有的属性");
                return FLAttri.Strength;
            }
            // A null list means nothing is excluded. List.Remove drops the first match and ignores
            // values that are not present.
            if (eliminatedList != null)
            {
                foreach (var item in eliminatedList)
                {
                    flAttriList.Remove(item);
                }
            }
            // Unity's integer Random.Range excludes its upper bound. With two attributes left, the
            // index is 0 or 1.
            int randomIndex = UnityEngine.Random.Range(0, flAttriList.Count);
            return flAttriList[randomIndex];
        }

    }
    public class ChatRoomData
    {
        /// <summary>
        /// The identifier, name and status are all fixed by the constructor. The class has no other
        /// members.
        /// </summary>
        public int ID;
        public string RoomName;

        public ChatRoomStatus RoomStatus;
        public ChatRoomData(int id, string rn, ChatRoomStatus rs)
        {
            this.ID = id;
            this.RoomName = rn;
            this.RoomStatus = rs;
        }
    }

    public class ChatLineData
    {
        /// <summary>
        /// These fields are public and mutable, and callers fill them directly.
        /// </summary>
        public string SenderName;
        public int SenderUUID;
        public int SendUserLevel;
        public string Content;
        public bool iscached;
        public DateTime SendTime;
        public bool isGuildMsg;
        public HeroType SenderHeroType;
        /// <summary>
        /// The line type and the red-pack fields are not set by either constructor. They keep their
        /// default values until a caller assigns them.
        /// </summary>
        public ChatLineTypeEnum chatLineType;
        public int RedPackTotal;
        public int AttenderTotal;
        public RedPackTypeEnum RedPackType;
        public int RedPackID;
        /// <summary>
        /// Fills only the sender and message fields. The parameters map in order: sn to SenderName,
        /// sul to SendUserLevel, ct to Content, UUID to SenderUUID, dt to SendTime, isguild to
        /// isGuildMsg and ht to SenderHeroType.
        /// </summary>
        public ChatLineData(string sn, int sul, string ct,int UUID,DateTime dt,bool isguild,HeroType ht)
        {
            this.SenderName = sn;
            this.SendUserLevel = sul;
            this.Content = ct;
            this.SenderUUID = UUID;
            this.SendTime = dt;
            this.isGuildMsg = isguild;
            this.SenderHeroType = ht;
        }
        /// <summary>
        /// Leaves every field at its default, so strings are null and SendTime is the minimum
        /// DateTime. It is also the base constructor that LuckyPackState uses.
        /// </summary>
        public ChatLineData( ) { }

    }
    public class LuckyPackLog
    {
        /// <summary>
        /// A single claim record: the claimer's name and the number of diamonds they received.
        /// </summary>
        public string Name;
        public int DiamondNum;
        public LuckyPackLog( ) { }
    }
    public class LuckyPackState : ChatLineData
    {
        /// <summary>
        /// Adds the pack's progress to the inherited red-pack totals: how many people have attended
        /// so far, how many diamonds have been paid out, and this player's own share and claim
        /// state.
        /// </summary>
        public int curAttenderCount;
        public int curDiamondOut;
        public int MyDiamondCount;
        public bool isDiamondGet;
        /// <summary>
        /// The log list is created empty with each instance, so it is non-null until a caller
        /// replaces it.
        /// </summary>
        public List<LuckyPackLog> LogList = new List<LuckyPackLog>();
        public LuckyPackState( ) { }
    }
}
