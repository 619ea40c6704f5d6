/*
 * Tracks which combat phase the game is in, from ordinary stage play through boss, dungeon, arena,
 * secret, invasion and guild boss fights, and tells subscribers when it changes. DataEventHandler
 * reads message keys from the "Stage" channel; most keys set CurStageState, raise StageStateEvent
 * under a name that often differs from the message key, and log a combat behaviour entry to the
 * server. Clear and death keys return to Normal unless a prepare state is active, and the arena,
 * invasion and guild boss keys also apply or remove combat buffs. Other code, such as the kill
 * counter in StageManager, reads CurStageState to decide what applies.
 */
using System.Collections;
using UnityEngine;
using FensaVel.UI;
using IxdeZo.Utils;
using IxdeZo.Stage;
using XLua;

namespace IxdeZo.Data
{
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class StageStateManager : Singleton<StageStateManager>
	{

		/// <summary>
		/// Subscribers receive the forwarded names chosen in DataEventHandler, not the raw message
		/// keys.
		/// </summary>
		public event StageStateEventHandler StageStateEvent;

		public void InvokeStageStateEvent(string key)
		{

			// The event field is null while nobody is subscribed, and invoking it then would
			// throw, hence the check.
			if (StageStateEvent != null)
			{
				StageStateEvent(key);
			}
		}

		public delegate void StageStateEventHandler(string key);

		public bool IsInPrepareStage
		{
			get
			{
				// Only these six prepare states count; PrepairForQuitSecret is not among them, so
				// a clear or death while about to quit a secret still drops back to Normal.
				return CurStageState == StageState.PrepairForBoss
					|| CurStageState == StageState.PrepairForDungeonBoss
					|| CurStageState == StageState.PrepairForEnterSecret
					|| CurStageState == StageState.PrepairForInvade
					|| CurStageState == StageState.PrepairForPVPBoss
					|| CurStageState == StageState.PrepaireForGuildBoss;
			}
		}

		public StageStateManager()
		{
		}

		public override void InitNewHeroData()
		{
			// A new hero starts in Normal; Refresh does the same reset.
			this.CurStageState = StageState.Normal;
		}

		//当前关卡状态
		public StageState CurStageState { get; private set; }

		public override void InitEventListener()
		{
			// Only the "Stage" channel is heard, so keys sent on other channels never change the
			// state.
			Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Stage");
		}

		public void Refresh()
		{
			this.CurStageState = StageState.Normal;
		}

		public void DataEventHandler(string key, Hashtable hash)
		{
			// Each key is tested by its own if, and every branch matches a different key, so one
			// call runs at most one branch.
			if (key == "PrepareForBoss")
			{
				this.CurStageState = StageState.PrepairForBoss;
				InvokeStageStateEvent("PrepareForBoss");
				//bi
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", string.Concat("准备挑战普通关卡", User.Me.CurHero.CurMaxStage));
			}
			if (key == "PrepareForDungeonBoss")
			{
				CurStageState = StageState.PrepairForDungeonBoss;
				InvokeStageStateEvent("PrepareForDungeonBoss");
				// The same dungeon.level label is built in the create, clear and fail branches for
				// logs and analytics.
				string text = string.Format("{0}.{1}", Singleton<DungeonManager>.Instance.CurSelect.DungeonId.ToString(), Singleton<DungeonManager>.Instance.CurSelect.LevelId.ToString());
				//bi
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", string.Concat("准备挑战地牢", text));
			}
			if (key == "PrepareForPVPBoss")
			{
				CurStageState = StageState.PrepairForPVPBoss;
				InvokeStageStateEvent("PrepareForPVPBoss");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "准备挑战竞技场对手");
			}
			if (key == "CreateBoss")
			{
				// Analytics records the level start with the hero's highest stage before the state
				// changes.
				DataAnalysisManager.SharedInstance.OnLevelBegin((int)User.Me.CurHero.CurMaxStage);
				CurStageState = StageState.ChallengeBoss;
				InvokeStageStateEvent("ChallengeBoss");
				//bi
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", string.Concat("开始挑战普通关卡", User.Me.CurHero.CurMaxStage));
			}
			if (key == "CreateDungeonBoss")
			{
				CurStageState = StageState.ChallengeDungeonBoss;
				InvokeStageStateEvent("ChallengeDungeonBoss");
				string text2 = string.Format("{0}.{1}", Singleton<DungeonManager>.Instance.CurSelect.DungeonId.ToString(), Singleton<DungeonManager>.Instance.CurSelect.LevelId.ToString());
				DataAnalysisManager.SharedInstance.OnDungeonBegin(text2);
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "开始挑战地牢" + text2);
			}
			if (key == "CreatePVPBoss")
			{
				// The arena HP buff is applied before subscribers hear of the fight; PvpClear
				// removes it.
				Singleton<RoleSkillAndTalentManager>.Instance.DealPVPHPBuff();
				CurStageState = StageState.ChallengePVPBoss;
				DataAnalysisManager.SharedInstance.OnPVPBegin();
				InvokeStageStateEvent("ChallengePVPBoss");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "开始挑战竞技场对手");
			}
			if (key == "PrepareEnterSecret")
			{
				CurStageState = StageState.PrepairForEnterSecret;
				// The raised name is PrepareForEnterSecret, not the message key.
				InvokeStageStateEvent("PrepareForEnterSecret");
				string text3 = string.Format("{0}第{1}层", Singleton<SecretStageManager>.Instance.CurrentSecretInfo.SecretTitle, Singleton<SecretStageManager>.Instance.CurrentSecretInfo.CurrentLayer.ToString());
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "准备进入秘境" + text3);
			}
			if (key == "EnterSecret")
			{
				// Entering the secret, preparing for its boss and fighting it all map to
				// ChallengeSecret; only the raised event name tells them apart.
				CurStageState = StageState.ChallengeSecret;
				InvokeStageStateEvent("EnterSecret");
				string text4 = string.Format("{0}第{1}层", Singleton<SecretStageManager>.Instance.CurrentSecretInfo.SecretTitle, Singleton<SecretStageManager>.Instance.CurrentSecretInfo.CurrentLayer.ToString());
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "进入秘境" + text4);
			}
			if (key == "PrepareForSecretBoss")
			{
				CurStageState = StageState.ChallengeSecret;
				InvokeStageStateEvent("PrepareForSecretBoss");
				string text5 = string.Format("{0}第{1}层", Singleton<SecretStageManager>.Instance.CurrentSecretInfo.SecretTitle, Singleton<SecretStageManager>.Instance.CurrentSecretInfo.CurrentLayer.ToString());
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "准备挑战秘境" + text5 + "bossId" + Singleton<SecretStageManager>.Instance.CurrentSecretInfo.CurrentBossID.ToString());
			}
			if (key == "CreateSecretBoss")
			{
				CurStageState = StageState.ChallengeSecret;
				InvokeStageStateEvent("ChallengeSecretBoss");
				string text6 = string.Format("{0}第{1}层", Singleton<SecretStageManager>.Instance.CurrentSecretInfo.SecretTitle, Singleton<SecretStageManager>.Instance.CurrentSecretInfo.CurrentLayer.ToString());
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "开始挑战秘境" + text6 + "bossId" + Singleton<SecretStageManager>.Instance.CurrentSecretInfo.CurrentBossID.ToString());
			}
			if (key == "SwitchSceneOnHeroDead")
			{
				// A prepare state is left as it is; any other state, including a running fight,
				// returns to Normal.
				if (IsInPrepareStage)
				{
				}
				else
				{
					CurStageState = StageState.Normal;
				}
				InvokeStageStateEvent("SwitchSceneOnHeroDead");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "英雄死亡");
			}
			if (key == "StageClear")
			{
				if (IsInPrepareStage)
				{
				}
				else
				{
					CurStageState = StageState.Normal;
				}
				InvokeStageStateEvent("StageClear");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "挑战普通关卡" + User.Me.CurHero.CurMaxStage + "成功");
			}
			if (key == "DungeonStageClear")
			{
				if (IsInPrepareStage)
				{
				}
				else
				{
					CurStageState = StageState.Normal;
				}
				InvokeStageStateEvent("DungeonStageClear");
				string text7 = string.Format("{0}.{1}", Singleton<DungeonManager>.Instance.CurSelect.DungeonId.ToString(), Singleton<DungeonManager>.Instance.CurSelect.LevelId.ToString());
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "挑战地牢" + text7 + "成功");
			}
			if (key == "PvpClear")
			{
				// The arena buff is removed whether or not the state changes.
				Singleton<RoleSkillAndTalentManager>.Instance.CancelPVPHPBuff();
				if (IsInPrepareStage)
				{
				}
				else
				{
					CurStageState = StageState.Normal;
				}
				InvokeStageStateEvent("PvpStageClear");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "挑战竞技场对手成功");
			}
			if (key == "PrepareQuitSecret")
			{
				// Not counted by IsInPrepareStage, so later clear or death keys reset it to
				// Normal.
				CurStageState = StageState.PrepairForQuitSecret;
				InvokeStageStateEvent("PrepareQuitSecret");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "准备退出秘境");
			}
			if (key == "QuitSecret" || key == "QuitSecretOnDead")
			{
				// Both quit keys leave the secret through StageShell first, then force Normal even
				// from a prepare state.
				IxdeZo.Utils.Singleton<IxdeZo.Stage.StageShell>.Instance.ExitSecret();
				CurStageState = StageState.Normal;
				InvokeStageStateEvent("QuitSecret");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "退出秘境");
			}
			if (key == "SwitchSceneOnStageClear")
			{
				// Same rule as the clear keys, but nothing is logged.
				if (IsInPrepareStage)
				{
				}
				else
				{
					CurStageState = StageState.Normal;
				}
				InvokeStageStateEvent("SwitchSceneOnStageClear");
			}
			if (key == "PrepareForGhostEnemey")
			{
				// Attacking and being attacked share PrepairForInvade and the same PrepareInvade
				// event; only the log text differs.
				CurStageState = StageState.PrepairForInvade;
				InvokeStageStateEvent("PrepareInvade");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "准备入侵别的玩家");
			}
			if (key == "PrepareForInvadingGhostEnemey")
			{
				CurStageState = StageState.PrepairForInvade;
				InvokeStageStateEvent("PrepareInvade");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "准备被别的玩家入侵");
			}
			if (key == "CreateGhostBoss")
			{
				CurStageState = StageState.ChallengeInvade;
				// Both invasion directions apply the same arena HP buff; DefeatInvadeEnemey and
				// LoseInvade remove it.
				Singleton<RoleSkillAndTalentManager>.Instance.DealPVPHPBuff();
				InvokeStageStateEvent("StartInvadeFight");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "开始入侵战斗");
			}
			if (key == "CreateInvadingGhostBoss")
			{
				CurStageState = StageState.ChallengeInvade;
				Singleton<RoleSkillAndTalentManager>.Instance.DealPVPHPBuff();
				InvokeStageStateEvent("StartInvadeFight");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "开始防御战斗");
			}
			if (key == "DefeatInvadeEnemey")
			{
				Singleton<RoleSkillAndTalentManager>.Instance.CancelPVPHPBuff();
				// Winning resets to Normal unconditionally, unlike the other clear keys.
				CurStageState = StageState.Normal;
				InvokeStageStateEvent("InvadeFightEnd");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "入侵或防御战斗成功");
			}
			if (key == "LoseInvade")
			{
				// Losing removes the buff but changes no state and raises no event.
				Singleton<RoleSkillAndTalentManager>.Instance.CancelPVPHPBuff();
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "入侵或防御战斗失败");
			}
			if (key == "StageFail")
			{
				// Failure only records and notifies; the state is left unchanged here, while
				// StageManager turns off auto-challenge on the same key.
				DataAnalysisManager.SharedInstance.OnLevelFailed((int)User.Me.CurHero.CurMaxStage);
				InvokeStageStateEvent("StageFail");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "挑战普通关卡" + User.Me.CurHero.CurMaxStage + "失败");
			}
			if (key == "DungeonFail")
			{
				// A dungeon failure changes no state and raises no event, only analytics and the
				// log.
				string text8 = string.Format("{0}.{1}", Singleton<DungeonManager>.Instance.CurSelect.DungeonId.ToString(), Singleton<DungeonManager>.Instance.CurSelect.LevelId.ToString());
				DataAnalysisManager.SharedInstance.OnDungeonFailed(text8);
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "挑战地牢" + text8 + "失败");
			}
			if (key == "PrepareForGuildBoss")
			{
				// No behaviour log is written for this key.
				CurStageState = StageState.PrepaireForGuildBoss;
				InvokeStageStateEvent("PrepareForGuildBoss");
			}
			if (key == "CreateGuildBoss")
			{
				// The encourage buff is given the guild boss's EncourageCount; GuildBossClear
				// cancels it.
				Singleton<RoleSkillAndTalentManager>.Instance.DealEncourageBuff(Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.BossInfo.EncourageCount);
				CurStageState = StageState.ChallengeGuildBoss;
				InvokeStageStateEvent("ChallengeGuildBoss");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "开始公会首领");
			}
			if (key == "GuildBossClear")
			{
				// Removed before the state check, so it goes even when a prepare state is kept.
				Singleton<RoleSkillAndTalentManager>.Instance.CancelEncourageBuff();
				if (IsInPrepareStage)
				{
				}
				else
				{
					this.CurStageState = StageState.Normal;
				}
				this.InvokeStageStateEvent("GuildBossClear");
				MonoSingleton<ServerManager>.Instance.UserBehavior("战斗事件", "挑战公会BOSS成功");
			}
		}

	}
}
