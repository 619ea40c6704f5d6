/*
 * Holds one hero's summary values and rebuilds its worn-fashion component data from the serialized
 * FSData list plus BodyId.
 */
using System;
using System.Collections.Generic;
using IxdeZo.Data;
using FensaVel.Helper;
using UnityEngine;

namespace IxdeZo
{
	public class HeroBaseData
	{
		/// <summary>
		/// 英雄UUID
		/// </summary>
		public string HeroUUID;

		/// <summary>
		/// 英雄的职业（类别）
		/// </summary>
		public string HeroType;

		/// <summary>
		/// 英雄主体id
		/// </summary>
		public string UserHeroId;

		/// <summary>
		/// 英雄等级
		/// </summary>
		public string UserHeroLevel;

		public string UserHeroPower;

        /// <summary>
        /// 英雄名称
        /// </summary>
        public string UserHeroName;

		public float Strength;
		public float Agility;
		public float Intelligence;
		public float Spirit;
		public float Stamina;
		public float Luck;

		public bool IsUpgrade;
		public bool IsRevival;
		
		// 装备时装数据
		public String FSData;
		public int BodyId;

		

		public FashionCptData GetFashionInfo()
		{
			var info = new FashionCptData();
			info.bodyID = BodyId;
			// Each saved fashion id is resolved through FashionManager, and its position picks the
			// slot. A later entry for the same position overwrites an earlier one, and positions
			// outside these six set no slot.
			List<FashionSaveData> list = JsonHelper.JsonToClasses<FashionSaveData>(FSData);
			foreach (FashionSaveData fashionSaveData in list)
			{
				var temp = Singleton<FashionManager>.Instance.GetFashionById(fashionSaveData.FashionId);
				switch (temp.FaPosition)
				{
					case FashionPos.Helmet:
						info.helmetID = temp.PosId;
						break;
					case FashionPos.Mask:
						info.maskID = temp.PosId;
						break;
					case FashionPos.Bracer:
						info.bracerID = temp.PosId;
						break;
					case FashionPos.Weapon:
						info.weaponID = temp.PosId;
						break;
					case FashionPos.Belt:
						info.beltID = temp.PosId;
						break;
					case FashionPos.Wing:
						info.wingID = temp.PosId;
						break;
				}
			}
			// Slots with no saved fashion keep the default values of a new FashionCptData.
			return info;
		} 
	}
}
