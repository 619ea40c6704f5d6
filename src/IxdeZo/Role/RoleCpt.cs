/*
 * Runs each combat role's per-frame state. Update counts down the howl, cast and skill-cooldown
 * timers, recomputes BlockID and drives the normal-attack clock that fires OnHit once per swing.
 * Skills start a cast through TriggerSkill or TriggerDirectSkill and take effect in the
 * ProcessSkill coroutine. That coroutine finds targets through RoleManager and resolves them
 * through StageShell's IRoleManagerLogic, or RoleDataManager when StageShell has none. m_Dead
 * gates attacks, casts and skill ticks; Dead clears buffs and schedules recycling for monsters,
 * while Reborn clears the flags and restores HP.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Animation;
using IxdeZo.Data;
using IxdeZo.DataInterface;
using IxdeZo.Fashion;
using IxdeZo.Misc;
using IxdeZo.Skill;
using IxdeZo.Stage;
using IxdeZo.Utils;
using UHUD;
using XLua;

namespace IxdeZo.Role
{
    /// <summary>
    /// 所有战斗角色（英雄、怪物）的基类：角色数据、敌人、普通攻击的出手节奏、技能施放、眩晕、
    /// 嚎叫、假死与重生、死亡与回收、宠物、血条。移动和转向由 MoveCpt/NearMoveCpt/RotationCpt 完成，
    /// 决策由 AI 组件（英雄 AICpt，怪物 MonsterAICpt）完成；伤害按 RoleDataManager 的规则结算。
    /// 普通攻击：AttackOnceStart 开始一次出手，出手间隔的 40% 处命中（OnHit；远程的 OnShoot 与它相同），
    /// 间隔结束时这次出手结束（InAttacking 变为假）。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    public class RoleCpt : MonoBehaviour
    {
        // 近战的基础攻击距离（再加上双方的模型半径）
        private const float MeleeReach = 1f;
        // 出手后命中的时刻（占出手间隔的比例）
        private const float HitPoint = 0.4f;
        // 目标走出攻击距离多少以内仍算命中
        private const float HitTolerance = 1f;
        // 死亡到回收的时间(秒)
        private const float DeadRecycleTime = 1.5f;
        /// <summary>
        /// Seconds that IsHowling stays true after StartHowl.
        /// </summary>
        private const float HowlTime = 1.5f;
        // 没有技能表现数据时的施法时间
        private const float DefaultCastTime = 0.5f;
        // 两次触发眩晕之间至少间隔的时间(秒)
        private const float StunTriggerCD = 3f;
        // 划分区块的边长
        private const float BlockSize = 10f;
        /// <summary>
        /// Distance returned by FollowNearLimit.
        /// </summary>
        private const float FollowLimit = 2f;

        /// <summary>
        /// Anchor transforms for the life bar, hit effects, head and bullets; OnStart points any
        /// left unassigned at the role's own transform.
        /// </summary>
        public Transform LifeBarPos;
        public Transform HitedFxPos;
        public Transform HeadPos;
        public Transform BulletPos;
        public ParticleSystem FootSmokeFx;
        public RoleModeSize ModelSize;

        [HideInInspector]
        public bool m_LifeBarOn = true;
        [HideInInspector]
        public bool IsStuned;
        /// <summary>
        /// Grid-cell key, recomputed from the position every frame in Update.
        /// </summary>
        [HideInInspector]
        public int BlockID;

        /// <summary>
        /// Spawned pets keyed by their slot index in the owner's pet list; SetEnemy forwards the
        /// enemy to each of them.
        /// </summary>
        public Dictionary<int, PetCpt> Pets = new Dictionary<int, PetCpt>();

        private IRoleBehaviorData m_RoleBehaviorData;
        private RoleFxCpt m_RoleFxCpt;
        private AnimationCpt m_Animation;
        private MoveCpt m_Move;
        private RoleCpt m_Enemy;

        /// <summary>
        /// Switch for normal attacks; OnHit checks it again, so turning attacks off mid-swing also
        /// cancels the pending hit.
        /// </summary>
        private bool m_AttackEnabled = true;
        /// <summary>
        /// Swing state: m_AttackTimer runs from 0 to m_AttackLength, and m_HitDone limits OnHit to
        /// one call per swing.
        /// </summary>
        private bool m_Attacking;
        private bool m_HitDone;
        private float m_AttackTimer;
        private float m_AttackLength;

        /// <summary>
        /// The skill waiting for its OnSkill event; m_CastTimer counts down the cast time and
        /// drives IsCastingSkill.
        /// </summary>
        private RoleSkillData m_CastSkill;
        private float m_CastTimer;

        private float m_HowlTimer;
        /// <summary>
        /// Starts at -StunTriggerCD, so CanTriggerStun is already true at time 0.
        /// </summary>
        private float m_LastStunTime = -StunTriggerCD;
        /// <summary>
        /// Duration stored by TriggerFakeDead and read by the later parameterless FakeDead call.
        /// </summary>
        private float m_FakeDeadTime;
        /// <summary>
        /// Set by Dead and cleared by OnStart and Reborn; it blocks swings, casts, skill ticks and
        /// cooldown countdown.
        /// </summary>
        private bool m_Dead;

        public IRoleBehaviorData RoleBehaviorData
        {
            get { return m_RoleBehaviorData; }
            // The data is told its RoleCpt here, so assign through this property rather than the
            // field to keep that link.
            set
            {
                m_RoleBehaviorData = value;
                if (value != null)
                {
                    value.SetRoleCpt(this);
                }
            }
        }

        /// <summary>可结算伤害的角色数据；幽灵这类只走动的角色没有（为 null）</summary>
        public RoleData RoleData
        {
            // The as cast yields null for behavior data that is not RoleData, and most combat
            // methods below return early on that null.
            get { return m_RoleBehaviorData as RoleData; }
        }

        public RoleFxCpt RoleFxCpt
        {
            get { return m_RoleFxCpt != null ? m_RoleFxCpt : (m_RoleFxCpt = GetComponent<RoleFxCpt>()); }
        }

        private AnimationCpt Anim
        {
            get { return m_Animation != null ? m_Animation : (m_Animation = GetComponent<AnimationCpt>()); }
        }

        private MoveCpt Move
        {
            get { return m_Move != null ? m_Move : (m_Move = GetComponent<MoveCpt>()); }
        }

        /// <summary>阵营：英雄 1，怪物 0</summary>
        public virtual int TeamID
        {
            // The base class returns -1, which matches neither team value, for a subclass that
            // does not override it.
            get { return -1; }
        }

        public RoleCpt EnemyRoleCpt
        {
            get { return m_Enemy; }
        }

        public Vector3 CenterPos
        {
            get
            {
                // The center sits half a model scale above the feet; scale 2 puts it 1 unit up.
                float scale = m_RoleBehaviorData != null ? m_RoleBehaviorData.ModelScale : 1f;
                return transform.position + new Vector3(0f, 0.5f * scale, 0f);
            }
        }

        public bool IsAIOn { get; private set; }

        public bool LifeBarOn
        {
            get { return m_LifeBarOn; }
        }

        /// <summary>
        /// 攻击距离：远程为射程；近战为基础距离加上自己和当前敌人的模型半径。
        /// </summary>
        public float NearLimit
        {
            get
            {
                if (m_RoleBehaviorData == null)
                {
                    return MeleeReach;
                }
                // Any positive ShootRange marks a ranged role and ignores both model sizes.
                if (m_RoleBehaviorData.ShootRange > 0f)
                {
                    return m_RoleBehaviorData.ShootRange;
                }
                // Example: radius 0.5 at scale 2 against an enemy of radius 0.4 at scale 1 gives 1
                // + 1 + 0.4 = 2.4.
                float reach = MeleeReach + m_RoleBehaviorData.ModelRadius * m_RoleBehaviorData.ModelScale;
                if (m_Enemy != null && m_Enemy.RoleBehaviorData != null)
                {
                    reach += m_Enemy.RoleBehaviorData.ModelRadius * m_Enemy.RoleBehaviorData.ModelScale;
                }
                return reach;
            }
        }

        /// <summary>跟随主英雄时停下的距离</summary>
        public float FollowNearLimit
        {
            get { return FollowLimit; }
        }

        /// <summary>角色建好、数据设置之后由 RoleManager 调用：按数据缩放模型，打开 AI</summary>
        public void OnStart()
        {
            // Death and stun flags are reset before AI is switched on.
            m_Dead = false;
            IsStuned = false;
            if (m_RoleBehaviorData != null)
            {
                float scale = m_RoleBehaviorData.ModelScale;
                // CenterPos and NearLimit also multiply by ModelScale, so the reach grows with the
                // visual size.
                transform.localScale = new Vector3(scale, scale, scale);
            }
            if (LifeBarPos == null) LifeBarPos = transform;
            if (HitedFxPos == null) HitedFxPos = transform;
            if (HeadPos == null) HeadPos = transform;
            if (BulletPos == null) BulletPos = transform;
            IsAIOn = true;
        }

        #region AI and movement

        public void StartAI()
        {
            IsAIOn = true;
        }

        public void StopAI()
        {
            // Stopping AI also ends the current swing and movement, so neither carries on after AI
            // is off.
            IsAIOn = false;
            AttackOnceEnd();
            StopMove();
        }

        public bool CheckIsAIOn()
        {
            // Dead roles and roles without data count as off whatever IsAIOn says.
            return IsAIOn && !m_Dead && m_RoleBehaviorData != null;
        }

        public void SetEnemy(RoleCpt enemy)
        {
            m_Enemy = enemy;
            if (m_RoleBehaviorData != null)
            {
                // The enemy is mirrored into the behavior data and every non-null pet, so all of
                // them aim at the same target.
                m_RoleBehaviorData.SetEnemy(enemy);
            }
            foreach (PetCpt pet in Pets.Values)
            {
                if (pet != null)
                {
                    pet.SetEnemy(enemy);
                }
            }
        }

        public void StartMove()
        {
            if (Anim != null)
            {
                // Only the run animation is switched on; no destination is given to MoveCpt here.
                Anim.ToggleAnimation(AnimationTypeEnum.Run, true);
            }
        }

        public void StopMove()
        {
            if (Move != null)
            {
                Move.StopMove();
            }
            if (Anim != null)
            {
                Anim.ToggleAnimation(AnimationTypeEnum.Run, false);
            }
        }

        public void EnterIdle()
        {
            StopMove();
        }

        public void LookAtHero()
        {
            Hero hero = RoleManager.Instance.MainHero();
            if (hero != null)
            {
                RotationCpt.Face(transform, hero.transform.position - transform.position);
            }
        }

        public void StartHowl()
        {
            // A howl stops movement, and IsHowling stays true until Update has counted m_HowlTimer
            // down from 1.5 s.
            StopMove();
            m_HowlTimer = HowlTime;
        }

        public bool IsHowling()
        {
            return m_HowlTimer > 0f;
        }

        #endregion

        #region Normal attack

        public void AttackOn()
        {
            m_AttackEnabled = true;
        }

        public void AttackOff()
        {
            m_AttackEnabled = false;
            AttackOnceEnd();
        }

        public bool InAttacking()
        {
            return m_Attacking;
        }

        public void AttackOnceStart()
        {
            // No swing starts while attacks are off, while the role is dead or stunned, or without
            // a live RoleData.
            if (!m_AttackEnabled || m_Dead || IsStuned || RoleData == null || !RoleData.ALive)
            {
                return;
            }
            m_Attacking = true;
            m_HitDone = false;
            m_AttackTimer = 0f;
            // Swing length is the attack interval, floored at 0.1 s; with an interval of 1.0 the
            // hit lands at 0.4 s and the swing ends at 1.0 s.
            m_AttackLength = Mathf.Clamp(m_RoleBehaviorData.AttackInterval, 0.1f, float.MaxValue);
            if (Anim != null)
            {
                Anim.SetAtkInterval(m_AttackLength);
                Anim.ToggleAnimation(AnimationTypeEnum.Atk, true);
            }
        }

        public void AttackOnceEnd()
        {
            // Only the flag and the animation are cleared; the timer and m_HitDone are reset by
            // the next AttackOnceStart.
            m_Attacking = false;
            if (Anim != null)
            {
                Anim.ToggleAnimation(AnimationTypeEnum.Atk, false);
            }
        }

        /// <summary>近战命中（动画事件）：打当前敌人，带溅射名单</summary>
        public void OnHit()
        {
            RoleCpt target = m_Enemy;
            // These are checked again at hit time, because the enemy may have died or attacks may
            // have been switched off since the swing began.
            if (!m_AttackEnabled || RoleData == null || target == null || target.RoleData == null || !target.RoleData.ALive)
            {
                return;
            }
            // HitTolerance adds 1 unit beyond NearLimit, so a reach of 2.4 still hits a target up
            // to 3.4 away.
            if (Vector3.Distance(transform.position, target.transform.position) > NearLimit + HitTolerance)
            {
                return;
            }
            HitMessage hit = new HitMessage();
            hit.RoleFrom = this;
            hit.RoleTo = target;
            hit.IsCrit = RoleData.IsCrit;
            if (RoleData.HasHitAoe)
            {
                List<RoleCpt> around;
                // Enemies around the target's position form the splash list, with the main target
                // removed so the splash does not include it.
                RoleManager.Instance.HasEnemyInRange(this, target.transform.position, RoleData.HitAoeRange, out around, false);
                around.Remove(target);
                hit.AoeRoleList = around;
            }
            // RoleDataManager resolves damage, crit and splash from this message.
            MonoSingleton<RoleDataManager>.Instance.ProcessHit(hit);
        }

        /// <summary>远程出手（动画事件）：子弹没有飞行表现，出手即命中</summary>
        public void OnShoot()
        {
            // Ranged and melee share one path, so a ranged hit is also limited to ShootRange plus
            // HitTolerance.
            OnHit();
        }

        #endregion

        #region Skills

        /// <summary>施放技能：冷却没好或不能触发时忽略</summary>
        public void TriggerSkill(RoleSkillData skillData)
        {
            // SkillCDRemain above 0 means the skill is still cooling down; Update lowers it each
            // frame while the role is alive.
            if (skillData == null || !skillData.IsAbleToTrigger || skillData.SkillCDRemain > 0f)
            {
                return;
            }
            TriggerDirectSkill(skillData);
        }

        /// <summary>
        /// 不看冷却直接施放：进入冷却，打断普通攻击，播放施法动画；动画事件 OnSkill 时技能生效。
        /// </summary>
        public void TriggerDirectSkill(RoleSkillData skillData)
        {
            if (skillData == null || m_Dead || IsStuned || RoleData == null || !RoleData.ALive)
            {
                return;
            }
            Config.SkillBehaviorData behavior = Config.Instance.GetSkillBehaviorData(skillData.SkillBaseData.SkillEffect);
            float castTime = behavior != null ? behavior.CastTime : DefaultCastTime;
            // The cooldown restarts when the cast begins, not when the effect lands.
            skillData.SkillCDRemain = skillData.SkillCDInGame;
            // The swing and movement are cancelled, so a normal hit cannot land during the cast.
            AttackOnceEnd();
            StopMove();
            m_CastSkill = skillData;
            // The cast timer is floored at 0.05 s, so IsCastingSkill is true for at least a frame
            // even with zero cast time; the progress bar still gets the unclamped time.
            m_CastTimer = Mathf.Clamp(castTime, 0.05f, float.MaxValue);
            if (RoleFxCpt != null)
            {
                RoleFxCpt.ShowSkillProgressBar(0f, castTime);
            }
            if (Anim != null)
            {
                // Without behavior data, animation id 1 is used; the animation's OnSkill event
                // applies the effect later.
                Anim.TriggerAnimation(AnimationTypeEnum.Cast, behavior != null ? behavior.AnimationID : 1, castTime);
            }
            else
            {
                // With no animation component, no OnSkill event would arrive, so the effect
                // applies at once.
                OnSkill();
            }
            // Only casts by a Hero are passed to TriggerMonsterAISH.
            if (this is Hero)
            {
                Singleton<RoleSkillAndTalentManager>.Instance.TriggerMonsterAISH(skillData);
            }
        }

        public bool IsCastingSkill()
        {
            return m_CastTimer > 0f;
        }

        /// <summary>施法动画事件：当前施放的技能生效</summary>
        public void OnSkill()
        {
            // Taking and clearing m_CastSkill means a second OnSkill event for the same cast finds
            // null and does nothing.
            RoleSkillData skillData = m_CastSkill;
            m_CastSkill = null;
            if (skillData != null && !m_Dead)
            {
                StartCoroutine(ProcessSkill(skillData));
            }
        }

        private IEnumerator ProcessSkill(RoleSkillData skillData)
        {
            // The stage's logic is used when StageShell has one; otherwise ?? falls back to the
            // RoleDataManager singleton.
            IRoleManagerLogic logic = Singleton<StageShell>.Instance.RoleManagerLogic ?? MonoSingleton<RoleDataManager>.Instance;
            Config.SkillBehaviorData behavior = Config.Instance.GetSkillBehaviorData(skillData.SkillBaseData.SkillEffect);
            // The self part runs once per cast, before any hit and regardless of the repeat count.
            logic.ProcessSkillSelf(new SkillMessage("SkillMessage", this, this, skillData, 0f));
            if (behavior != null && RoleFxCpt != null)
            {
                RoleFxCpt.ChainFx(skillData, behavior);
            }

            // Each repeat waits HitDelay, then deals ticks rounds of hits: AoeCount or TACount for
            // area skills, otherwise one. The rounds are spaced by the AOE or TA interval, and the
            // loop stops early if the caster dies.
            int repeat = behavior != null ? behavior.RepeatCount : 1;
            while (repeat > 0 && !m_Dead)
            {
                float waited = 0f;
                if (behavior != null && behavior.HitDelay > 0f)
                {
                    yield return new WaitForSeconds(behavior.HitDelay);
                    waited += behavior.HitDelay;
                }
                int ticks = behavior != null && (behavior.IsAoe || behavior.IsTargetedAoe) ? (behavior.IsAoe ? behavior.AoeCount : behavior.TACount) : 1;
                while (ticks > 0 && !m_Dead)
                {
                    foreach (RoleCpt target in SkillTargets(skillData, behavior))
                    {
                        // Targets are collected again on every tick, so roles that enter the area
                        // between ticks get hit and roles that leave do not.
                        logic.ProcessSkillHit(new SkillMessage("SkillMessage", this, target, skillData, behavior != null ? behavior.HitFxFixTime : 0f));
                    }
                    ticks--;
                    if (ticks > 0)
                    {
                        // behavior is non-null here, since ticks can exceed 1 only when behavior
                        // data exists.
                        float interval = behavior.IsAoe ? behavior.AoeInterval : behavior.TAInterval;
                        yield return new WaitForSeconds(interval);
                        waited += interval;
                    }
                }
                repeat--;
                if (repeat > 0)
                {
                    // RepeatInterval counts from the start of the repeat, so the time already
                    // spent is subtracted. An interval of 2 s after a 0.5 s delay and one 0.5 s
                    // gap between two ticks waits 1 s more.
                    yield return new WaitForSeconds(behavior.RepeatInterval - waited);
                }
            }
        }

        /// <summary>
        /// 技能目标：范围技能打自己（或目标）周围范围内的敌人，指向技能打当前敌人，
        /// 当前敌人不可打时打射程内最近的敌人。没有表现数据时按名字里的 AOE 判断是否范围技能。
        /// </summary>
        private List<RoleCpt> SkillTargets(RoleSkillData skillData, Config.SkillBehaviorData behavior)
        {
            List<RoleCpt> targets = new List<RoleCpt>();
            bool aoe = behavior != null ? behavior.IsAoe || behavior.IsTargetedAoe : skillData.SkillBaseData.SkillEffect.ToString().Contains("AOE");
            // Without behavior data the range is the attack reach, but never below 4 units.
            float range = behavior != null ? behavior.SkillRange : Mathf.Clamp(NearLimit, 4f, float.MaxValue);
            RoleCpt main = m_Enemy;
            // A fake-dead enemy is replaced as well, because a fake-dead role takes no damage.
            if (main == null || main.RoleData == null || !main.RoleData.ALive || main.RoleData.IsUnderFakeDead)
            {
                List<RoleCpt> near;
                // The first role in the returned list becomes the main target; with no enemy in
                // range there is no main target.
                main = RoleManager.Instance.HasEnemyInRange(this, range, out near, false) ? near[0] : null;
            }
            if (aoe)
            {
                float aoeRange = behavior != null && behavior.AoeRange > 0f ? behavior.AoeRange : 3f;
                // A self-centered AOE uses the caster's position, and a targeted AOE uses the main
                // target's, or the caster's when there is no target; the radius defaults to 3.
                Vector3 center = behavior != null && behavior.IsAoe ? transform.position : (main != null ? main.transform.position : transform.position);
                RoleManager.Instance.HasEnemyInRange(this, center, aoeRange, out targets, false);
            }
            else if (main != null)
            {
                targets.Add(main);
            }
            return targets;
        }

        #endregion

        #region Stun, knock-back, howl

        public void Stuned()
        {
            // Stun cancels the swing, any pending cast and movement; StunedEnd only lifts the flag
            // and does not restart any of them.
            IsStuned = true;
            AttackOnceEnd();
            m_CastSkill = null;
            m_CastTimer = 0f;
            StopMove();
        }

        public void StunedEnd()
        {
            IsStuned = false;
        }

        /// <summary>记下这次触发眩晕的时间；CanTriggerStun 在冷却结束前为假</summary>
        public void TriggerStun()
        {
            m_LastStunTime = Time.time;
        }

        public bool CanTriggerStun()
        {
            // With the 3 s cooldown, a stun triggered at time 10 allows the next one from time 13.
            return Time.time - m_LastStunTime >= StunTriggerCD;
        }

        /// <summary>被 shooter 击退：沿远离 shooter 的方向移动 time 秒，速度逐渐降为 0</summary>
        public void ForceBack(RoleCpt shooter, float speed, float time)
        {
            if (shooter == null || !gameObject.activeInHierarchy)
            {
                return;
            }
            Vector3 dir = transform.position - shooter.transform.position;
            // Flattened onto the ground plane, so knock-back never lifts or sinks the role.
            dir.y = 0f;
            StartCoroutine(ForceRoleBack(dir, speed, time));
        }

        public IEnumerator ForceRoleBack(Vector3 hitMoveDir, float speed, float time)
        {
            // When shooter and role are at the same position, the direction is zero and normalizes
            // to zero, so nothing moves.
            Vector3 dir = hitMoveDir.normalized;
            float t = 0f;
            while (t < time)
            {
                // Speed falls linearly to 0, so the total travel is about speed × time / 2, for
                // example 0.6 units at speed 4 over 0.3 s.
                float step = speed * Time.deltaTime * (1f - t / time);
                transform.position = transform.position + dir * step;
                t += Time.deltaTime;
                yield return null;
            }
        }

        /// <summary>击退身边的敌人</summary>
        public void UseForceBackSkill(float force)
        {
            List<RoleCpt> enemies;
            if (RoleManager.Instance.HasEnemyInRange(this, NearLimit + HitTolerance, out enemies, false))
            {
                foreach (RoleCpt enemy in enemies)
                {
                    // Every enemy within reach plus tolerance is pushed at speed force for a fixed
                    // 0.3 s.
                    enemy.ForceBack(this, force, 0.3f);
                }
            }
        }

        #endregion

        #region Death, fake death, reborn

        /// <summary>进入假死：time 秒内不受伤害，之后由 FakeDead 让角色重新站起来</summary>
        public void TriggerFakeDead(float time)
        {
            if (RoleData == null)
            {
                return;
            }
            // IsUnderFakeDead makes the role immune; the duration waits in m_FakeDeadTime for
            // FakeDead().
            RoleData.IsUnderFakeDead = true;
            m_FakeDeadTime = time;
            AttackOnceEnd();
            StopMove();
        }

        /// <summary>
        /// 播放假死：消耗重生 Buff（它的数值是重生时恢复的血量比例），time 秒后重生。
        /// </summary>
        public void FakeDead()
        {
            if (RoleData == null || !gameObject.activeInHierarchy)
            {
                return;
            }
            float rate = 0f;
            RoleBuffManager buffs = MonoSingleton<RoleBuffManager>.Instance;
            // Only an existing RebornReady buff sets a heal floor; without one the rate stays 0
            // and HP is not raised.
            IxdeZo.Fight.RoleBuffData reborn = buffs.GetAnExistBuff(RoleBuffEffect.RebornReady, this);
            if (reborn != null)
            {
                rate = reborn.BuffValue;
                buffs.LoseABuff(reborn);
            }
            StartCoroutine(FakeDead(m_FakeDeadTime, rate));
        }

        public IEnumerator FakeDead(float time, float rate)
        {
            if (RoleData == null)
            {
                yield break;
            }
            RoleData.IsUnderFakeDead = true;
            yield return new WaitForSeconds(time);
            // Both flags stay set for one frame after HP is raised, then clear together with fake
            // death.
            RoleData.IsReborning = true;
            // HP is only raised, never lowered: at 30% with rate 0.5 it becomes 50%, while at 70%
            // it stays at 70%.
            if (RoleData.CurHPRatio < rate)
            {
                RoleData.CurHPRatio = rate;
            }
            yield return null;
            RoleData.IsUnderFakeDead = false;
            RoleData.IsReborning = false;
        }

        /// <summary>
        /// 真正死亡：停下一切，清掉 Buff。怪物（召唤物除外）结算击杀奖励并掉落金币经验，稍后回收；
        /// 英雄由 AI 处理复活。
        /// </summary>
        public void Dead()
        {
            // The guard makes Dead run once per death, so a second kill before Reborn pays no
            // second reward.
            if (m_Dead)
            {
                return;
            }
            m_Dead = true;
            AttackOnceEnd();
            StopMove();
            m_CastSkill = null;
            m_CastTimer = 0f;
            IsStuned = false;
            MonoSingleton<RoleBuffManager>.Instance.ClearRoleBuffs(this);
            if (RoleFxCpt != null)
            {
                RoleFxCpt.ClearAllFx();
            }
            if (this is Monster)
            {
                MonsterInfo monster = RoleData != null ? RoleData.Mydata as MonsterInfo : null;
                // Summoned monsters give no reward or drops, but they are still recycled below.
                if (monster != null && !RoleData.IsSummonedRole)
                {
                    monster.OnKilled();
                    // DropCoinAndRxp only checks whether each product is positive and then spawns
                    // one pickup for it; the amounts themselves were settled in OnKilled.
                    DropCoinAndRxp(monster.FinalGold * monster.GoldRatio, monster.FinalExp * monster.ExpRatio);
                }
                // Coroutines cannot start on an inactive object, so an inactive monster is not
                // scheduled for recycling here.
                if (gameObject.activeInHierarchy)
                {
                    StartCoroutine(RecycleAfterDeath());
                }
            }
        }

        private IEnumerator RecycleAfterDeath()
        {
            // After DeadRecycleTime (1.5 s) the role is handed back to RoleManager.
            yield return new WaitForSeconds(DeadRecycleTime);
            Recycle();
        }

        public void DeadAnimationOff()
        {
            if (Anim != null)
            {
                Anim.ToggleAnimation(AnimationTypeEnum.Run, false);
                Anim.ToggleAnimation(AnimationTypeEnum.Atk, false);
            }
        }

        /// <summary>复活：血量回满，重新算作活着</summary>
        public void Reborn()
        {
            m_Dead = false;
            IsStuned = false;
            if (RoleData != null)
            {
                RoleData.IsUnderFakeDead = false;
                RoleData.IsReborning = false;
                // 死亡时血量可能已经打到负数，复活从 0 开始回满
                RoleData.CurHPRatio = 0f;
                MonoSingleton<RoleDataManager>.Instance.RebornAndRestoreAllHP(this);
            }
            DeadAnimationOff();
        }

        /// <summary>金币和经验的拾取表现（数值已在击杀时结算）：各飞出一个拾取物</summary>
        public void DropCoinAndRxp(int dropCoin, int dropExp)
        {
            // No pickups are shown when RoleManager has no current player (Me).
            if (RoleManager.Instance.Me == null)
            {
                return;
            }
            if (dropCoin > 0)
            {
                Drop("Coin");
            }
            if (dropExp > 0)
            {
                Drop("Exp");
            }
        }

        private void Drop(string name)
        {
            GameObject drop = GameObjectLib<FxObjectLib>.Instance.Apply(name);
            drop.transform.position = transform.position;
        }

        public void Recycle()
        {
            RoleManager.Instance.RecycleRole(this);
        }

        #endregion

        #region Body, life bar, pets

        public void HideBody()
        {
            FashionCpt fashion = GetComponent<FashionCpt>();
            if (fashion != null)
            {
                fashion.HideBody();
            }
            if (RoleFxCpt != null)
            {
                RoleFxCpt.HideAllFx();
            }
        }

        public void ShowBody()
        {
            FashionCpt fashion = GetComponent<FashionCpt>();
            if (fashion != null)
            {
                fashion.ShowBody();
            }
            if (RoleFxCpt != null)
            {
                RoleFxCpt.ShowAllFx();
            }
        }

        /// <summary>按角色数据里的宠物栏生成宠物，键为栏位序号</summary>
        public void InitializePets()
        {
            if (RoleData == null)
            {
                return;
            }
            List<IPetData> pets = null;
            if (RoleData.Mydata is HeroInfo)
            {
                pets = ((HeroInfo)RoleData.Mydata).MyPetList;
            }
            else if (RoleData.Mydata is MonsterInfo)
            {
                pets = ((MonsterInfo)RoleData.Mydata).MyPetList;
            }
            if (pets == null)
            {
                return;
            }
            for (int i = 0; i < pets.Count; i++)
            {
                // Empty slots, pets without skills and slots that already hold a pet are skipped,
                // so calling this twice does not duplicate pets.
                if (pets[i] == null || pets[i].MySkillList == null || pets[i].MySkillList.Count == 0 || Pets.ContainsKey(i))
                {
                    continue;
                }
                GameObject petObj = RoleManager.Instance.CreatePet(pets[i], this);
                // Keys are slot indexes, so a skipped slot leaves a gap in the keys.
                Pets[i] = petObj.GetComponent<PetCpt>();
            }
        }

        /// <summary>宠物栏变化后重建宠物</summary>
        public void UpdatePets()
        {
            // The loop runs over a copy of the values, so the dictionary is not enumerated while
            // pets are recycled.
            foreach (PetCpt pet in new List<PetCpt>(Pets.Values))
            {
                if (pet != null)
                {
                    pet.Recycle();
                }
            }
            Pets.Clear();
            InitializePets();
        }

        /// <summary>在身边一圈生成召唤物（怪物阵营），立即开始 AI</summary>
        public void SummonRolesAround(List<IRoleBehaviorData> roleDataList)
        {
            if (roleDataList == null || roleDataList.Count == 0)
            {
                return;
            }
            // One position per summoned role is generated in a ring 1.5 units around the summoner.
            List<Vector3> positions = RoleManager.Instance.GenPosAroundRole(this, 1.5f, roleDataList.Count);
            for (int i = 0; i < roleDataList.Count; i++)
            {
                GameObject obj = RoleManager.Instance.CreateRole(roleDataList[i], false);
                obj.transform.position = positions[i];
                RoleCpt role = obj.GetComponent<RoleCpt>();
                // Only monsters are turned toward the main hero; other kinds keep the rotation
                // they spawned with.
                if (role is Monster)
                {
                    role.LookAtHero();
                }
            }
        }

        /// <summary>公会首领战时间到：上报伤害、领参与奖，清掉首领，英雄恢复攻击</summary>
        public void EndGuildBossFight()
        {
            // Only a hero ends the fight; on any other role the call does nothing.
            if (!(this is Hero))
            {
                return;
            }
            Singleton<GuildDataManager>.Instance.EndGuildBossFight();
            Singleton<StageShell>.Instance.ClearAllMonsters();
            AttackOn();
        }

        #endregion

        #region Without effect in this build (sound, life-bar drawing)

        public void SetLifeBar(ULifeBar lifeBar)
        {
        }

        /// <summary>血条上的名字取角色的主人名（Hero/Monster.OwnerName）；这一版不画血条</summary>
        public void UpdateOwerName()
        {
        }

        public void OnFootSound()
        {
        }

        public void OnAttackSound1()
        {
        }

        public void OnAttackSound2()
        {
        }

        public void OnCriticalSound()
        {
        }

        #endregion

        protected virtual void Update()
        {
            float dt = Time.deltaTime;
            // BlockID packs the 10-unit grid cell as x * 1000 + z: position (25, 0, 37) gives 2 *
            // 1000 + 3 = 2003, and (-1, 0, 5) gives -1000 + 0 = -1000.
            BlockID = (int)System.Math.Floor(transform.position.x / BlockSize) * 1000 + (int)System.Math.Floor(transform.position.z / BlockSize);
            if (m_HowlTimer > 0f)
            {
                m_HowlTimer -= dt;
            }
            if (m_CastTimer > 0f)
            {
                m_CastTimer -= dt;
            }
            // Skill cooldowns count down only while the role is alive, so they stay frozen during
            // death.
            if (RoleData != null && !m_Dead)
            {
                foreach (RoleSkillData skill in RoleData.Skills)
                {
                    if (skill.SkillCDRemain > 0f)
                    {
                        skill.SkillCDRemain -= dt;
                    }
                }
            }
            if (m_Attacking)
            {
                m_AttackTimer += dt;
                // The hit fires once, at 40% of the swing; the timer keeps running, so InAttacking
                // stays true until the full swing length has passed.
                if (!m_HitDone && m_AttackTimer >= m_AttackLength * HitPoint)
                {
                    m_HitDone = true;
                    OnHit();
                }
                if (m_AttackTimer >= m_AttackLength)
                {
                    AttackOnceEnd();
                }
            }
        }

        /// <summary>是否已死亡（Dead 之后、Reborn 之前）</summary>
        internal bool IsDead
        {
            get { return m_Dead; }
        }
    }
}
