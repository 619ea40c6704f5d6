// PetDropManager
using System;
using System.Collections.Generic;
using IxdeZo.DataInterface;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class PetDropManager : Singleton<PetDropManager>
	{
		/// <summary>
		/// Clears both lists first, so it can be called again without duplicating entries.
		/// </summary>
		public override void InitLocalData()
		{
			this.TheDropList.Clear();
			this.AllDropEvent.Clear();
			MonoSingleton<LocalData>.Instance.PetDrawingDataList.ForEach(delegate(PetDrawingRewardPoolData t)
			{
				this.TheDropList.Add(new PetDropInfo(t));
			});
			MonoSingleton<LocalData>.Instance.PetRandomEventDataList.ForEach(delegate(PetRandomEventData t)
			{
				this.AllDropEvent.Add(new PetDropEventInfo(t));
			});
		}

		/// <summary>
		/// Makes two weighted rolls: first a group from the stage's event entry, then an item
		/// inside that group. An unknown ssId makes Find return null, which logs an error and
		/// returns null.
		/// </summary>
		public PetDropInfo GetRandomDrop(int ssId)
		{
			PetDropEventInfo petDropEventInfo = this.AllDropEvent.Find((PetDropEventInfo t) => t.SSId == ssId);
			int groupID = (petDropEventInfo != null) ? petDropEventInfo.GetGroupID() : -1;
			if (groupID == -1)
			{
				UnityEngine.Debug.LogError("没有指定的随机列表: 关卡" + ssId);
				return null;
			}
			return this.GetRandomDropInGroup(groupID);
		}

		/// <summary>
		/// Each candidate's RandomObject Id is its position in the filtered list, so the picked Id
		/// maps straight back through list[id]. For example, with three drops in group 5, the Ids
		/// are 0, 1 and 2.
		/// </summary>
		private PetDropInfo GetRandomDropInGroup(int groupId)
		{
			List<PetDropInfo> list = this.TheDropList.FindAll((PetDropInfo dropData) => dropData.GroupId == groupId);
			List<RandomObject> list2 = new List<RandomObject>();
			foreach (PetDropInfo petDropInfo in list)
			{
				RandomObject randomObject = new RandomObject();
				randomObject.Id = list.IndexOf(petDropInfo);
				randomObject.Weight = petDropInfo.Weight;
				list2.Add(randomObject);
			}
			int id = RandomHelper.GetRandomList<RandomObject>(list2, 1)[0].Id;
			return list[id];
		}

		public List<PetDropInfo> TheDropList = new List<PetDropInfo>();

		public List<PetDropEventInfo> AllDropEvent = new List<PetDropEventInfo>();
	}
}
