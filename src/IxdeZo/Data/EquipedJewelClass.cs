/*
 * Records one placed jewel by position, slot id and jewel id. EquipJewel adds one of these for
 * each jewel it places in a slot.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>
    /// 已装备宝石记录，方便计算bonus
    /// </summary>
    public class EquipedJewelClass
    {
				public EquipPos Pos;
        public ObscuredInt PosId;
        public ObscuredInt JewelId;

        public EquipedJewelClass(EquipPos pos, int posId, int jewelId)
        {
            Pos = pos;
            PosId = posId;
            JewelId = jewelId;
        }
    }
}
