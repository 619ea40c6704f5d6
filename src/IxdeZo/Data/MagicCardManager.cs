/*
 * Keeps a queue of magic cards, each holding two rewards that are claimed in order. Cards are
 * appended by GetNewMagicCard and taken from the front by UseNewMagicCard, which hands the card to
 * a popup. OpenMagicCard claims one reward per call and then saves the remaining queue. Save
 * writes the same list to local hero data and to the server, and Load or LoadFromServer rebuilds
 * the queue from either source.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using DG;
using DG.Tweening;
using FensaVel;
using FensaVel.UI;

using Pathfinding.Serialization.JsonFx;
using Pathfinding.Ionic.Zlib;
using Debug = UnityEngine.Debug;
using LitJson;
using UnityEngine.UI;
using Random = UnityEngine.Random;

using XLua;

namespace IxdeZo.Data
{
    public class MagicCardSaveData
    {
        /// <summary>
        /// Only the two rewards are stored; ID and OpenTimes are not part of the save data.
        /// </summary>
        public CommonRewardSaveData Reward1;
        public CommonRewardSaveData Reward2;

    }

    public class MagicCardInfo
    {
        public int ID;
        public CommonRewardData Reward1;
        public CommonRewardData Reward2;
        /// <summary>
        /// Counts claimed rewards: 0 means none, 1 means the first is claimed, and 2 means both are
        /// claimed.
        /// </summary>
        public int OpenTimes;

        public MagicCardInfo(CommonRewardData reward1, CommonRewardData reward2)
        {
            Reward1 = reward1;
            Reward2 = reward2;
            // A Gold reward with Value 0 is filled from the hero's current level with the same
            // formula EDDropManager uses, e.g. level 10 gives 9000.
            if (Reward1.RewardType == CommonRewardType.Gold && Reward1.Value == 0)
            {
                int index = (int)User.Me.CurHero.CurLevel;
                int value = 5 * index * index + 700 * index + 1500;
                Reward1.Value = value;
            }

            if (Reward2.RewardType == CommonRewardType.Gold && Reward2.Value == 0)
            {
                int index = (int)User.Me.CurHero.CurLevel;
                int value = 5 * index * index + 700 * index + 1500;
                Reward2.Value = value;
            }
            OpenTimes = 0;
        }

        /// <summary>
        /// Rebuilt cards start with OpenTimes at its default of 0, so both rewards count as
        /// unclaimed.
        /// </summary>
        public MagicCardInfo(MagicCardSaveData data)
        {
            Reward1 = new CommonRewardData(data.Reward1);
            Reward2 = new CommonRewardData(data.Reward2);
        }


        public CommonRewardData CurrentReward
        {
            get
            {
                // Returns the reward claimed by the latest open, or null before any open and for
                // any other count.
                if (OpenTimes == 1)
                {
                    return Reward1;
                }
                else if (OpenTimes == 2)
                {
                    return Reward2;
                }
                else
                {
                    return null;
                }
            }
        }


        //翻牌方法
        public void OpenMagicCard()
        {
            //第一次免费，第二次花50钻石
            if (OpenTimes == 0)
            {
                RewardHelper.GetReward(Reward1);
                OpenTimes++;
            }
            else if (OpenTimes == 1)
            {
                // If the diamond cost is not available, OpenTimes stays 1 and the second reward is
                // not given.
                if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, 50, "秘境翻牌") == true)
                {
                    RewardHelper.GetReward(Reward2);
                    OpenTimes++;
                }
            }
            // Saves after every call, including calls that grant nothing.
            Singleton<MagicCardManager>.Instance.Save();
        }

        public MagicCardSaveData GetSaveData()
        {
            MagicCardSaveData data = new MagicCardSaveData();
            data.Reward1 = Reward1.GetSaveData();
            data.Reward2 = Reward2.GetSaveData();

            return data;
        }
    }

    [XLua.Hotfix(XLua.HotfixFlag.Stateless), XLua.LuaCallCSharp(XLua.GenFlag.No)] 
	public class MagicCardManager : Singleton<MagicCardManager>
    {
        public List<MagicCardInfo> CurrentMagicCardList = new List<MagicCardInfo>();




        //神秘牌获取和使用
        public void GetNewMagicCard(MagicCardInfo card)
        {
            CurrentMagicCardList.Add(card);
            MessageManager.Instance.CastEvent("Data", "GetMagicCard");
            Save();
        }

        public void UseNewMagicCard()
        {
            if (CurrentMagicCardList != null && CurrentMagicCardList.Count > 0)
            {
                MagicCardInfo info = CurrentMagicCardList[0];
                // The card leaves the queue before the popup opens, so later saves no longer
                // include it.
                CurrentMagicCardList.Remove(info);
                MessageManager.Instance.CastEvent("Data", "ReceiveMagicCard");
                MMUIManager.Instance.OpenWindow("MagicCardPopup", MMUIHelper.Hash("magicCard", info));
            }
        }

        public override void InitNewHeroData()
        {
            CurrentMagicCardList.Clear();
        }


        public void Save()
        {
            List<MagicCardSaveData> tempList = new List<MagicCardSaveData>();

            foreach (MagicCardInfo info in CurrentMagicCardList)
            {
                tempList.Add(info.GetSaveData());
            }

            // Both targets receive the same list, so the local and server copies match after each
            // save.
            LocalSaveDataManager.Instance.SaveHeroData("_MagicCardList", tempList);
            Singleton<ServerDataManager>.Instance.SaveMagicCardData(tempList);
        }

        public void Load()
        {
            CurrentMagicCardList.Clear();
            // Reads the local hero-data key that Save writes; a null result leaves the queue
            // empty.
            List<MagicCardSaveData> tempList = LocalSaveDataManager.Instance.LoadHeroDataList<MagicCardSaveData>("_MagicCardList");
            if (tempList != null)
            {
                foreach (MagicCardSaveData md in tempList)
                {
                    CurrentMagicCardList.Add(new MagicCardInfo(md));
                }
            }
        }

        public void LoadFromServer(JsonData data)
        {
            CurrentMagicCardList.Clear();
            JsonData jsonCardData = data["magicCardData"];
            // Server data nests the list as a JSON string under magicCardData.MagicCardData.
            List<MagicCardSaveData> savedList = JsonHelper.JsonToClasses<MagicCardSaveData>(jsonCardData["MagicCardData"].ToString());
            if (savedList != null)
            {
                foreach (MagicCardSaveData md in savedList)
                {
                    CurrentMagicCardList.Add(new MagicCardInfo(md));
                }
            }
        }
    }
}
