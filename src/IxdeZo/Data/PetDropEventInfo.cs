// PetDropEventInfo
using System;
using System.Collections.Generic;

namespace IxdeZo.Data
{
	public class PetDropEventInfo
	{
		/// <summary>
		/// PDropData is a comma-separated list of id#weight pairs. For example, "3#50,4#20" gives
		/// two entries: group 3 with weight 50 and group 4 with weight 20. A pair without '#' or
		/// with a value that is not a number throws.
		/// </summary>
		public PetDropEventInfo(PetRandomEventData data)
		{
			this.SSId = data.SSId;
			this.DropDic.Clear();
			string[] array = data.PDropData.Split(new char[]
			{
				','
			});
			for (int i = 0; i < array.Length; i++)
			{
				int id = int.Parse(array[i].Split(new char[]
				{
					'#'
				})[0]);
				int weight = int.Parse(array[i].Split(new char[]
				{
					'#'
				})[1]);
				RandomObject randomObject = new RandomObject();
				randomObject.Id = id;
				randomObject.Weight = weight;
				this.DropDic.Add(randomObject);
			}
		}

		/// <summary>
		/// Returns -1 when there are no entries, and GetRandomDrop treats -1 as a missing drop
		/// list.
		/// </summary>
		public int GetGroupID()
		{
			if (this.DropDic == null || this.DropDic.Count == 0)
			{
				return -1;
			}
			return RandomHelper.GetRandomList<RandomObject>(this.DropDic, 1)[0].Id;
		}

		public int SSId;

		public List<RandomObject> DropDic = new List<RandomObject>();
	}
}
