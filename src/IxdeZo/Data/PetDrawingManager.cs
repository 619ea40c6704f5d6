// PetDrawingManager
using System;
using System.Collections.Generic;
using IxdeZo.Common;
using IxdeZo.DataInterface;
using IxdeZo.UI;
using LitJson;
using FensaVel;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
	/// <summary>
	/// Holds three pieces of state: the draw table keyed by item ID, a queue of unopened pet eggs
	/// and a queue of unopened pet gifts. Every method that changes a queue saves it right away,
	/// both locally and to the server, under its own key. InitLocalData must run before any Load
	/// method, because the loads index AllItemData by saved ID.
	/// </summary>
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class PetDrawingManager : Singleton<PetDrawingManager>
	{
		/// <summary>
		/// True only when today's single-draw counter is exactly 1. PurchaseOnce raises that
		/// counter by one on each call, so this is true only after exactly one single draw today.
		/// </summary>
		public bool IsDrawingOnceFree
		{
			get
			{
				return (int)Singleton<DailyDataManager>.Instance.PetDrawingOnceTimes == 1;
			}
		}

		public int PetWashNum
		{
			get
			{
				return Singleton<CommonData>.Instance.PetWashNum;
			}
		}

		/// <summary>
		/// The diamond price depends on how many refreshes have been done today, so it can change
		/// after each refresh.
		/// </summary>
		public int RefreshPrice
		{
			get
			{
				return Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.PetDrawing, (int)Singleton<DailyDataManager>.Instance.RefreshPetTime_num);
			}
		}

		public int PetOncePrice
		{
			get
			{
				return Singleton<CommonData>.Instance.PetOncePrice;
			}
		}

		/// <summary>
		/// The discount applies only while the pet activity is running. For example, a base price
		/// of 1000 with a discount of 0.8 gives 800. The int cast cuts off any fraction, so 0.75 of
		/// 999 gives 749.
		/// </summary>
		public int PetTencePrice
		{
			get
			{
				float num = 1f;
				if (Singleton<EDActivityManager>.Instance.IsInPetActivity)
				{
					num = Singleton<EDActivityManager>.Instance.PetDiscount;
				}
				return (int)((float)Singleton<CommonData>.Instance.PetTencePrice * num);
			}
		}

		/// <summary>
		/// Rolls the draw table again (ResetAllItem also saves it) and empties both queues. It then
		/// adds one starting egg whose pet ID is 1 or 2, because the int overload of Random.Range
		/// leaves out its upper bound. The new egg list is not saved here.
		/// </summary>
		public override void InitNewHeroData()
		{
			this.ResetAllItem();
			this.CurrentPetGiftList.Clear();
			this.CurrentPetEggList.Clear();
			int num = UnityEngine.Random.Range(1, 3);
			CommonRewardData commonReward = RewardHelper.GetCommonReward(CommonRewardType.Pet, num, 1);
			PetEggInfo item = new PetEggInfo(new List<CommonRewardData>
			{
				commonReward
			}, this.CurrentPetEggList.Count);
			this.CurrentPetEggList.Add(item);
		}

		/// <summary>
		/// Empties both queues and rolls every draw item again, but saves nothing, unlike
		/// ResetAllItem.
		/// </summary>
		public void ResetPetDrawing()
		{
			this.CurrentPetEggList.Clear();
			this.CurrentPetGiftList.Clear();
			foreach (KeyValuePair<int, PetDrawingItemInfo> keyValuePair in this.AllItemData)
			{
				keyValuePair.Value.GetPetDrawingReward();
			}
		}

		/// <summary>
		/// Uses Dictionary.Add, so a duplicate ID in the table throws. Calling this a second time
		/// without clearing AllItemData also throws.
		/// </summary>
		public override void InitLocalData()
		{
			foreach (PetDrawingItemData petDrawingItemData in MonoSingleton<LocalData>.Instance.PetDrawingItemDataList)
			{
				this.AllItemData.Add(petDrawingItemData.ID, new PetDrawingItemInfo(petDrawingItemData));
			}
		}

		/// <summary>
		/// Picks one entry from the whole draw table and grants item 22 once along with that
		/// entry's reward. It then raises the daily single-draw counter, which IsDrawingOnceFree
		/// reads, and fires the PurchasePetOnce event.
		/// </summary>
		public PetDrawingItemInfo PurchaseOnce()
		{
			List<PetDrawingItemInfo> list = new List<PetDrawingItemInfo>();
			foreach (KeyValuePair<int, PetDrawingItemInfo> keyValuePair in this.AllItemData)
			{
				list.Add(keyValuePair.Value);
			}
			PetDrawingItemInfo petDrawingItemInfo = RandomHelper.GetRandomList<PetDrawingItemInfo>(list, 1)[0];
			Singleton<ItemManager>.Instance.AddItemByID(22, 1);
			RewardHelper.GetReward(petDrawingItemInfo.Reward);
			RewardHelper.RewardFigureOut("宠物单抽", new CommonRewardData[]
			{
				petDrawingItemInfo.Reward
			});
			Singleton<DailyDataManager>.Instance.PetDrawingOnceTimes += 1;
			Singleton<MessageManager>.Instance.CastEvent("Data", "PurchasePetOnce");
			return petDrawingItemInfo;
		}

		/// <summary>
		/// Asks RandomHelper for 10 entries, gathers their rewards into one list and grants them
		/// together, plus item 22 ten times. Unlike PurchaseOnce, it does not change the daily
		/// counter and fires no event.
		/// </summary>
		public List<PetDrawingItemInfo> PurchaseTence()
		{
			List<PetDrawingItemInfo> list = new List<PetDrawingItemInfo>();
			foreach (KeyValuePair<int, PetDrawingItemInfo> keyValuePair in this.AllItemData)
			{
				list.Add(keyValuePair.Value);
			}
			List<PetDrawingItemInfo> randomList = RandomHelper.GetRandomList<PetDrawingItemInfo>(list, 10);
			List<CommonRewardData> rewardList = new List<CommonRewardData>();
			randomList.ForEach(delegate(PetDrawingItemInfo t)
			{
				rewardList.Add(t.Reward);
			});
			Singleton<ItemManager>.Instance.AddItemByID(22, 10);
			RewardHelper.GetReward(rewardList);
			RewardHelper.RewardFigureOut("宠物十连抽", rewardList);
			return randomList;
		}

		/// <summary>
		/// Asks each draw item to roll its reward again, then saves the whole table locally and to
		/// the server.
		/// </summary>
		public void ResetAllItem()
		{
			foreach (KeyValuePair<int, PetDrawingItemInfo> keyValuePair in this.AllItemData)
			{
				keyValuePair.Value.GetPetDrawingReward();
			}
			this.SavePetDrawingData();
		}

		/// <summary>
		/// Always adds an egg holding pet 1 with a count of 1. The egg's index is the queue length
		/// before it is added.
		/// </summary>
		public void AddPetEgg()
		{
			CommonRewardData commonReward = RewardHelper.GetCommonReward(CommonRewardType.Pet, 1, 1);
			PetEggInfo item = new PetEggInfo(new List<CommonRewardData>
			{
				commonReward
			}, this.CurrentPetEggList.Count);
			this.CurrentPetEggList.Add(item);
			Singleton<MessageManager>.Instance.CastEvent("Data", "AddPetEgg");
			this.SavePetEggData();
		}

		/// <summary>
		/// The id is looked up as an SSId in PetDropManager's drop events. An id with no event
		/// makes GetRandomDrop return null, and reading TheReward then throws.
		/// </summary>
		public void AddPetEgg(int id)
		{
			CommonRewardData theReward = Singleton<PetDropManager>.Instance.GetRandomDrop(id).TheReward;
			PetEggInfo item = new PetEggInfo(new List<CommonRewardData>
			{
				theReward
			}, this.CurrentPetEggList.Count);
			this.CurrentPetEggList.Add(item);
			Singleton<MessageManager>.Instance.CastEvent("Data", "AddPetEgg");
			this.SavePetEggData();
		}

		/// <summary>
		/// Opens the oldest egg (index 0), so eggs are used first in, first out. If the queue is
		/// empty, indexing throws ArgumentOutOfRangeException. The egg is removed before its
		/// rewards are granted, and the shorter queue is saved.
		/// </summary>
		public List<CommonRewardData> UsePetEgg()
		{
			PetEggInfo petEggInfo = this.CurrentPetEggList[0];
			this.CurrentPetEggList.Remove(petEggInfo);
			RewardHelper.GetReward(petEggInfo.RewardList);
			RewardHelper.RewardFigureOut("打开宠物蛋", petEggInfo.RewardList);
			Singleton<MessageManager>.Instance.CastEvent("Data", "UsePetEgg");
			this.SavePetEggData();
			return petEggInfo.RewardList;
		}

		/// <summary>
		/// Takes its drop from PetDropManager in the same way as AddPetEgg(int), but adds the
		/// result to the gift queue and saves that queue instead.
		/// </summary>
		public void AddPetGift(int id)
		{
			List<CommonRewardData> list = new List<CommonRewardData>();
			CommonRewardData theReward = Singleton<PetDropManager>.Instance.GetRandomDrop(id).TheReward;
			list.Add(theReward);
			PetEggInfo item = new PetEggInfo(list, this.CurrentPetEggList.Count);
			this.CurrentPetGiftList.Add(item);
			Singleton<MessageManager>.Instance.CastEvent("Data", "AddPetGift");
			this.SavePetGiftData();
		}

		/// <summary>
		/// Works like UsePetEgg but on the gift queue: it takes the oldest gift first and throws if
		/// the queue is empty.
		/// </summary>
		public List<CommonRewardData> UsePetGift()
		{
			PetEggInfo petEggInfo = this.CurrentPetGiftList[0];
			this.CurrentPetGiftList.Remove(petEggInfo);
			RewardHelper.GetReward(petEggInfo.RewardList);
			RewardHelper.RewardFigureOut("打开宠物礼包", petEggInfo.RewardList);
			Singleton<MessageManager>.Instance.CastEvent("Data", "UsePetGift");
			this.SavePetGiftData();
			return petEggInfo.RewardList;
		}

		/// <summary>
		/// Writes the dictionary key into each save record's ID, so that the loaders can find the
		/// matching entry again.
		/// </summary>
		public void SavePetDrawingData()
		{
			List<PetDrawingSaveData> list = new List<PetDrawingSaveData>();
			foreach (KeyValuePair<int, PetDrawingItemInfo> keyValuePair in this.AllItemData)
			{
				PetDrawingSaveData saveData = keyValuePair.Value.GetSaveData();
				saveData.ID = keyValuePair.Key;
				list.Add(saveData);
			}
			SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("_PetDrawingData", list);
			Singleton<ServerDataManager>.Instance.SavePetDrawingData(list);
		}

		/// <summary>
		/// A missing or empty save falls back to ResetAllItem, which rolls fresh rewards and saves
		/// them. A saved ID that is not in AllItemData throws KeyNotFoundException.
		/// </summary>
		public void LoadPetDrawingData()
		{
			List<PetDrawingSaveData> list = SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<PetDrawingSaveData>("_PetDrawingData");
			if (list != null && list.Count != 0)
			{
				list.ForEach(delegate(PetDrawingSaveData t)
				{
					this.AllItemData[t.ID].LoadSaveData(t);
				});
			}
			else
			{
				this.ResetAllItem();
			}
		}

		/// <summary>
		/// Expects data["petData"]["PetDrawingData"] to hold a JSON list of save records. It falls
		/// back in the same way as LoadPetDrawingData.
		/// </summary>
		public void LoadPetDrawingDataFromServer(JsonData data)
		{
			JsonData jsonData = data["petData"];
			List<PetDrawingSaveData> list = JsonHelper.JsonToClasses<PetDrawingSaveData>(jsonData["PetDrawingData"].ToString());
			if (list != null && list.Count != 0)
			{
				list.ForEach(delegate(PetDrawingSaveData t)
				{
					this.AllItemData[t.ID].LoadSaveData(t);
				});
			}
			else
			{
				this.ResetAllItem();
			}
		}

		/// <summary>
		/// Save records follow queue order, so loading keeps the order in which eggs are opened.
		/// </summary>
		public void SavePetEggData()
		{
			List<PetEggSaveData> list = new List<PetEggSaveData>();
			foreach (PetEggInfo petEggInfo in this.CurrentPetEggList)
			{
				list.Add(petEggInfo.GetSaveData());
			}
			SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("_PetEggSaveData", list);
			Singleton<ServerDataManager>.Instance.SavePetEggData(list);
		}

		/// <summary>
		/// Clears the queue first so a reload does not add duplicates. A null save leaves the queue
		/// empty and does not seed a starting egg.
		/// </summary>
		public void LoadPetEggData()
		{
			this.CurrentPetEggList.Clear();
			List<PetEggSaveData> list = SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<PetEggSaveData>("_PetEggSaveData");
			if (list != null)
			{
				foreach (PetEggSaveData saveData in list)
				{
					this.CurrentPetEggList.Add(new PetEggInfo(saveData));
				}
			}
		}

		/// <summary>
		/// Same rebuild as LoadPetEggData, read from data["petData"]["PetEggData"].
		/// </summary>
		public void LoadPetEggDataFromServer(JsonData data)
		{
			this.CurrentPetEggList.Clear();
			JsonData jsonData = data["petData"];
			List<PetEggSaveData> list = JsonHelper.JsonToClasses<PetEggSaveData>(jsonData["PetEggData"].ToString());
			if (list != null)
			{
				foreach (PetEggSaveData saveData in list)
				{
					this.CurrentPetEggList.Add(new PetEggInfo(saveData));
				}
			}
		}

		/// <summary>
		/// Gifts use the same PetEggSaveData records as eggs but a separate save key.
		/// </summary>
		public void SavePetGiftData()
		{
			List<PetEggSaveData> list = new List<PetEggSaveData>();
			foreach (PetEggInfo petEggInfo in this.CurrentPetGiftList)
			{
				list.Add(petEggInfo.GetSaveData());
			}
			SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("_PetGiftSaveData", list);
			Singleton<ServerDataManager>.Instance.SavePetGiftData(list);
		}

		/// <summary>
		/// Clears first, and a null save leaves the gift queue empty.
		/// </summary>
		public void LoadPetGiftData()
		{
			this.CurrentPetGiftList.Clear();
			List<PetEggSaveData> list = SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<PetEggSaveData>("_PetGiftSaveData");
			if (list != null)
			{
				foreach (PetEggSaveData saveData in list)
				{
					this.CurrentPetGiftList.Add(new PetEggInfo(saveData));
				}
			}
		}

		/// <summary>
		/// Rebuilds the gift queue from data["petData"]["PetGiftData"].
		/// </summary>
		public void LoadPetGiftDataFromServer(JsonData data)
		{
			this.CurrentPetGiftList.Clear();
			JsonData jsonData = data["petData"];
			List<PetEggSaveData> list = JsonHelper.JsonToClasses<PetEggSaveData>(jsonData["PetGiftData"].ToString());
			if (list != null)
			{
				foreach (PetEggSaveData saveData in list)
				{
					this.CurrentPetGiftList.Add(new PetEggInfo(saveData));
				}
			}
		}

		/// <summary>
		/// Runs the same 10-entry selection as PurchaseTence but grants nothing: no items, no
		/// rewards and no reward log.
		/// </summary>
		public List<PetDrawingItemInfo> PurchaseTenceTest()
		{
			List<PetDrawingItemInfo> list = new List<PetDrawingItemInfo>();
			foreach (KeyValuePair<int, PetDrawingItemInfo> keyValuePair in this.AllItemData)
			{
				list.Add(keyValuePair.Value);
			}
			List<PetDrawingItemInfo> randomList = RandomHelper.GetRandomList<PetDrawingItemInfo>(list, 10);
			List<CommonRewardData> rewardList = new List<CommonRewardData>();
			randomList.ForEach(delegate(PetDrawingItemInfo t)
			{
				rewardList.Add(t.Reward);
			});
			return randomList;
		}

		/// <summary>
		/// Draw table keyed by item ID. InitLocalData fills it, and the save and load methods read
		/// and write it.
		/// </summary>
		public Dictionary<int, PetDrawingItemInfo> AllItemData = new Dictionary<int, PetDrawingItemInfo>();

		/// <summary>
		/// Unopened eggs, oldest first. UsePetEgg takes from the front.
		/// </summary>
		public List<PetEggInfo> CurrentPetEggList = new List<PetEggInfo>();

		/// <summary>
		/// Unopened gifts, oldest first. UsePetGift takes from the front.
		/// </summary>
		public List<PetEggInfo> CurrentPetGiftList = new List<PetEggInfo>();
	}
}
