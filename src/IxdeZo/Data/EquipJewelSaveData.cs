/*
 * Pairs an equip position with its jewel ids, both stored as plain strings for saving.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;

namespace IxdeZo.Data
{
    /// <summary>
    /// 用于宝石装备位置存储的数据结构 
    /// </summary>
    public class EquipJewelSaveData
    {
        public string EquipPos;
        public string JewelIDs;


    }
}
