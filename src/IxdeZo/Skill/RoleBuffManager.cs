/*
 * Keeps every active buff in one list and applies each through RoleDataManager.OnGettingRoleBuff,
 * undoing it through OnLosingRoleBuff. The visual effect and the stun state start and end along
 * with the buff. Each frame, Update walks a snapshot of the list, drops buffs whose role or data
 * is gone, deals damage-over-time ticks and expires timed buffs. The hit handlers roll stuns from
 * the attacker's passive skills and fire gem skills through ProcessSkillHit, with a cooldown for
 * each role and gem. Side tables for tick timers, effects and gem cooldowns are cleaned up when
 * their buff or role goes.
 */
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Data;
using IxdeZo.Fight;
using IxdeZo.Role;

namespace IxdeZo.Skill
{
    /// <summary>
    /// 角色身上的 Buff：加上时由 RoleDataManager.OnGettingRoleBuff 改数值，去掉时 OnLosingRoleBuff 还原。
    /// 同一角色同一种 Buff 只有一个，再加时先去掉旧的。限时 Buff 到时自动去掉；
    /// 眩晕让角色停手，流血和灼烧每秒按 BuffValue 造成一次直接伤害（来源是施加者）。
    /// 另外处理命中时触发的宝石技能和眩晕。
    /// </summary>
    public class RoleBuffManager : MonoSingleton<RoleBuffManager>
    {
        // 持续伤害的间隔(秒)
        private const float DotInterval = 1f;

        /// <summary>
        /// Insertion order is the order Update processes buffs in; AddABuff keeps at most one entry
        /// per role and effect.
        /// </summary>
        private readonly List<RoleBuffData> buffs = new List<RoleBuffData>();
        /// <summary>
        /// Seconds gathered toward the next one-second tick; entries exist only for Gem_Bleed and
        /// Burned buffs.
        /// </summary>
        private readonly Dictionary<RoleBuffData, float> dotTimers = new Dictionary<RoleBuffData, float>();
        /// <summary>
        /// Effect started for each buff, so that LoseABuff can end the same one.
        /// </summary>
        private readonly Dictionary<RoleBuffData, RoleBehaviourFxEnum> fxOf = new Dictionary<RoleBuffData, RoleBehaviourFxEnum>();
        // 宝石技能按 (角色, 技能Id) 记下次可以触发的时间
        private readonly Dictionary<KeyValuePair<RoleCpt, int>, float> jewelReadyTime = new Dictionary<KeyValuePair<RoleCpt, int>, float>();

        private RoleDataManager DataManager
        {
            get { return MonoSingleton<RoleDataManager>.Instance; }
        }

        /// <summary>
        /// 给 belongedRole 加一个 Buff。hasLifeTime 为真时 lifeTime 秒后自动去掉，否则一直保留到被去掉。
        /// </summary>
        public void AddABuff(RoleCpt belongedRole, RoleCpt sourceRole, RoleBuffEffect effect, bool hasLifeTime,
            float lifeTime, float buffValue, float secondaryBuffValue, RoleBehaviourFxEnum fx)
        {
            // 限时 Buff 的时长为 0 时没有效果
            if (belongedRole == null || belongedRole.RoleData == null || (hasLifeTime && lifeTime <= 0f))
            {
                return;
            }
            // Buffs replace rather than stack: the old buff is undone in full before the new
            // values are applied.
            RoleBuffData old = GetAnExistBuff(effect, belongedRole);
            if (old != null)
            {
                LoseABuff(old);
            }
            RoleBuffData buff = new RoleBuffData();
            buff.BelongedRole = belongedRole;
            buff.SourceRole = sourceRole;
            buff.BuffEffect = effect;
            buff.BuffValue = buffValue;
            buff.SecondaryBuffValue = secondaryBuffValue;
            // A LifeTime of 0 marks a buff with no expiry; Update counts down only when it is
            // above 0.
            buff.LifeTime = hasLifeTime ? lifeTime : 0f;
            buff.LifeTimer = 0f;
            buffs.Add(buff);
            fxOf[buff] = fx;
            DataManager.OnGettingRoleBuff(buff);
            if (fx != RoleBehaviourFxEnum.None && belongedRole.RoleFxCpt != null)
            {
                belongedRole.RoleFxCpt.StartBuffEffect(fx);
            }
            if (effect == RoleBuffEffect.Stuned)
            {
                belongedRole.Stuned();
            }
            if (effect == RoleBuffEffect.Gem_Bleed || effect == RoleBuffEffect.Burned)
            {
                // The first tick comes one full second after the buff is added.
                dotTimers[buff] = 0f;
            }
        }

        public void LoseABuff(RoleBuffData buff)
        {
            // Remove returns false for a buff already gone, so a second call does nothing and
            // stats are never restored twice.
            if (buff == null || !buffs.Remove(buff))
            {
                return;
            }
            dotTimers.Remove(buff);
            RoleBehaviourFxEnum fx;
            if (fxOf.TryGetValue(buff, out fx))
            {
                fxOf.Remove(buff);
                if (fx != RoleBehaviourFxEnum.None && buff.BelongedRole != null && buff.BelongedRole.RoleFxCpt != null)
                {
                    buff.BelongedRole.RoleFxCpt.EndBuffEffect(fx);
                }
            }
            // If the role or its data is gone, stats are not restored and StunedEnd is not called.
            if (buff.BelongedRole != null && buff.BelongedRole.RoleData != null)
            {
                DataManager.OnLosingRoleBuff(buff);
                if (buff.BuffEffect == RoleBuffEffect.Stuned)
                {
                    buff.BelongedRole.StunedEnd();
                }
            }
        }

        public RoleBuffData GetAnExistBuff(RoleBuffEffect effect, RoleCpt role)
        {
            // Matches the role by reference and returns the first match, or null.
            return buffs.Find(b => b.BuffEffect == effect && b.BelongedRole == role);
        }

        /// <summary>去掉角色身上全部 Buff（死亡、回收）</summary>
        internal void ClearRoleBuffs(RoleCpt role)
        {
            // FindAll copies the matches, so LoseABuff can remove items from buffs during the
            // loop.
            foreach (RoleBuffData buff in buffs.FindAll(b => b.BelongedRole == role))
            {
                LoseABuff(buff);
            }
            // Keys are copied before removal because a Dictionary cannot change while it is being
            // enumerated; this drops every gem cooldown recorded for the role.
            foreach (KeyValuePair<RoleCpt, int> key in new List<KeyValuePair<RoleCpt, int>>(jewelReadyTime.Keys))
            {
                if (key.Key == role)
                {
                    jewelReadyTime.Remove(key);
                }
            }
        }

        /// <summary>角色身上 Id 为 jewelId 的宝石技能；没有时为 null</summary>
        public JewelSkillInfo GetAJewelInfo(int jewelId, RoleCpt role)
        {
            if (role == null || role.RoleData == null)
            {
                return null;
            }
            // Returns the first non-null gem with a matching Id, or null.
            return role.RoleData.JewelSkills.Find(j => j != null && j.Id == jewelId);
        }

        /// <summary>先手：这一版的数据里没有先手类天赋，伤害不变</summary>
        public float TriggerAttackFirst(RoleCpt from, RoleCpt to, float damage)
        {
            return damage;
        }

        /// <summary>残暴：这一版的数据里没有残暴类天赋，伤害不变</summary>
        public float TriggerCruelty(RoleCpt from, RoleCpt to, float damage)
        {
            return damage;
        }

        /// <summary>
        /// 命中眩晕：攻击者的被动技能里有眩晕类技能时，按技能数值（概率）眩晕目标 SkillLastTime 秒，
        /// 目标的 3 号宝石缩短眩晕时间；两次触发之间有冷却（CanTriggerStun）。
        /// </summary>
        public void TriggerHitStun(RoleCpt from, RoleCpt to)
        {
            // CanTriggerStun gates the whole check, so no roll happens while the attacker's stun
            // is cooling down.
            if (from == null || to == null || from.RoleData == null || to.RoleData == null || !to.RoleData.ALive || !from.CanTriggerStun())
            {
                return;
            }
            foreach (RoleSkillData skill in from.RoleData.Skills)
            {
                if (skill.SkillBaseData.SkillType != SkillType.Passive || !Singleton<RoleSkillAndTalentManager>.Instance.IsStunSkill(skill.SkillBaseData.SkillEffect))
                {
                    continue;
                }
                // Random.value lies in [0, 1], so a SkillValue of 0.3 stuns on about 30% of rolls.
                if (Random.value < skill.SkillBaseData.SkillValue)
                {
                    JewelSkillInfo jewel = GetAJewelInfo(3, to);
                    // Example: SkillLastTime 2 and a gem FinalValue of 0.25 give a 1.5 second
                    // stun; a ratio of 1 or more gives no stun time, and AddABuff then adds
                    // nothing.
                    float ratio = jewel != null ? jewel.FinalValue : 0f;
                    AddABuff(to, from, RoleBuffEffect.Stuned, true, skill.SkillBaseData.SkillLastTime * (1f - ratio), 0f, 0f, RoleBehaviourFxEnum.Stuned);
                    from.TriggerStun();
                    // Returning here means at most one stun skill fires per hit.
                    return;
                }
            }
        }

        /// <summary>
        /// 命中时触发攻击者身上的宝石技能（迷雾、星落、闪电链）：冷却好了就对目标放一次。
        /// </summary>
        public void TriggerJewelHitSkill(RoleCpt from, RoleCpt to)
        {
            if (from == null || to == null || from.RoleData == null || to.RoleData == null || !to.RoleData.ALive)
            {
                return;
            }
            foreach (JewelSkillInfo jewel in from.RoleData.JewelSkills)
            {
                if (jewel == null || (jewel.SkillEffect != RoleSkillEffect.Gem_Fog && jewel.SkillEffect != RoleSkillEffect.Gem_StarFall
                    && jewel.SkillEffect != RoleSkillEffect.Gem_LightChain))
                {
                    continue;
                }
                KeyValuePair<RoleCpt, int> key = new KeyValuePair<RoleCpt, int>(from, jewel.Id);
                float ready;
                // A role and gem pair not yet in the table fires at once.
                if (jewelReadyTime.TryGetValue(key, out ready) && Time.time < ready)
                {
                    continue;
                }
                // Example: CD 5 at Time.time 10 blocks this gem until 15.
                jewelReadyTime[key] = Time.time + jewel.CD;
                // A temporary RoleSkillData built from the gem carries it through the normal
                // skill-hit path with no hit-effect delay.
                RoleSkillData skillData = new RoleSkillData();
                skillData.Init(jewel);
                DataManager.ProcessSkillHit(new SkillMessage("SkillMessage", from, to, skillData, 0f));
            }
        }

        /// <summary>PVP 对手和入侵者生成时回满血（加了血量 Buff 之后）；delay 秒后执行</summary>
        public void TriggerRestoreToFull(RoleCpt role, float delay)
        {
            if (role == null || role.RoleData == null)
            {
                return;
            }
            role.RoleData.CurHPRatio = 1f;
            // The coroutine runs on the role, so it needs an active object; if the role dies or is
            // destroyed first, the second fill is skipped.
            if (delay > 0f && role.gameObject.activeInHierarchy)
            {
                role.StartCoroutine(RestoreLater(role, delay));
            }
        }

        private System.Collections.IEnumerator RestoreLater(RoleCpt role, float delay)
        {
            yield return new WaitForSeconds(delay);
            if (role != null && role.RoleData != null && role.RoleData.ALive)
            {
                role.RoleData.CurHPRatio = 1f;
            }
        }

        void Update()
        {
            float dt = Time.deltaTime;
            // A snapshot is used because DealDot and LoseABuff can remove entries while this loop
            // runs; the Contains check skips buffs removed earlier in the same frame.
            foreach (RoleBuffData buff in buffs.ToArray())
            {
                if (!buffs.Contains(buff))
                {
                    continue;
                }
                // Orphaned buffs are dropped from all three tables without calling
                // OnLosingRoleBuff or ending their effect.
                if (buff.BelongedRole == null || buff.BelongedRole.RoleData == null)
                {
                    buffs.Remove(buff);
                    dotTimers.Remove(buff);
                    fxOf.Remove(buff);
                    continue;
                }
                float dot;
                if (dotTimers.TryGetValue(buff, out dot))
                {
                    // Example: 0.8 s stored plus a 0.3 s frame gives 1.1, which is one tick with
                    // 0.1 kept; a 2.5 s frame starting from 0 gives two ticks and keeps 0.5.
                    dot += dt;
                    while (dot >= DotInterval && buffs.Contains(buff))
                    {
                        dot -= DotInterval;
                        DealDot(buff);
                    }
                    // A tick that kills the target has already removed the buff and its timer.
                    if (buffs.Contains(buff))
                    {
                        dotTimers[buff] = dot;
                    }
                }
                // Tick damage is dealt before expiry in the same frame, so a tick due on the final
                // frame still lands.
                if (buff.LifeTime > 0f && buffs.Contains(buff))
                {
                    buff.LifeTimer += dt;
                    if (buff.LifeTimer >= buff.LifeTime)
                    {
                        LoseABuff(buff);
                    }
                }
            }
        }

        private void DealDot(RoleBuffData buff)
        {
            RoleCpt target = buff.BelongedRole;
            // When the applier or its data is gone, the target counts as the source, so the
            // target's own damage type is used.
            RoleCpt source = buff.SourceRole != null && buff.SourceRole.RoleData != null ? buff.SourceRole : target;
            if (!target.RoleData.ALive)
            {
                return;
            }
            RoleDamageData damage = new RoleDamageData();
            damage.DamageSource = source;
            damage.DamageType = source.RoleData.Mydata.DamageType;
            // Each tick deals the whole BuffValue directly; SecondaryBuffValue plays no part here.
            damage.DamageValue = buff.BuffValue;
            DataManager.DealDirectHurt(damage, target);
        }
    }
}
