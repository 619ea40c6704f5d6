/*
 * Turns the jewel box drop table into JewelDropInfo entries and random picks into
 * CommonRewardData. UseJewelBox chooses Bright or Dark from the item id. It then finds the box row
 * for the current hero's type, upgrade level and hero level, and draws JewelNum rewards from that
 * row's drop group. InitLocalData must fill DropInfoList first, because every draw searches only
 * that list.
 */
using IxdeZo.Data;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using Random = UnityEngine.Random;

namespace IxdeZo.Data
{
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class JewelDropInfo : RandomObject
    {
        public int GroupId;
        public CommonRewardType DropType;
        public int RewardNum;
        public JewelDropInfo(JewelDropData dropData)
        {
            GroupId = dropData.GroupId;


            // Enum.Parse throws ArgumentException when Type is not the name of a CommonRewardType.
            DropType = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), dropData.Type);
            Id = dropData.RealId;
            RewardNum = dropData.RewardNum;
            // RealId and ChanceInGroup fill the inherited Id and Weight members.
            Weight = dropData.ChanceInGroup;
        }
    }
		[Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class JewelDropManager : Singleton<JewelDropManager>
    {
        public List<JewelDropInfo> DropInfoList;

        public JewelDropManager()
        {
            DropInfoList = new List<JewelDropInfo>();
        }

        public override void InitLocalData()
        {
            // Clearing first lets a repeat call rebuild the list without duplicating rows.
            DropInfoList.Clear();
            foreach (var i in LocalData.Instance.JewelBoxDropData)
            {
                DropInfoList.Add(new JewelDropInfo(i));
            }
        }

        public CommonRewardData GetRandomDropInGroup(int groupId)
        {
            // Only entries of the requested group are candidates, and RandomHelper.GetRandomList
            // draws one of them.
            var tmpList = DropInfoList.FindAll((dropData) => dropData.GroupId == groupId);

            var drop = RandomHelper.GetRandomList(tmpList, 1)[0];
			CommonRewardData commonRewardData = null;
            switch (drop.DropType)
            {
                case CommonRewardType.Genius:
                    // Genius and GeniusFrag rewards carry a copy from GetCopy rather than the
                    // shared info object from GeniusManager.
                    commonRewardData = new CommonRewardData(CommonRewardType.Genius, GeniusManager.Instance.GetGeniusInfoById(drop.Id).GetCopy(), drop.RewardNum);
                    break;
                case CommonRewardType.GeniusFrag:
                    commonRewardData = new CommonRewardData(CommonRewardType.GeniusFrag, GeniusManager.Instance.GetGeniusInfoById(drop.Id).GetCopy(), drop.RewardNum);
                    break;
                case CommonRewardType.Item:
                    commonRewardData = new CommonRewardData(CommonRewardType.Item, ItemManager.Instance.GetItemInfoByID(drop.Id), drop.RewardNum);

                    break;
                case CommonRewardType.Gold:
                    // Gold ignores RewardNum and Id and is 5·L² + 700·L + 1500 for hero level L.
                    // For example, L = 10 gives 500 + 7000 + 1500 = 9000.
                    var level = (int)User.Me.CurHero.CurLevel;
                    int calculatedValue = (5 * level * level + 700 * level + 1500);
                    commonRewardData = new CommonRewardData(CommonRewardType.Gold, calculatedValue);
                    break;
                case CommonRewardType.Diamond:
                    // Diamond ignores RewardNum. The int overload of Random.Range excludes the
                    // upper bound, so the amount is 5 to 10.
                    commonRewardData = new CommonRewardData(CommonRewardType.Diamond, Random.Range(5, 11));
                    break;
                case CommonRewardType.PetFrag:
                    // PetFrag carries only RewardNum and no Id.
                    commonRewardData = new CommonRewardData(CommonRewardType.PetFrag, drop.RewardNum);
                    break;
                case CommonRewardType.Pet:
                    commonRewardData = RewardHelper.GetCommonReward(CommonRewardType.Pet, drop.Id, drop.RewardNum);
                    break;
							case CommonRewardType.Jewel:
                    commonRewardData = RewardHelper.GetCommonReward(CommonRewardType.Jewel, drop.Id, drop.RewardNum);
                    break;
                default:
                    // Pet, Jewel and any unlisted type are all built by
                    // RewardHelper.GetCommonReward from the type, Id and count.
                    commonRewardData = RewardHelper.GetCommonReward(drop.DropType, drop.Id, drop.RewardNum);
                    break;
            }

            return commonRewardData;
        }

        public List<CommonRewardData> UseJewelBox(int id)
        {

            var commonRewardDataList = new List<CommonRewardData>();

            // Id 26 selects the Bright box type; every other id selects Dark.
            var type = id == 26 ? JewelType.Bright : JewelType.Dark;

            var jewelBoxData = GetCurrentJewelBoxId(type);

            // Each of the box row's JewelNum draws is independent, so the same reward can appear
            // more than once.
            for (int i = 0; i < jewelBoxData.JewelNum; i++)
            {
                commonRewardDataList.Add(GetRandomDropInGroup(jewelBoxData.JewelGroupId));
            }

            return commonRewardDataList;
        }
        private JewelBoxData GetCurrentJewelBoxId(JewelType type)   //处理一下宝石箱子的开启
        {
            var heroType = User.Me.CurHero.HeroType.ToString();
            var upgradeLevel = (int)UpgradeManager.Instance.UpgradeLevel;
            var currentLevel = (int)User.Me.CurHero.CurLevel;

            // Candidates are the rows for this hero type, current upgrade level and box type.
            var findList = LocalData.Instance.JewelBoxDataList.FindAll((t) => t.UpgradeLevel == upgradeLevel && t.HeroType == heroType && t.BoxType == type.ToString());

            var flag = false;

            // Each row whose HeroLevel does not exceed the hero's level overwrites currentLevel,
            // so the last qualifying row in table order wins. For example, rows at 1, 10 and 20 in
            // that order with hero level 15 end at 10.
            foreach (var boxData in findList)
            {
                if ((int)User.Me.CurHero.CurLevel >= boxData.HeroLevel)
                {
                    currentLevel = boxData.HeroLevel;
                    flag = true;
                }
            }

            if (!flag)
            {
                // With no qualifying row, the search falls back to the last row that has a lower
                // upgrade level and takes its upgrade and hero levels.
                if (upgradeLevel > 0)
                {
                    var boxData = LocalData.Instance.JewelBoxDataList.FindLast((t) => t.UpgradeLevel < upgradeLevel && t.HeroType == heroType && t.BoxType == type.ToString());
                    upgradeLevel = boxData.UpgradeLevel;
                    currentLevel = boxData.HeroLevel;
                }
                else
                {
                    // At upgrade level 0, the first row for this hero type and box type is
                    // returned directly, whatever its levels.
                    return LocalData.Instance.JewelBoxDataList.Find((t) => t.HeroType == heroType && t.BoxType == type.ToString());
                }
            }

            // The final lookup needs an exact match on all four keys, and List.Find returns null
            // when no row matches.
            var targetBox = LocalData.Instance.JewelBoxDataList.Find((t) => t.HeroLevel == currentLevel && t.HeroType == heroType && t.UpgradeLevel == upgradeLevel && t.BoxType == type.ToString());
            return targetBox;
        }

    }
}
