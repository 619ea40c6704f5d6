/*
 * Runs a monster's behaviour as a per-frame state machine while the stage is playing.
 * initStateMachine declares which state changes are allowed and registers, per state, a check
 * callback with a number, plus enter, leave and keep callbacks. Update calls Think, which records
 * CurrentState and steps the machine. Several check callbacks act as soon as they succeed, for
 * example by starting a howl, steering toward a target or pausing movement. m_EnemyNear is chosen
 * while near an enemy and is reused by the attack check. OnDisable resets the monster to Idle with
 * no target.
 */
using System.Collections.Generic;
using BoBShell.Utils;
using UnityEngine;
using Pathfinding;
using IxdeZo.Role;
using IxdeZo.Map;
using IxdeZo.Utils;
using IxdeZo.DataInterface;
using IxdeZo.Attribute;
using IxdeZo.Stage;
using IxdeZo.Animation;
namespace IxdeZo.AI
{
	public class MonsterAICpt : MonoBehaviour
	{
		public enum State
		{
			Born,
			Sleep,
			Idle,
			MoveToEnemy,
			NearEnemy,
			AIAttack,
			PlayerSkill,
			Stuned,
            Howl,
			Dead,
		}
		/// <summary>
		/// Copied from the machine before each step, so it holds the state at the start of the
		/// frame, not the result of that frame's step.
		/// </summary>
		public State CurrentState;
		
		MoveCpt m_cptMoveInner;
		NearMoveCpt m_cptNearMoveInner;
		RoleCpt m_cptRoleInnder;
		RotationCpt m_cptRotation;
		AnimationCpt m_cptAnimation;
		/// <summary>
		/// Each component getter caches its GetComponent result on first use, and callers still
		/// null-check cptMove before using it.
		/// </summary>
		MoveCpt cptMove
		{
			get
			{
				if(m_cptMoveInner == null)
				{
					m_cptMoveInner = GetComponent<MoveCpt>();
				}
				return m_cptMoveInner;
			}
		}
		NearMoveCpt cptNearMove
		{
			get
			{
				if(m_cptNearMoveInner == null)
				{
					m_cptNearMoveInner = GetComponent<NearMoveCpt>();
				}
				return m_cptNearMoveInner;
			}
		}
		RoleCpt cptRole
		{
			get
			{
				if(m_cptRoleInnder == null)
				{
					m_cptRoleInnder = GetComponent<RoleCpt>();
				}
				return m_cptRoleInnder;
			}
		}

		RotationCpt cptRotation
		{
			get
			{
				if(m_cptRotation == null)
				{
					m_cptRotation = GetComponent<RotationCpt>();
				}
				return m_cptRotation;
			}
		}

		AnimationCpt cptAnimation
		{
			get
			{
				if(m_cptAnimation == null)
				{
					m_cptAnimation = GetComponent<AnimationCpt>();
				}
				return m_cptAnimation;
			}
		}

		/// <summary>
		/// The current target, kept until it dies or InitState clears it.
		/// </summary>
		RoleCpt m_EnemyNear = null;
        bool m_bAfterSkill = false;
		
		ISkillData m_PlayerSkill = null;
		/// <summary>
		/// Enemy detection radius, so 4 units, and the squared-distance comparisons against it use
		/// 16.
		/// </summary>
		float m_NearRange
		{
			get
			{
				return 4;
			}
		}
		StateMachine<State> m_StateMachine = new StateMachine<State>();

		/// <summary>
		/// One-shot flag, so a boss howls at most once until InitState sets it back to true.
		/// </summary>
		bool howlTrigger = true;

        /// <summary>
        /// Compared against squared distance, so the hero must be closer than 6 units, i.e. a
        /// squared distance under 36.
        /// </summary>
        float howlDistance = 6;
		void Start()
		{
			initStateMachine();
		}

		void Update()
        {
			// Skips thinking entirely while the stage is not playing.
			if(IxdeZo.Utils.Singleton<IxdeZo.Stage.StageShell>.Instance.Playing)
			{
				Think();
			}
        }

		void OnDisable()
		{
			InitState();
		}

		public void InitState()
		{
			howlTrigger = true;
			// Returns a pooled or disabled monster to Idle with its howl re-armed and no target.
			m_StateMachine.ForceState = State.Idle;
			m_EnemyNear = null;
			if(cptMove != null)
			{
				cptMove.StopMove();
			}
			
		}
		void initStateMachine()
		{
			m_StateMachine.Clear();
			m_StateMachine.ParentGO = this.gameObject;
			
			// Only the transitions opened here can happen. For example, Howl can be entered only
			// from Idle and can leave only to Idle, and Sleep can leave only to Idle.
			m_StateMachine.OpenTransition(State.Sleep, State.Idle);
			m_StateMachine.OpenTransition(State.Dead, State.Idle);
			
			m_StateMachine.OpenTransition(State.AIAttack, State.PlayerSkill);
			m_StateMachine.OpenTransition(State.Idle, State.PlayerSkill);
			m_StateMachine.OpenTransition(State.PlayerSkill, State.Idle);
			m_StateMachine.OpenTransition(State.NearEnemy, State.PlayerSkill);
			m_StateMachine.OpenTransition(State.PlayerSkill, State.Dead);
			m_StateMachine.OpenTransition(State.PlayerSkill, State.Stuned);
			
			m_StateMachine.OpenTransition(State.Idle, State.NearEnemy, onIdleToNearEnemy);
			m_StateMachine.OpenTransition(State.NearEnemy, State.Idle, onNearEnemyToIdle);
			m_StateMachine.OpenTransition(State.AIAttack, State.Idle, onAIAttackToIdle);

			m_StateMachine.OpenTransition(State.NearEnemy, State.AIAttack);
			m_StateMachine.OpenTransition(State.Idle, State.AIAttack);
			m_StateMachine.OpenTransition(State.Idle, State.Dead);
			m_StateMachine.OpenTransition(State.NearEnemy, State.Dead);
			m_StateMachine.OpenTransition(State.AIAttack, State.Dead);
			m_StateMachine.OpenTransition(State.Stuned, State.Idle);
			m_StateMachine.OpenTransition(State.Stuned, State.Dead);
			m_StateMachine.OpenTransition(State.Idle, State.Stuned);
			m_StateMachine.OpenTransition(State.NearEnemy, State.Stuned);
			m_StateMachine.OpenTransition(State.AIAttack, State.Stuned);

			m_StateMachine.OpenTransition(State.Idle, State.Howl);
			m_StateMachine.OpenTransition(State.Howl, State.Idle);
			
			// Each check decides whether the machine may enter that state, and the number is
			// passed with it.
			m_StateMachine.SetCheckEvent(State.PlayerSkill, checkIntoPlayerSkill, 4);
			m_StateMachine.SetCheckEvent(State.AIAttack, checkIntoAIAttack, 3);
			m_StateMachine.SetCheckEvent(State.Idle, checkIntoIdle, 0);
			m_StateMachine.SetCheckEvent(State.NearEnemy, monsterCheckIntoNearEnemy, 2);
			m_StateMachine.SetCheckEvent(State.Stuned, checkIntoStuned, 5);
			m_StateMachine.SetCheckEvent(State.Dead, checkIntoDead, 100);
			m_StateMachine.SetCheckEvent(State.Howl, checkIntoHowl, 80);
			
			m_StateMachine.SetEnterEvent(State.AIAttack, 				onEnterAIAttack);
			m_StateMachine.SetEnterEvent(State.PlayerSkill, 		onEnterPlayerSkill);
			m_StateMachine.SetEnterEvent(State.NearEnemy, 				onEnterNearEnemy);
			m_StateMachine.SetEnterEvent(State.Dead, 				onEnterDead);
			m_StateMachine.SetEnterEvent(State.Idle, 				onEnterIdle);

			m_StateMachine.SetLeaveEvent(State.AIAttack, 			onLeaveAIAttack);
			m_StateMachine.SetLeaveEvent(State.NearEnemy, 			onLeaveNearEnemy);
			m_StateMachine.SetLeaveEvent(State.PlayerSkill, 		onLeavePlayerSkill);
			
			m_StateMachine.SetKeepEvent(State.AIAttack, 			keepAIAttack);
			m_StateMachine.SetKeepEvent(State.PlayerSkill, 			keepSkill);
			m_StateMachine.SetKeepEvent(State.Stuned, 				keepStuned);
			m_StateMachine.SetKeepEvent(State.NearEnemy, 			monsterKeepNearEnemy);
			m_StateMachine.SetKeepEvent(State.Howl, 				keepHowl);
			
			m_StateMachine.State = State.Idle;
		}
		bool checkIntoHowl()
		{            
			bool into = false;
			// Only a boss that was not summoned can howl, and only while the trigger is armed.
			if(howlTrigger && (cptRole as Monster).IsBoss && !(cptRole.RoleData.IsSummonedRole))
			{    
				// Example: with the hero 5 units away the squared distance is 25, which is below
				// 36, so the howl starts and the trigger is disarmed.
				float distance = (transform.position - IxdeZo.Utils.Singleton<RoleManager>.Instance.MainHero().transform.position).sqrMagnitude;
				if (distance < howlDistance * howlDistance)
				{
					howlTrigger = false;
					cptRole.StartHowl();              
					return true;
				}
			}
			else			
			{
				into = false;
			}
			return into;
		}

		bool keepHowl()
		{
			// Howl stays active for as long as the role reports it is still howling.
			return cptRole.IsHowling();
		}

        void onEnterMoveToEnemy()
		{
		}
		bool m_bHeroAttacking
		{
			get
			{
				// For a Monster this is true only when the main hero exists, is alive, and is
				// attacking or casting a skill. Any other role type always gets true, which
				// satisfies the near-enemy and wake-from-Sleep conditions.
				if(cptRole.RoleBehaviorData.RoleType == RoleTypeEnum.Monster)
				{
					return IxdeZo.Utils.Singleton<RoleManager>.Instance.MainHero() != null 
					&& (IxdeZo.Utils.Singleton<RoleManager>.Instance.MainHero().InAttacking()
						|| IxdeZo.Utils.Singleton<RoleManager>.Instance.MainHero().IsCastingSkill())
					&& IxdeZo.Utils.Singleton<RoleManager>.Instance.MainHero().RoleBehaviorData.ALive; 
				}
				else
				{
					return true;
				}
			}
		}
		float triggerMoveDistance
		{
			get
			{
				return 1;
			}
		}
		bool checkIntoMoveToEnemy()
		{
			float distance = (transform.position - IxdeZo.Utils.Singleton<RoleManager>.Instance.Me.transform.position).sqrMagnitude;
			if(distance < triggerMoveDistance * triggerMoveDistance || m_bHeroAttacking)
			{
	            cptRole.StartMove();
                cptMove.Move2Target(IxdeZo.Utils.Singleton<RoleManager>.Instance.Me.transform,0.3f, onReachTarget, true, false);
                return true;
			}
			return false;
		}
		void onReachTarget()
		{

		}

		bool keepMoveToEnemy()
		{
			float distance = (transform.position - IxdeZo.Utils.Singleton<RoleManager>.Instance.Me.transform.position).sqrMagnitude;
			if(distance >= m_NearRange * m_NearRange)
			{
				return true;
			}
			return false;
		}

		bool monsterCheckIntoNearEnemy()
		{
			// Returns false while the role's AI is off.
			if(!cptRole.CheckIsAIOn())
			{
				return false;
			}
			List<RoleCpt> roles = new List<RoleCpt>();
			// roles is replaced by the out result, so the list created above is only an initial
			// value.
			if(IxdeZo.Utils.Singleton<RoleManager>.Instance.HasEnemyInRange(cptRole, m_NearRange, out roles, true)
				||m_bHeroAttacking)
			{
				// A living target is kept. Otherwise the first role in range is taken, and failing
				// that the hero with the smallest squared distance.
				if(m_EnemyNear == null || !m_EnemyNear.RoleBehaviorData.ALive)
				{
					if(roles.Count>0)
					{
						m_EnemyNear =  roles[0];
					}
					else
					{
						float minDistance = float.MaxValue;
						foreach(Hero hero in IxdeZo.Utils.Singleton<RoleManager>.Instance.AllHeroes())
						{
							if((transform.position - hero.transform.position).sqrMagnitude < minDistance)
							{
								m_EnemyNear = hero;
								minDistance = (transform.position - hero.transform.position).sqrMagnitude;
							}
						}
					}
					cptRole.SetEnemy(m_EnemyNear);
				}
                if(cptMove != null)
                {
                    // The path mover is stopped so that only NearMoveCpt steers while this state
                    // is active, with rotation enabled alongside it.
                    cptMove.StopMove();
                }
				cptRole.StartMove();
				cptNearMove.MoveTo(m_EnemyNear.transform, true, false);
				cptNearMove.enabled = true;
				cptRotation.enabled = true;
				return true;
			}
			return false;
		}

		bool monsterKeepNearEnemy()
		{
			if(!cptRole.CheckIsAIOn())
			{
				return false;
			}
			List<RoleCpt> roles = new List<RoleCpt>();
			// Stays in this state while the target lives or any enemy is in range. If the target
			// has died but others are in range, it retargets to the first of them.
			if((m_EnemyNear != null && m_EnemyNear.RoleBehaviorData.ALive)
			 || IxdeZo.Utils.Singleton<RoleManager>.Instance.HasEnemyInRange(cptRole, m_NearRange, out roles, true))
			{
				if(m_EnemyNear == null || !m_EnemyNear.RoleBehaviorData.ALive)
				{
					m_EnemyNear =  roles[0];
					cptRole.SetEnemy(m_EnemyNear);
					cptNearMove.MoveTo(m_EnemyNear.transform, false, false);
				}
				return true;
			}
			return false;
		}
		void onEnterNearEnemy()
		{

		}
		void onLeaveNearEnemy()
		{
			// Undoes the enabling done when the near-enemy check succeeded.
			cptNearMove.enabled = false;
			cptRotation.enabled = false;
		}
		
		void onIdleToNearEnemy()
		{
		}
		void onNearEnemyToIdle()
		{
		}

		void onLeaveAIAttack()
		{
			cptRole.AttackOnceEnd();
		}
		void onEnterAIAttack()
		{
			// Movement is halted before the attack begins, so the monster does not slide while
			// attacking.
			if(cptMove != null)
			{
				cptMove.StopMove();
			}
			cptRole.StopMove();
			cptRole.AttackOnceStart();
		}
		void onAIAttackToIdle()
		{
		}
		bool checkIntoAIAttack()
		{
			bool into = false;
			if(m_EnemyNear == null || !m_EnemyNear.RoleBehaviorData.ALive || !cptRole.CheckIsAIOn())
			{
				return false;
			}
			Vector3 dirToTargetEnemy = (m_EnemyNear.transform.position - transform.position);
			// Height is ignored for facing, but the range test below uses full 3D distance.
			dirToTargetEnemy.y = 0;
			dirToTargetEnemy = dirToTargetEnemy.normalized;
			Vector3 myFwd = transform.forward.normalized;
			float dot = Vector3.Dot(dirToTargetEnemy, myFwd);
			// A dot of 0.97 allows about 14 degrees off forward. If the enemy is within that cone
			// and closer than NearLimit, the monster attacks.
			if(dot >= 0.97f)
			{
				if(Vector3.Distance(transform.position, m_EnemyNear.transform.position)<cptRole.NearLimit)
				{
					into = true;
				}
			}
			return into;
		}
		bool keepAIAttack()
		{
			// The attack ends when the role stops attacking or its AI turns off, and leaving the
			// state calls AttackOnceEnd.
			bool keep = cptRole.InAttacking() && cptRole.CheckIsAIOn();
			return keep;
		}
		
		bool checkIntoStuned()
		{
			return cptRole.IsStuned;
		}
		bool keepStuned()
		{
			return cptRole.IsStuned;
		}

        void onLeavePlayerSkill()
        {
            m_bAfterSkill = true;
        }
		void onEnterPlayerSkill()
		{
		}
		bool checkIntoPlayerSkill()
		{
			if(cptRole.IsCastingSkill())
			{
				// Movement is stopped and paused as soon as casting is detected, before the state
				// is entered.
				cptNearMove.enabled = false;
                if(cptMove != null)
                {
				    cptMove.PauseMove();
                }
				return true;
			}
			return false;
		}
		bool keepSkill()
		{
			return cptRole.IsCastingSkill();
		}
		
		void onEnterDead()
		{
            // Fake death and real death take separate paths on the role.
            if(cptRole.RoleData.IsUnderFakeDead)
            {
                cptRole.FakeDead();
            }
            else
            {
			    cptRole.Dead();
            }
		}
		bool checkIntoDead()
		{
            // Not alive, or fake-dead and not in the middle of reborning.
            return !cptRole.RoleBehaviorData.ALive || (cptRole.RoleData.IsUnderFakeDead && !cptRole.RoleData.IsReborning);
		}
		
		bool checkIntoIdle()
		{
			// Waking from Sleep also requires m_bHeroAttacking. A reborning role always qualifies
			// for Idle.
			if(m_StateMachine.State == State.Sleep)
			{
                return (cptRole.RoleBehaviorData.ALive && m_bHeroAttacking && !(cptRole.RoleData.IsUnderFakeDead)) || cptRole.RoleData.IsReborning;
			}
            else
            {
                return (cptRole.RoleBehaviorData.ALive && !(cptRole.RoleData.IsUnderFakeDead)) || cptRole.RoleData.IsReborning;
            }
		}
		void onEnterIdle()
		{
            cptRole.EnterIdle();
		}
		
		void ThinkEnemy()
		{
			CurrentState = m_StateMachine.State;
			m_StateMachine.Update();
		}
		
		void Think()
		{
			ThinkEnemy();
		}

		public void PlayerUseSkill(ISkillData sd)
		{
			// HasPlayerSkill reports whether skill data has been stored here.
			m_PlayerSkill = sd; 
		}
		
		public bool HasPlayerSkill { get{ return m_PlayerSkill != null; } }
	}
}
