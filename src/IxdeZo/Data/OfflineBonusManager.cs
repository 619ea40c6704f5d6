/*
 * Turns minutes away from the game into rewards. Elapsed time is server time minus LastQuitTime.
 * The current stage's exp, gold and equip drop rates are multiplied by these minutes and raised by
 * pet and Plunder genius bonuses, then the exp, gold and equipment are given to the current hero.
 * It also tracks a vigor value from saved prefs, clamped to 0 or between 1 and 15.
 * GetFastFightBonus uses the same calculation with a minute count taken from the fast fight total,
 * and shows the result in OfflineBonusPopup.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;
using IxdeZo.DataInterface;
using FensaVel;
using FensaVel.UI;
using UnityEngine;
using XLua;
using Random = UnityEngine.Random;

namespace IxdeZo.Data
{


	/// <summary>
	/// 离线奖励信息
	/// </summary>
	[LuaCallCSharp(GenFlag.No)]
	public class OfflineBonusInfo
	{
		/// <summary>
		/// 总时长
		/// </summary>
		public float totalMin = 0;

		public int hour = 0;

		public int min = 0;

		/// <summary>
		/// 经验
		/// </summary>
		public int Exp = 0;

		/// <summary>
		/// 金币数量
		/// </summary>
		public int Gold = 0;

		/// <summary>
		/// 装备掉落
		/// </summary>
		public List<EquipInfo> EquipList = new List<EquipInfo>();
	}

	/// <summary>
	/// 离线奖励管理 
	/// </summary>
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class
		OfflineBonusManager : Singleton<OfflineBonusManager>
	{
		#region SaveField

		/// <summary>
		/// 记录最后退出时间
		/// </summary>
		public DateTime LastQuitTime = DateTime.MinValue;

		/// <summary>
		/// 记录最后一次获取离线收益时间
		/// </summary>
		public DateTime LastBonusGetTime = DateTime.MinValue;

		#endregion

		/// <summary>
		/// Holds the bonus from the latest ProcessOfflineBonus call, even when it was too short to
		/// be granted.
		/// </summary>
		public OfflineBonusInfo CachedOfflineBonus;

		/// <summary>
		/// 活力时长
		/// </summary>
		public float VigorousTime = 0;

		/// <summary>
		/// 每15分钟结算一次活力，每次消耗1分钟，上限为15分钟
		/// </summary>
		public double ProcessOfflineBonus()
		{
			var d = ((TimeSpan)(MonoSingleton<ServerManager>.Instance.CurrentServerTime -  LastQuitTime)).TotalMinutes;

			// The bonus is computed before the threshold check, so CachedOfflineBonus is always
			// refreshed.
			CachedOfflineBonus = GetOfflineBonus(d);

			Debug.Log("尝试获取离线奖励" + ", 当前时间:" + MonoSingleton<ServerManager>.Instance.CurrentServerTime.ToString()
				+ " 上次离线时间:" + LastQuitTime.ToString());
			MonoSingleton<ServerManager>.Instance.UserBehavior("尝试获取离线奖励",	"当前时间:" + MonoSingleton<ServerManager>.Instance.CurrentServerTime.ToString()
				+ " 上次离线时间:" + LastQuitTime.ToString());

			// Rewards are granted only after more than one minute away; LastBonusGetTime moves
			// only when they are.
			if (d > 1.0)
			{
				Debug.Log("获取离线奖励" + ", 离线时间:" + d);
				MonoSingleton<ServerManager>.Instance.UserBehavior("获取离线奖励",	"离线时间:" + d);
				GetBonusReward(CachedOfflineBonus);
				LastBonusGetTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
			}
			// Each 15 offline minutes adds one unit to the saved value, e.g. saved 2 plus 90
			// minutes gives 2 + 6 = 8.
			VigorousTime = PlayerPrefs.GetFloat(User.Me.CurHero.BaseKey + "_VigorousTime", 0) + (float)d / 15f;

			VigorousTime = VigorousTime >= 15 ? 15 : VigorousTime;
			// Results of 15 or more become 15, and results below 1 become 0, e.g. 0.6 gives 0.
			VigorousTime = VigorousTime < 1 ? 0 : VigorousTime;

			PlayerPrefs.Save();

			return d;
		}

		/// <summary>
		/// 快速战斗奖励
		/// </summary>
		public void GetFastFightBonus()
		{
			// The minute count is the fast fight total plus 120, so 3 fast fights give 123 minutes
			// of rewards.
			var bonus = GetOfflineBonus((int)Singleton<GameStatisticsData>.Instance.TotalFastFightNum+120);


			GetBonusReward(bonus);
			Singleton<MessageManager>.Instance.CastEvent("Data", "FastFight");
			Singleton<MMUIManager>.Instance.OpenWindow("OfflineBonusPopup", MMUIHelper.Hash("BonusData", bonus, "Title", Localization.Get("fastFightBonus")));
		}

		public override void InitNewHeroData()
		{
			base.InitNewHeroData();
			VigorousTime = 0f;
		}

		public OfflineBonusInfo GetOfflineBonus(double totalMin)
		{
			var curStage = Singleton<StageManager>.Instance.CurrentStage;
			float moneyAddRate = 0;

			var getBonusInfo = new OfflineBonusInfo();

			// Exp is ExpPerMin times minutes times (1 + pet bonus), truncated, e.g. 10 × 60 × 1.5
			// = 900.
			getBonusInfo.Exp = (int)(curStage.ExpPerMin * totalMin * (1 + Singleton<PetManager>.Instance.RefreshExpNum));

			getBonusInfo.Gold = (int)(totalMin * curStage.GoldPerMin);

			var geniusData = User.Me.CurHero.MyGeniusList.Find((g) => g.GeniusType == GeniusType.Plunder);
			if (geniusData != null)
			{
				moneyAddRate = geniusData.GeniusValue;
			}

			moneyAddRate += Singleton<PetManager>.Instance.AddMoneyNum;
			// The gold rate adds the Plunder genius value (if the hero has it) to the pet bonus,
			// e.g. 60 min × 5 = 300, and a 0.2 rate gives 360.
			getBonusInfo.Gold = (int)(getBonusInfo.Gold * (1 + moneyAddRate));

			foreach (var kv in curStage.EquipDropNumDic)
			{
				var type = kv.Key;
				// For each equip type, the count is rate × minutes × a random 0.7–1.3 factor × (1
				// + pet drop bonus), truncated. For example, 0.1 × 60 × 1.0 gives 6 items.
				var value = (int)((kv.Value * totalMin) * Random.Range(0.7f, 1.3f)*(1+Singleton<PetManager>.Instance.AddEquipDrop));
				for (int j = 0; j < value; j++)
				{
					getBonusInfo.EquipList.Add(Singleton<EquipManager>.Instance.CreateEquip(curStage.EDropLevel, type, true));
				}
			}

			// Splits the minutes for display: 135.5 gives hour 2 and min 15.
			getBonusInfo.hour = (int)(totalMin / 60d);
			getBonusInfo.min = (int)(totalMin - getBonusInfo.hour * 60);
			getBonusInfo.totalMin = ((float) totalMin);

			return getBonusInfo;
		}



		private void GetBonusReward(OfflineBonusInfo bonus)
		{
			var hi = User.Me.CurHero;
			// Gold is stored as ObscuredFloat, so it is read as a float, added to and converted
			// back.
			hi.Gold = (ObscuredFloat)((float)hi.Gold + bonus.Gold);
			User.Me.CurHero.AddExp(bonus.Exp);
			bonus.EquipList.ForEach(equip => { User.Me.CurHero.AddNewEquipToBag(equip,false); });

			// Equipment is saved once, after all items are in the bag.
			User.Me.CurHero.SaveEquipData();
		}
	}
}
