/*
 * Rolls random rewards for secret stages in two steps: a group is picked from the stage's odds
 * table, then an entry is picked within that group and turned into a CommonRewardData.
 * InitLocalData must run first, since both rolls read the collections it fills from LocalData.
 * Equipment drops go through GetEquipForStage, which uses the hero's CurMaxStage to choose a level
 * offset, a color and a type by weight, then asks EquipManager to create the item. Failed lookups,
 * or odds that do not cover the roll, are logged and give null.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using DG;
using DG.Tweening;
using FensaVel;
using FensaVel.UI;

using Pathfinding.Serialization.JsonFx;
using Debug = UnityEngine.Debug;
using LitJson;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using XLua;


namespace IxdeZo.Data
{
    [XLua.Hotfix(XLua.HotfixFlag.Stateless), XLua.LuaCallCSharp(XLua.GenFlag.No)] 
	public class EDDropManager : Singleton<EDDropManager>
    {
        /// <summary>
        /// Every drop entry from all groups; GetRandomDropInGroup filters it by GroupId on each
        /// roll.
        /// </summary>
        public List<SecretDropInfo> DropInfoList = new List<SecretDropInfo>();
        /// <summary>
        /// Parsed group odds keyed by SSId.
        /// </summary>
        public Dictionary<int, SecretStageDropInfo> StageDropTable = new Dictionary<int, SecretStageDropInfo>();

        public override void InitLocalData()
        {
            DropInfoList.Clear();
            foreach (var item in MonoSingleton<LocalData>.Instance.SecretDropDataList)
            {
                DropInfoList.Add(new SecretDropInfo(item));
            }

            foreach (var item in MonoSingleton<LocalData>.Instance.SecretStageDropDataList)
            {
                // A repeated SSId makes Add throw.
                StageDropTable.Add(item.SSId, new SecretStageDropInfo(item));
            }
        }



        //根据特定奖励掉落相关属性，返回随机奖励
        public CommonRewardData GetRandomDrop(int ssId)
        {
            //根据SSid获取对应掉落表
            if (!StageDropTable.ContainsKey(ssId))
            {
                Debug.LogError("该关卡未指定掉落表: 关卡" + ssId);
                return null;
            }

            SecretStageDropInfo ssDropInfo = StageDropTable[ssId];
            //随机数
            int rateValue = UnityEngine.Random.Range(1, 10001);

            int selectedGroup = -1;
            foreach (var item in ssDropInfo.DropDic)
            {
                // Cumulative subtraction picks the first group whose running total reaches the
                // roll, in the dictionary's enumeration order. Example with {3: 0.25, 7: 0.75}: a
                // roll of 2600 leaves 100 after group 3, then goes negative at group 7, so group 7
                // is chosen. The int cast truncates, so odds finer than 0.0001 are dropped.
                rateValue -= (int)(item.Value * 10000);
                if (rateValue <= 0)
                {
                    selectedGroup = item.Key;
                    break;
                }
            }
            // -1 remains only when the odds sum below the roll, e.g. a total of 0.9 and a roll
            // above 9000.
            if (selectedGroup == -1)
            {
                Debug.LogError("该关卡指定的概率总和不为1: 关卡" + ssId);
                return null;
            }

            CommonRewardData realData = GetRandomDropInGroup(selectedGroup);
            return realData;
        }


        CommonRewardData GetRandomDropInGroup(int groupId)
        {

            // FindAll keeps DropInfoList order, so the in-group roll walks entries in config
            // order.
            List<SecretDropInfo> groupInfoList = DropInfoList.FindAll((SecretDropInfo dropData) =>
            {
                return dropData.GroupId == groupId;
            });

            int rateValue = Random.Range(1, 10001);

            SecretDropInfo realDropInfo = null;
            foreach (var item in groupInfoList)
            {
                // Same cumulative walk as the group roll, over ChanceInGroup; an empty group
                // leaves realDropInfo null.
                rateValue -= (int)(item.ChanceInGroup * 10000);
                if (rateValue <= 0)
                {
                    realDropInfo = item;
                    break;
                }
            }


            CommonRewardData rewardData = null;
            if (realDropInfo == null)
            {
                Debug.LogError("Drop group is empty or its chances sum below 1: group " + groupId);
                return null;
            }
            switch (realDropInfo.DropType)
            {
                case CommonRewardType.Genius:
                    // Genius rewards always count 1 and ignore RewardNum; both Genius cases pass
                    // the result of GetCopy rather than the manager's info itself.
                    rewardData = new CommonRewardData(CommonRewardType.Genius, Singleton<GeniusManager>.Instance.GetGeniusInfoById(realDropInfo.RealId).GetCopy(), 1);
                    break;
                case CommonRewardType.GeniusFrag:
                    rewardData = new CommonRewardData(CommonRewardType.GeniusFrag, Singleton<GeniusManager>.Instance.GetGeniusInfoById(realDropInfo.RealId).GetCopy(), realDropInfo.RewardNum);
                    break;
                case CommonRewardType.Item:
                    rewardData = new CommonRewardData(CommonRewardType.Item, Singleton<ItemManager>.Instance.GetItemInfoByID(realDropInfo.RealId), realDropInfo.RewardNum);
                    break;
                case CommonRewardType.Gold:
                    int index = (int)User.Me.CurHero.CurLevel;
                    // Gold scales with the hero's current level as 5·L² + 700·L + 1500, e.g. level
                    // 10 gives 500 + 7000 + 1500 = 9000.
                    int value = 5 * index * index + 700 * index + 1500;
                    rewardData = new CommonRewardData(CommonRewardType.Gold, value);
                    break;
                case CommonRewardType.Diamond:
                    // Int Range excludes its max, so this gives 5 to 10 diamonds.
                    rewardData = new CommonRewardData(CommonRewardType.Diamond, Random.Range(5, 11));
                    break;
                case CommonRewardType.Equip:
                    // Equipment ignores RealId and RewardNum and is built from the hero's
                    // CurMaxStage.
                    rewardData = new CommonRewardData(CommonRewardType.Equip, GetEquipForStage((int)User.Me.CurHero.CurMaxStage));
                    break;
                case CommonRewardType.PetFrag:
                    // Pet fragments carry only RewardNum; RealId is not used.
                    rewardData = new CommonRewardData(CommonRewardType.PetFrag, realDropInfo.RewardNum);
                    break;
                case CommonRewardType.Pet:
                    rewardData = RewardHelper.GetCommonReward(CommonRewardType.Pet, realDropInfo.RealId, realDropInfo.RewardNum);
                    break;
                case CommonRewardType.Jewel:
                    rewardData = RewardHelper.GetCommonReward(CommonRewardType.Jewel, realDropInfo.RealId, realDropInfo.RewardNum);
                    break;
                default:
                    rewardData = RewardHelper.GetCommonReward(realDropInfo.DropType, realDropInfo.RealId, realDropInfo.RewardNum);
                    break;
            }

            return rewardData;
        }


        /// <summary>
        /// Builds one equipment piece for a stage from its StageChestEquipData weights and the
        /// StageInfo drop level; both are looked up by the same stage id.
        /// </summary>
        public EquipInfo GetEquipForStage(int stageId)
        {
            StageChestEquipData stageData = MonoSingleton<LocalData>.Instance.StageChestEquipDataList.Find((StageChestEquipData t) => { return t.StageId == stageId; });
            StageInfo stageInfo = Singleton<StageManager>.Instance.StageInfoList.Find((t) => { return t.ID == stageId; });
            RandomObject tempRandomObject1 = new RandomObject();
            tempRandomObject1.Id = 1;
            tempRandomObject1.Weight = stageData.SameLevel;
            RandomObject tempRandomObject2 = new RandomObject();
            tempRandomObject2.Id = 2;
            tempRandomObject2.Weight = stageData.HighLevel;
            List<RandomObject> randomObjectlist = new List<RandomObject>();
            // Zero weights are left out so they can never be drawn; GetRandomList is asked for one
            // entry, and its Id selects the level branch.
            if (tempRandomObject1.Weight > 0)
            {
                randomObjectlist.Add(tempRandomObject1);
            }
            if (tempRandomObject2.Weight > 0)
            {
                randomObjectlist.Add(tempRandomObject2);
            }
            int randomLevel = RandomHelper.GetRandomList(randomObjectlist, 1)[0].Id;
            //掉落关卡装备等级
            //randomLevel为1表示装备等级为当前关卡掉落装备等级-5，2表示装备等级为当前关卡掉落装备等级
            int equipLevel = 0;
            if (randomLevel == 1)
            {
                equipLevel = stageInfo.EDropLevel - 5;
            }
            else
            {
                equipLevel = stageInfo.EDropLevel;
            }
            // Low stages clamp to 1, e.g. EDropLevel 3 with Id 1 gives -2, which is raised to 1.
            if (equipLevel <= 0)
            {
                equipLevel = 1;
            }
            // color是装备颜色
            List<RandomObject> colorlist = new List<RandomObject>();
            // Ids 1 to 5 carry the White, Green, Blue, Purple and Orange weights; the drawn Id is
            // cast straight to EquipColor.
            RandomObject ro1 = new RandomObject();
            ro1.Id = 1;
            ro1.Weight = stageData.WhiteEquip;
            if (ro1.Weight > 0)
            {
                colorlist.Add(ro1);
            }
            RandomObject ro2 = new RandomObject();
            ro2.Id = 2;
            ro2.Weight = stageData.GreenEquip;
            if (ro2.Weight > 0)
            {
                colorlist.Add(ro2);
            }
            RandomObject ro3 = new RandomObject();
            ro3.Id = 3;
            ro3.Weight = stageData.BlueEquip;
            if (ro3.Weight > 0)
            {
                colorlist.Add(ro3);
            }
            RandomObject ro4 = new RandomObject();
            ro4.Id = 4;
            ro4.Weight = stageData.PurpleEquip;
            if (ro4.Weight > 0)
            {
                colorlist.Add(ro4);
            }
            RandomObject ro5 = new RandomObject();
            ro5.Id = 5;
            ro5.Weight = stageData.OrangeEquip;
            if (ro5.Weight > 0)
            {
                colorlist.Add(ro5);
            }
            //掉落关卡装备颜色
            int equipcolor = RandomHelper.GetRandomList(colorlist, 1)[0].Id;
            // 掉落关卡装备类型

            bool equiptype = false;
            // The flag is inverted: SameType true passes false to CreateEquip, and SameType false
            // passes true.
            if (stageData.SameType)
            {
                equiptype = false;
            }
            else
            {
                equiptype = true;
            }
            EquipInfo tempEquipInfo = Singleton<EquipManager>.Instance.CreateEquip(equipLevel, (EquipColor)equipcolor, equiptype);
            return tempEquipInfo;
        }
    }


}
