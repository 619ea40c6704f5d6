/*
 * Holds one jewel's stats and places copies of it into JewelManager's state. Numeric values sit
 * behind protected setters, so only this class and its subclasses can change them. EquipJewel(pos,
 * posId) puts a shallow copy into the slot dictionary that JewelManager keeps for each position.
 * It builds that dictionary from the hero's slot count when needed, and it updates the per-id
 * equip counts and the equip records. The list overload only appends a copy. The nested comparer
 * gives the display order of jewels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;
using IxdeZo;
using IxdeZo.Data;
using UnityEngine;
using XLua;
using Random = UnityEngine.Random;

namespace IxdeZo.Data
{
    /// <summary>
    /// 宝石基本信息类
    /// </summary>
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class JewelBaseInfo
    {
        #region 数据字段

        private int id;  //ID
        private int level;       //等级
        /// <summary>
        /// FinalValue, skill id, price and power use the anti-cheat Obscured types, which keep the
        /// value encoded in memory.
        /// </summary>
        private ObscuredFloat finalValue;    //增益量
        private string name;   //名字
        protected string Describe;  //描述
        private JewelEffectType jewelEffectlType;
        private JewelType thisJewelType;
        private ObscuredInt jewelskillId;
        private ObscuredInt price;
        private ObscuredInt power;
        #endregion

        #region 属性

        /// <summary>
        /// Id
        /// </summary>
        public int Id { get { return id; } protected set { id = value; } }
        /// <summary>
        /// 等级
        /// </summary>
        public int Level { get { return level; } protected set { level = value; } }
        /// <summary>
        /// 增益量
        /// </summary>
        public ObscuredFloat FinalValue { get { return finalValue; } protected set { finalValue = value; } }
        /// <summary>
        /// 宝石名
        /// </summary>
        public string Name { get { return name; } protected set { name = value; } }
        /// <summary>
        /// 宝石描述
        /// </summary>
        public string ShowDescribe { get { return Describe; } }
        /// <summary>
        /// 宝石所属类型
        /// </summary>
        public JewelEffectType JewelEffectlType { get { return jewelEffectlType; } protected set { jewelEffectlType = value; } }
        /// <summary>
        /// 宝石类型
        /// </summary>
        public virtual JewelType ThisJewelType { get { return thisJewelType; } protected set { thisJewelType = value; } }
        /// <summary>
        /// 宝石技能Id
        /// </summary>
        public virtual ObscuredInt JewelskillId { get { return jewelskillId; } protected set { jewelskillId = value; } }
        /// <summary>
        /// 价格
        /// </summary>
        public virtual ObscuredInt Price { get { return price; } protected set { price = value; } }
        /// <summary>
        /// 强化消耗
        /// </summary>
        public virtual ObscuredInt Power { get { return power; } protected set { power = value; } }

        #endregion

        #region 解除与装备

        /// <summary>
        /// 装备宝石
        /// 由于存档的原因，装备宝石的操作直接在这个类中
        /// </summary>
        /// <param name="pos">要装备到的位置</param>
        /// <param name="posId">要装备的宝石栏位Id</param>
        public virtual void EquipJewel(EquipPos pos, int posId)
        {
            // MemberwiseClone copies every field, so the slot holds its own instance and later
            // edits to this object don't reach it.
            JewelBaseInfo jewel = MemberwiseClone() as JewelBaseInfo;
            var ifHasDone = false;
            // There are three paths. The position has no entry, it has a null entry, or it already
            // has a slot dictionary. All three place the copy only when posId is an existing slot
            // key.
            if (JewelManager.Instance.EquipJewelDic.ContainsKey(pos))
            {
                if (JewelManager.Instance.EquipJewelDic[pos] == null)
                {
                    // The slot count comes from the item the current hero has equipped at this
                    // position. Slots are keyed from 1 to that count. For example, JewelNum 3
                    // gives keys 1, 2 and 3, so a posId of 0 or 4 falls through to GainNewJewel.
                    int max = User.Me.CurHero.EquipedList[pos].JewelNum;
                    var dictionary = new Dictionary<ObscuredInt, JewelBaseInfo>();
                    for (int i = 1; i <= max; i++)
                    {
                        dictionary.Add(i, null);

                    }
                    if (dictionary.ContainsKey(posId))
                    {
                        dictionary[posId] = jewel;
                        ifHasDone = true;
                    }
                    else
                    {

                        // When the slot id is out of range, the copy goes to
                        // JewelManager.GainNewJewel with count 1 and no slot changes.
                        JewelManager.Instance.GainNewJewel(jewel, 1);
                    }
                    // The fresh dictionary is stored even when nothing was placed in it.
                    JewelManager.Instance.EquipJewelDic[pos] = dictionary;
                }
                else
                {
                    var dictionary = JewelManager.Instance.EquipJewelDic[pos];

                    if (dictionary.ContainsKey(posId))
                    {
                        // An occupied slot is cleared through UnEquipJewelHelper before the new
                        // copy overwrites it.
                        if (dictionary[posId] != null)
                        {  //如果该位置装备有宝石则解除 
                            JewelManager.Instance.UnEquipJewelHelper(pos, posId);
                        }
                        dictionary[posId] = jewel;
                        ifHasDone = true;
                    }
                    else
                    {

                        JewelManager.Instance.GainNewJewel(jewel, 1);
                    }

                }
            }

            else
            {
                int max = User.Me.CurHero.EquipedList[pos].JewelNum;
                var dictionary = new Dictionary<ObscuredInt, JewelBaseInfo>();

                for (int i = 1; i <= max; i++)
                {
                    dictionary.Add(i, null);
                }
                if (dictionary.ContainsKey(posId))
                {
                    dictionary[posId] = jewel;
                    ifHasDone = true;
                }
                else
                {
                    JewelManager.Instance.GainNewJewel(jewel, 1);
                }
                // Add is safe here because this branch only runs when the position key is absent.
                JewelManager.Instance.EquipJewelDic.Add(pos, dictionary);
            }
            // Counts and records change only after a real placement. EquipedJewelList counts
            // equipped copies per jewel Id, and each placement adds one EquipedJewelClass record.
            if (ifHasDone)
            {
                //记录当前装备宝石的数量
                if (JewelManager.Instance.EquipedJewelList.ContainsKey(jewel.Id))
                {
                    JewelManager.Instance.EquipedJewelList[jewel.Id]++;
                }
                else
                {
                    JewelManager.Instance.EquipedJewelList.Add(jewel.Id, 1);
                }
                //改变英雄当前宝石的栏目位置
                JewelManager.Instance.EquipedJewelRecords.Add(new EquipedJewelClass(pos, posId, Id));
            }
        }


        /// <summary>
        /// 装备血脉宝石到齿轮
        /// </summary>
        /// <param name="theList"></param>
        public virtual void EquipJewel(List<JewelBaseInfo> theList)
        {
            // Appends a shallow copy and does no slot or count bookkeeping.
            JewelBaseInfo jewel = MemberwiseClone() as JewelBaseInfo;
            theList.Add(jewel);
        }
        #endregion

        #region JewelComparer

        /// <summary>
        /// Orders jewels by ThisJewelType descending, then JewelEffectlType ascending, then Level
        /// descending.
        /// </summary>
        public class JewelComparer : IComparer<JewelBaseInfo>
        {
            public int Compare(JewelBaseInfo x, JewelBaseInfo y)
            {
                int result;
                // The negation turns an ascending CompareTo into descending order, so the higher
                // JewelType value comes first.
                result = -x.ThisJewelType.CompareTo(y.ThisJewelType);//血脉宝石的类型
                if (result != 0)
                {
                    return result;
                }
                else
                {
                    result = x.JewelEffectlType.CompareTo(y.JewelEffectlType);
                    if (result != 0)
                    {
                        return result;
                    }
                    else
                    {
                        // Ties on both types fall to level, highest first. For example, levels 5
                        // and 3 sort as 5 then 3, and equal levels return 0.
                        result = -x.Level.CompareTo(y.Level);//宝石的等级
                        return result;
                    }
                }
            }
        }
        #endregion
    }
}
