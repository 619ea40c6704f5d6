/*
 * Holds the stages loaded from local data and tracks which one the hero is on, picking it from the
 * hero's highest reached stage. Message events on the "Stage" and "Data" channels drive a
 * per-stage kill counter that starts the boss fight after ten normal kills, and report clears and
 * failures through IxviVexBrige. OnStageClear pays rewards either at once or through a stage
 * chest, advances the hero's highest stage, raises "StageClear" and then reloads the current
 * stage; OnRush pays a repeat clear without advancing. CurrentStage must be set, through Refresh
 * or SetStageData, before the clear, rush or event paths run, since they read it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using FensaVel.UI;
using System.Linq;
using IxdeZo.Utils;
using IxdeZo.Stage;
using XLua;
namespace IxdeZo.Data
{
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class StageManager : Singleton<StageManager>
	{
		public StageManager()
		{
			StageInfoList = new List<StageInfo>();
			CurDropList = new List<EquipInfo>();
			StageChestRewardList = new List<StageChestInfo>();
			// Auto-challenge starts on, so a fresh manager lets the kill count trigger the boss.
			isAutoChallenge = true;
			reYunDic = new Dictionary<string, string>();
		}

		//是否自动挑战下一关
		public bool isAutoChallenge;

		/// <summary>
		/// Set only through SetStageData; it stays null until a matching stage is found.
		/// </summary>
		public StageInfo CurrentStage { get; private set; }

		public List<StageInfo> StageInfoList;
		/// <summary>
		/// Replaced, not filled, by UpdateStageData each time the current stage is set.
		/// </summary>
		public List<EquipInfo> CurDropList;
		public List<StageChestInfo> StageChestRewardList;

		private Dictionary<string, string> reYunDic;

		/// <summary>
		/// Reset to 0 on a clear or rebirth and set to 10 on a failure.
		/// </summary>
		public int mKilledInStage; //每关击杀怪物数量

		public override void InitLocalData()
		{
			// Appends one wrapper per local data record; the lists are not cleared first.
			MonoSingleton<LocalData>.Instance.StageDataList.ForEach(_ => StageInfoList.Add(new StageInfo(_)));
			MonoSingleton<LocalData>.Instance.StageChestDataList.ForEach(_ => StageChestRewardList.Add(new StageChestInfo(_)));
		}

		public override void InitEventListener()
		{
			// Both channels share one handler that branches on the key alone, so a key sent on
			// either channel is handled the same way.
			Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Stage");
			Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Data");
		}

		public override void InitNewHeroData()
		{
			// Resets kill progress and auto-challenge before Refresh loads the stage for the
			// hero's saved highest stage.
			mKilledInStage = 0;
			isAutoChallenge = true;
			Refresh();
		}

		public void DataEventHandler(string key, Hashtable hash)
		{
			// Kills count only while the stage state is Normal. Example: with auto-challenge on,
			// the tenth kill takes the count to 10 and starts the boss fight; any later kill still
			// in Normal state with the count at 10 or more starts it again.
			if (key == "NormalMonsterKill" && Singleton<StageStateManager>.Instance.CurStageState == StageState.Normal)
			{
				mKilledInStage++;
				if (mKilledInStage >= 10 && isAutoChallenge)
				{
					//在一关杀够十只怪物后，自动生成boss,调用此方法刷一只boss, 把当前怪物变成boss,
					Singleton<StageShell>.Instance.StartBossFight();
				}
			}
			if (key == "Reborn_hero" || key == "StageClear")
			{
				mKilledInStage = 0;
			}
			if (key == "StageFail")
			{
				// Failure turns auto-challenge off and parks the counter at the threshold, so
				// later kills pass the count test but start no boss while auto-challenge stays
				// off; only a clear turns it back on.
				this.isAutoChallenge = false;
				mKilledInStage = 10;
				// Passes the current stage ID with 0 on failure.
				IxviVexBrige.OnMissionCallBack(CurrentStage.ID.ToString(), 0);
			}
			if (key == "StageClear")
			{
				isAutoChallenge = true;
				// Passes the ID one below CurrentStage's with 1; the same key also zeroed the kill
				// count above.
				IxviVexBrige.OnMissionCallBack((CurrentStage.ID - 1).ToString(), 1);
			}
		}

		public void Refresh()
		{
			SetStageData((int)User.Me.CurHero.CurMaxStage);
		}

		public void SetStageData(int stageId)
		{
			// List.Find returns null when no stage has this ID, leaving CurrentStage null.
			CurrentStage = StageInfoList.Find(stage => stage.ID == stageId);
			UpdateStageData();
		}

		public void UpdateStageData()
		{

			// Builds a new list of every equipment entry whose QualityLevel equals the stage's
			// EDropLevel; the lambda reads CurrentStage, so it must already be set.
			CurDropList = Singleton<EquipManager>.Instance.EquipList.FindAll(equip =>
			{
				return equip.QualityLevel == CurrentStage.EDropLevel;
			});
		}

		public bool OnStageClear()
		{
			// Experience is always paid, scaled by the ExtraExp bonus.
			User.Me.CurHero.AddExp(CurrentStage.ClearExpBonus * (1 + BonusManager.BonusDic[BonusEnum.ExtraExp]));
			// Gold, metal and a possible genius fragment are paid directly only while the hero is
			// below the statistics' MaxStage; otherwise the stage chest path is taken.
			if ((int)User.Me.CurHero.CurMaxStage < (int)Singleton<GameStatisticsData>.Instance.MaxStage)
			{
				List<CommonRewardData> rList = new List<CommonRewardData>();

				// Example: ClearGoldBonus 100 with ExtraGold 0.5 gives (int)(100 * 1.5) = 150
				// gold.
				rList.Add(new CommonRewardData(CommonRewardType.Gold, (int)(CurrentStage.ClearGoldBonus * (1 + BonusManager.BonusDic[BonusEnum.ExtraGold]))));
				rList.Add(new CommonRewardData(CommonRewardType.Item, Singleton<ItemManager>.Instance.AllItemDic[2], CurrentStage.BossDropMetalNum));
				GeniusInfo geniusInfo = CurrentStage.TryGetBossDropGeniusFrag(true);
				if (geniusInfo != null)
				{
					rList.Add(new CommonRewardData(CommonRewardType.GeniusFrag, geniusInfo, 1));
				}
				RewardHelper.GetReward(rList);
				RewardHelper.RewardFigureOut("过关奖励", rList);
				RewardHelper.ShowCommonRewardPopup(rList, 1.0f, 5.0f);
			}
			else
			{
				GetStageChest(CurrentStage);
			}
			// Read before the stage advances, so the caller learns whether the stage just cleared
			// was a boss stage.
			bool result = CurrentStage.IsBossStage;
			DataAnalysisManager.SharedInstance.OnLevelCompleted((int)User.Me.CurHero.CurMaxStage);
			DataAnalysisManager.SharedInstance.SetCurrentMaxLevel((int)User.Me.CurHero.CurMaxStage);
			// CurMaxStage stops growing once it reaches the number of loaded stages, so
			// GotoNextStage then reloads the same stage.
			if ((int)User.Me.CurHero.CurMaxStage < StageInfoList.Count)
			{
				User.Me.CurHero.CurMaxStage++;
			}
			// The hash carries the stage just cleared, since CurrentStage is reloaded only
			// afterwards in GotoNextStage.
			Singleton<MessageManager>.Instance.CastEvent("Stage", "StageClear", MMUIHelper.Hash("newValue", CurrentStage));
			GotoNextStage();
			return result;
		}

		public bool OnRush(StageInfo stage)
		{
			bool result = false;
			// Spends one daily rush before building rewards; the result is true only when a genius
			// fragment dropped.
			Singleton<DailyDataManager>.Instance.LeftStageRushTime--;
			List<CommonRewardData> rList = new List<CommonRewardData>();
			GeniusInfo geniusInfo = stage.TryGetBossDropGeniusFrag(false);
			if (geniusInfo != null)
			{
				rList.Add(new CommonRewardData(CommonRewardType.GeniusFrag, geniusInfo, 1));
				result = true;
			}
			rList.Add(new CommonRewardData(CommonRewardType.Item, Singleton<ItemManager>.Instance.AllItemDic[2], stage.BossDropMetalNum));
			// Metal, gold and experience are added to the hero directly here, without the bonus
			// multipliers used in OnStageClear.
			User.Me.CurHero.AddNewItem(Singleton<ItemManager>.Instance.AllItemDic[2], stage.BossDropMetalNum);
			rList.Add(new CommonRewardData(CommonRewardType.Gold, (int)CurrentStage.ClearGoldBonus));
			User.Me.CurHero.AddExp(CurrentStage.ClearExpBonus);
			User.Me.CurHero.Gold += CurrentStage.ClearGoldBonus;
			// Passes 0 for both timing arguments where OnStageClear passes 1 and 5.
			RewardHelper.ShowCommonRewardPopup(rList, 0.0f, 0.0f);
			Singleton<MessageManager>.Instance.CastEvent("Stage", "RushStage");
			MonoSingleton<ServerManager>.Instance.UserBehavior("扫荡普通关卡", string.Concat("关卡ID:", stage.ID.ToString(), " 掉落碎片ID:", stage.BossDropGeniusId.ToString()));
			return result;
		}

		public void GotoNextStage()
		{
			// Reloads CurrentStage and its drop list from the hero's highest stage, then saves the
			// hero's common data.
			SetStageData((int)User.Me.CurHero.CurMaxStage);
			User.Me.CurHero.SaveCommonData();
		}

		public void GetStageChest(StageInfo stage)
		{
			List<CommonRewardData> rList = new List<CommonRewardData>();
			// The first random drop is rolled for every stage; stages 1, 2 and 3 replace it with
			// fixed equipment: purple armour and a purple off-hand weapon at the stage's drop
			// level, then a gold weapon at level 5.
			CommonRewardData cData = GetStageRandomReward(stage.DropRewardID1);
			if (stage.ID == 1)
			{
				cData = new CommonRewardData(CommonRewardType.Equip, Singleton<EquipManager>.Instance.CreateEquip(stage.EDropLevel, EquipColor.Purple, false, EquipPos.Armour));
			}
			else if (stage.ID == 2)
			{
				cData = new CommonRewardData(CommonRewardType.Equip, Singleton<EquipManager>.Instance.CreateEquip(stage.EDropLevel, EquipColor.Purple, false, EquipPos.OHWeapon));
			}
			else if (stage.ID == 3)
			{
				cData = new CommonRewardData(CommonRewardType.Equip, Singleton<EquipManager>.Instance.CreateEquip(5, EquipColor.Gold, false, EquipPos.Weapon));
			}
			if (cData != null)
			{
				rList.Add(cData);
			}
			// Boss stages add up to two more random drops; the list order is drop 1, drop 2,
			// metal, drop 3, gold.
			if (stage.IsBossStage)
			{
				CommonRewardData cData2 = GetStageRandomReward(stage.DropRewardID2);
				if (cData2 != null)
				{
					rList.Add(cData2);
				}
			}
			rList.Add(new CommonRewardData(CommonRewardType.Item, Singleton<ItemManager>.Instance.AllItemDic[2], stage.BossDropMetalNum));
			if (stage.IsBossStage)
			{
				CommonRewardData cData3 = GetStageRandomReward(stage.DropRewardID3);
				if (cData3 != null)
				{
					rList.Add(cData3);
				}
			}
			rList.Add(new CommonRewardData(CommonRewardType.Gold, (int)stage.ClearGoldBonus));
			// The assembled list goes to the chest manager instead of being granted here.
			Singleton<EDStageChestManager>.Instance.GetStageChest(rList);
		}

		CommonRewardData GetStageRandomReward(int randomId)
		{
			// An ID of zero or below means no drop and yields null, which callers skip.
			if (randomId > 0)
			{
				return Singleton<EDDropManager>.Instance.GetRandomDrop(randomId);
			}
			else
			{
				return null;
			}
		}
	}
}
