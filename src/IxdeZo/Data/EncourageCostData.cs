/*
 * Serializable data holder with two public integer fields, CurEncourageTime and CurCost, and no
 * behaviour of its own.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel;
using LitJson;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class EncourageCostData
    {
        /// <summary>
        /// 当前鼓舞第一伤害排名之后需要消耗数量
        /// </summary>
        public int CurEncourageTime;
        /// <summary>
        /// 当次第一伤害需要的因子
        /// </summary>
        public int CurCost;
    }
}
