/*
 * Defines serializable equipment records: a static stat sheet per item and a per-item save entry
 * holding level, equipped state, a colour name and six colour attribute values. The save entry
 * converts those six values to and from FLAttribute. Three comparers order EquipInfo objects for
 * sorting by colour, quality or point.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Common;
using IxdeZo.LuaScripting;
using UnityEngine.Assertions;
using IxdeZo.Asset;
using FensaVel;
using FensaVel.Common;
using FensaVel.UI;

namespace IxdeZo.Data
{
    /// <summary>
    /// Fixed stats of an equipment item, one float per combat attribute, plus its slot, quality and
    /// sell price.
    /// </summary>
    [Serializable]
    public class EquipData
    {
        public int ID;
        public string Name;
        public string EquipPosition;
        public int QualityLevel;
        public string Description;
        public float HP;
        public float PhyAttack;
        public float MagAttack;
        public float Critical;
        public float Armour;
        public float MagicRes;
        public float Dodge;
        public float Hit;
        public float Tenacity;
        public float Arp;
        public float Mgp;
        public int SellPrice;
        public string MatchedType;
    }

    /// <summary>
    /// Per-item saved state, with the colour attributes flattened into plain fields so they can be
    /// serialized.
    /// </summary>
    [Serializable]
    public class EquipSaveData
    {
        public int ID;
        public int CurLevel;
        public bool IsEquiped;
        public string ColorName;
        public float CStrength;
        public float CAgility;
        public float CIntelligence;
        public float CSpirit;
        public float CStamina;
        public float CLuck;


        /// <summary>
        /// Builds a fresh FLAttribute from the six stored values, so changing the result does not
        /// alter this save entry.
        /// </summary>
        public FLAttribute GetColorAttri()
        {
            return new FLAttribute()
            {
                Strength = CStrength,
                Agility = CAgility,
                Intelligence = CIntelligence,
                Spirit = CSpirit,
                Stamina = CStamina,
                Luck = CLuck,
            };
        }

        /// <summary>
        /// Copies the six attributes back, the exact reverse of GetColorAttri.
        /// </summary>
        public void SetColorAttriSaveData(FLAttribute attri)
        {
            CStrength = attri.Strength;
            CAgility = attri.Agility;
            CIntelligence = attri.Intelligence;
            CSpirit = attri.Spirit;
            CStamina = attri.Stamina;
            CLuck = attri.Luck;
        }
    }

    public class EquipColorComparer : IComparer<EquipInfo>
    {
        public int Compare(EquipInfo a, EquipInfo b)
        {
            // Ascending colour order.
            return a.EquipColor.CompareTo(b.EquipColor);
        }
    }

    public class EquipQualityComparer : IComparer<EquipInfo>
    {
        public int Compare(EquipInfo a, EquipInfo b)
        {
            // Ascending quality order, lowest first.
            return a.QualityLevel.CompareTo(b.QualityLevel);
        }
    }

    public class EquipPointComparer : IComparer<EquipInfo>
    {
        public int Compare(EquipInfo a, EquipInfo b)
        {
            // Arguments are swapped, so higher Point values sort first, e.g. points 50 and 80 give
            // 80 then 50.
            return b.Point.CompareTo(a.Point);
        }
    }
}
