/*
 * Routes combat damage to the matching tally. After InitEventListener registers EventHandler on
 * the Stage channel, each NewCombatLog event passes its newValue to DealDamage, which acts only
 * for the main hero. In a PvP fight it re-casts the damage as a PvpDamageAccount event on the Data
 * channel, and in a guild boss fight it adds the damage to the guild fight total.
 */
using System.Collections;
using IxdeZo.Stage;
using System;
using IxdeZo.Role;
using FensaVel.UI;
using XLua;

namespace IxdeZo.Data
{
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
/// <summary>
/// Damage account.
/// 负责记录伤害
/// </summary>
public class DamageAccount : Singleton<DamageAccount>
{

	private static __Gen_Hotfix_Delegate0 _c__Hotfix0_ctor;
	private static __Gen_Hotfix_Delegate3 __Hotfix0_EventHandler;
	private static __Gen_Hotfix_Delegate0 __Hotfix0_InitEventListener;
	private static __Gen_Hotfix_Delegate1 __Hotfix0_DealDamage;
	public DamageAccount()
	{
		if (_c__Hotfix0_ctor != null)
		{
			_c__Hotfix0_ctor(this);
		}
	}

	public void EventHandler(string key, Hashtable hash)
	{
		if (__Hotfix0_EventHandler != null)
		{
			__Hotfix0_EventHandler(this, key, hash);
            return;
		}

		if (key == "NewCombatLog")
		{
			DealDamage(hash["newValue"]);
		}
	}
	

	public override void InitEventListener()
	{
		if (__Hotfix0_InitEventListener != null)
		{
			__Hotfix0_InitEventListener(this);
            return;
		}

		MessageManager.Instance.AddListener(EventHandler, "Stage");
	}

	public void DealDamage(object value)
	{
		if (__Hotfix0_DealDamage != null)
		{
			__Hotfix0_DealDamage(this, value);
            return;
		}

		// Input must be a CombatLog whose source is a Hero; otherwise a cast gives null and the
		// next access throws.
		CombatLog log = value as CombatLog;
		Hero hero = log.SourceRole as Hero;

		if(hero.IsMainHero && StageShell.Instance.m_FightingPVPEnemey)
		{
			MessageManager.Instance.CastEvent("Data", "PvpDamageAccount", MMUIHelper.Hash(new object[]{"newValue", log.DamageValue}));
		}else if(hero.IsMainHero && StageShell.Instance.m_FightingGuildBoss)
		{
			GuildDataManager.Instance.FightDamageCount += (int)log.DamageValue;

		}
	}
}
}
