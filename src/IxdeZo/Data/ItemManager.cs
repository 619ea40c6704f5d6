/*
 * Keeps one registry of item definitions keyed by id, filled from LocalData, and routes item
 * counts, additions and uses to the current hero. It also groups choose-box reward rows by id into
 * lists of rewards. InitLocalData must run before the id lookups work, and LoadChooseRewardList
 * must run before ChooseRewardDic is read.
 */
using IxdeZo.Data;
using LitJson;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp, Hotfix]
    public class ItemManager : Singleton<ItemManager>
    {
        /// <summary>
        /// 所有道具信息字典
        /// </summary>
        public Dictionary<int,ItemInfo> AllItemDic;

        /// <summary>
        /// 可选道具数据字典
        /// </summary>
        public Dictionary<int, List<CommonRewardData>> ChooseRewardDic;

        public ItemManager()
        {
            AllItemDic = new Dictionary<int,ItemInfo>();
            ChooseRewardDic = new Dictionary<int, List<CommonRewardData>>();
        }

        public override void InitLocalData()
        {
            // Dictionary.Add throws on a repeated ID, so duplicate rows or a second call fail
            // instead of overwriting.
            LocalData.Instance.ItemDataList.ForEach(itemData => AllItemDic.Add(itemData.ID, new ItemInfo(itemData)));
        }

        public ItemInfo GetItemInfoByID(int id)
        {
            // The indexer throws KeyNotFoundException for an id that was never loaded.
            return AllItemDic[id];
        }

        public int GetItemNumById(int id)
        {
            // The hero's collection is indexed by the ItemInfo object from AllItemDic rather than
            // by the raw id.
            return User.Me.CurHero.ItemInfoList[AllItemDic[id]];
        }

        public void AddItemByID(int id, int num)
        {
            User.Me.CurHero.AddNewItem(AllItemDic[id], num);
        }
        public void UseItem(ItemInfo item,int num=1)
        {
            // Ids 17 and 18 run a reset on the hero before removing the used quantity. Every other
            // id only removes it.
            if (item.ID ==17)
            {
                User.Me.CurHero.ResetUserAttri();
                User.Me.CurHero.RemoveItem(item, num);
                MessageHelper.ShowShortMessage("重置成功！");
            }
            else if (item.ID == 18)
            {
                User.Me.CurHero.ResetAllSkill();
                User.Me.CurHero.RemoveItem(item, num);
                MessageHelper.ShowShortMessage("重置成功！");
            }
            else if (item.ID == 26)
            { 
                User.Me.CurHero.RemoveItem(item, num);
            }
            else
            {
                User.Me.CurHero.RemoveItem(item, num);
            }
        }

        public void UseItem(int id, int num)
        {
            UseItem(AllItemDic[id], num);
        }
        /// <summary>
        /// 加载可选道具数据
        /// </summary>
        public void LoadChooseRewardList()
        {
            // Rows that share an Id are appended in list order. For example, rows with Id 5, 5 and
            // 7 give key 5 two rewards and key 7 one.
            foreach (var data in LocalData.Instance.ChooseItemRewrdList)
            {
                if (ChooseRewardDic.ContainsKey(data.Id))
                {
                    ChooseRewardDic[data.Id].Add(
                        RewardHelper.GetCommonReward((CommonRewardType)Enum.Parse(typeof(CommonRewardType),data.RewardType),
                        data.RewardId,data.RewardNum));
                }
                else
                {
                    List<CommonRewardData> dataList = new List<CommonRewardData>();
                    dataList.Add(RewardHelper.GetCommonReward(
                        (CommonRewardType)Enum.Parse(typeof(CommonRewardType),data.RewardType),data.RewardId,data.RewardNum));
                    ChooseRewardDic.Add(data.Id,dataList);
                }
            }
        }
    }
}
