/*
 * Turns role stats into combat results and builds role data for each game mode. A normal hit
 * enters through ProcessHit, which rolls dodge and otherwise runs ProcessHitDamage; that lowers
 * the target's CurHPRatio and then branches into reflected damage, leech and splash, which end in
 * DealDirectHurt or DealHealWithAmount. A skill hit enters through ProcessSkillHit, whose
 * coroutine waits for the hit effect and then applies damage, stuns and debuffs by skill effect.
 * Every HP change is a fraction of MaxHP × GameModeMaxHPRatio × CurMaxHPRatio. The buff callbacks
 * shift these and other ratio fields and later take the same amounts back.
 */
using System.Collections.Generic;
using IxdeZo.DataInterface;
using UnityEngine;
using System.Collections;
using IxdeZo.Fight;
using IxdeZo.Skill;
using FensaVel.UI;

namespace IxdeZo.Data
{
    /// <summary>
    /// A MonoBehaviour singleton, which is what lets ProcessSkillHit start coroutines on it.
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public class RoleDataManager : MonoSingleton<RoleDataManager>, IRoleManagerLogic
    {

        /// <summary>
        /// Static handle to the hero data made by GiveMeAHero. Each call to that method replaces
        /// it, and it stays null until the first call.
        /// </summary>
        public static RoleData Me;
        /// <summary>
        /// Data sources that the GiveMe methods read from. They start null and are set by
        /// InitRoleDataLogic, so that call has to come before any GiveMe call that uses them.
        /// </summary>
        public IRoleHeroDataLogic HeroDataLogic;
        public IRoleMonsterDataLogic MonsterDataLogic;

        #region RoleManagerInteface Public Methods


        public void InitRoleDataLogic(IRoleHeroDataLogic hLogic, IRoleMonsterDataLogic mLogic)
        {
            HeroDataLogic = hLogic;
            MonsterDataLogic = mLogic;
        }
        /// <summary>
        /// Wraps the raw role record in a RoleData with no game-mode scaling and no registration,
        /// unlike the GiveMe methods.
        /// </summary>
        public IRoleBehaviorData InitializeARoleData(IRoleData newData)
        {
            var role = new RoleData(newData);
            return role;
        }

        /// <summary>
        /// Returns a crit probability and rolls nothing. The source's Crit and the target's
        /// Tenacity are each scaled by their buff ratio, subtracted, and divided by the crit
        /// coefficient for the target's level. The source's flat ExtraCritChance is then added, and
        /// the result is clamped to 0..0.6. Example: Crit 5000, Tenacity 1000, ratios 1, target
        /// level 30 gives 4000 / 14000 ≈ 0.286. With ExtraCritChance 0.4 it would be 0.686 and is
        /// clamped to 0.6. A higher target level lowers the chance because the divisor grows.
        /// </summary>
        public float GetCritChance(IxdeZo.Role.RoleCpt source, IxdeZo.Role.RoleCpt target)
        {
            float sourceCrit = (float) (source.RoleData.Mydata.Crit*source.RoleData.CritValueRatio);
            float targetTenacity= (float)(target.RoleData.Mydata.Tenacity*target.RoleData.TenacityValueRatio);
            float critChance = (sourceCrit - targetTenacity)/CalculateCritLevelCoefficient(target.RoleData.Mydata.RoleLevel);
            critChance = critChance + source.RoleData.ExtraCritChance;
            if (critChance < 0f)
                critChance = 0f;
            if (critChance > 0.6f)
                critChance = 0.6f;
            return critChance;
        }

        /// <summary>
        /// Converts an absolute heal into a share of the target's effective max HP (MaxHP ×
        /// GameModeMaxHPRatio × CurMaxHPRatio) and caps the ratio at 1. Example: MaxHP 1000 with
        /// ratios 1.5 and 1.2 gives 1800, so a 360 heal adds 0.2. The heal effect receives the full
        /// HealAmount even when the cap absorbed part of it.
        /// </summary>
        public void DealHealWithAmount(RoleHealData healData, Role.RoleCpt targetUnit)
        {
            targetUnit.RoleData.CurHPRatio += healData.HealAmount / (targetUnit.RoleData.Mydata.MaxHP * targetUnit.RoleData.GameModeMaxHPRatio * targetUnit.RoleData.CurMaxHPRatio);
            if (targetUnit.RoleData.CurHPRatio>1)
                targetUnit.RoleData.CurHPRatio = 1;
            targetUnit.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.Heal, healData.HealAmount);
        }

        /// <summary>
        /// Uses the same ratio math and cap as DealHealWithAmount but triggers no effect, so
        /// RebornAndRestoreAllHP can refill HP without showing a heal number.
        /// </summary>
        public void DealHealWithAmountNoLabel(RoleHealData healData, Role.RoleCpt targetUnit)
        {
            targetUnit.RoleData.CurHPRatio += healData.HealAmount / (targetUnit.RoleData.Mydata.MaxHP * targetUnit.RoleData.GameModeMaxHPRatio * targetUnit.RoleData.CurMaxHPRatio);
            if (targetUnit.RoleData.CurHPRatio > 1)
                targetUnit.RoleData.CurHPRatio = 1;
        }

        /// <summary>
        /// Applies damage that skips armour, magic resistance, dodge and crit. The value is scaled
        /// by the source's SkillDamageRatio and the target's SkillHurtRatio and taken off the HP
        /// ratio. Reflected damage and splash damage both end here. This method starts no counter,
        /// leech or splash of its own, so those effects cannot chain into each other. A role in
        /// fake death takes nothing.
        /// </summary>
        public void DealDirectHurt(RoleDamageData damageData, Role.RoleCpt targetUnit)
        {
            if (targetUnit.RoleData.IsUnderFakeDead)
            {
                return;
            }
            float realDirectDamage = damageData.DamageValue * damageData.DamageSource.RoleData.SkillDamageRatio * targetUnit.RoleData.SkillHurtRatio;
            targetUnit.RoleData.CurHPRatio -= realDirectDamage / (targetUnit.RoleData.Mydata.MaxHP * targetUnit.RoleData.GameModeMaxHPRatio * targetUnit.RoleData.CurMaxHPRatio);
            CombatLog log=new CombatLog();
            log.SourceRole = damageData.DamageSource;
            log.TargetRole = targetUnit;
            // The log carries the value passed in, before the two skill ratios are applied, while
            // the hit effect below receives realDirectDamage. Damage a hero deals to itself is not
            // broadcast.
            log.DamageValue = damageData.DamageValue;
            if (log.SourceRole is Role.Hero && log.TargetRole!=log.SourceRole)
            {
                Singleton<MessageManager>.Instance.CastEvent("Stage", "NewCombatLog", MMUIHelper.Hash("newValue", log));
            }
            targetUnit.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.NormalHited,realDirectDamage);
            // The IsRoleAlive check stops DealRoleDie from running again for a role already marked
            // dead. The ratio is not floored, so further hits keep pushing it below zero.
            if (targetUnit.RoleData.CurHPRatio <= 0 && targetUnit.RoleData.IsRoleAlive)
                DealRoleDie(damageData.DamageSource, targetUnit);
        }

        /// <summary>
        /// Decides what a lethal hit does by checking buffs in order: RebornReady first, then
        /// LastFight, and only with neither does the role really die. Both survival branches leave
        /// IsRoleAlive true and set the HP ratio to 0.03. The role is then above zero again, and a
        /// later lethal hit lands here once more.
        /// </summary>
        public void DealRoleDie(Role.RoleCpt killerRole, Role.RoleCpt dieRole)
        {
            if(MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.RebornReady,dieRole)!=null)
            {
                // Keeps the role at 3% HP and calls TriggerFakeDead with 2 seconds. The damage
                // paths in this class skip any role whose IsUnderFakeDead is set. This branch
                // leaves the RebornReady buff in place.
                dieRole.RoleData.CurHPRatio = 0.03f;
                dieRole.TriggerFakeDead(2f);
            }
            else if (MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.LastFight, dieRole) != null)
            {
                // When LifeTimer is below LifeTime − BuffValue, it is raised to exactly that value
                // and the LastFight effect plays; otherwise it is left alone. Example: LifeTime 10
                // and BuffValue 3 turn a LifeTimer of 2 into 7, while a LifeTimer of 8 stays 8.
                // Every lethal hit under this buff comes here, but the effect plays only on a hit
                // that raises the timer.
                if (MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.LastFight, dieRole).LifeTimer <
                    MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.LastFight, dieRole).LifeTime -
                    MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.LastFight, dieRole).BuffValue)
                {
                    MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.LastFight, dieRole).LifeTimer
                        =
                        MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.LastFight, dieRole).LifeTime -
                        MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.LastFight, dieRole).BuffValue;
                    dieRole.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.Monster_LastFight, 0f);
                }
                dieRole.RoleData.CurHPRatio = 0.03f;
            }
            else
            {
                // On final death, a GolemReady buff triggers a golem summon using its BuffValue,
                // and a BroodReady buff triggers a brood summon. Both can fire for the same death.
                // Each buff is removed right after use, so a role revived later cannot repeat the
                // summon without gaining the buff again.
                if(MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.GolemReady,dieRole)!=null)
                {
                    float findValue = MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.GolemReady, dieRole).BuffValue;
                    dieRole.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.Monster_Golem, 0f);
                    Singleton<RoleSkillAndTalentManager>.Instance.TriggerGolemSummon(2, dieRole, findValue); 
                    MonoSingleton<RoleBuffManager>.Instance.LoseABuff(MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.GolemReady, dieRole));
                }
                if(MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.BroodReady,dieRole)!=null)
                {
                    dieRole.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.Monster_Brood, 0f);
                    Singleton<RoleSkillAndTalentManager>.Instance.TriggerBroodSummon(10, dieRole);
                    MonoSingleton<RoleBuffManager>.Instance.LoseABuff(MonoSingleton<RoleBuffManager>.Instance.GetAnExistBuff(RoleBuffEffect.BroodReady, dieRole));
                }
                // Only this branch clears IsRoleAlive, which is what stops later hits from calling
                // DealRoleDie again.
                dieRole.RoleData.IsRoleAlive = false;
            }         
        }

        /// <summary>
        /// Heals exactly the effective max HP, which adds 1.0 to the ratio before the cap. Damage
        /// does not floor the ratio at zero, so a role at -0.3 ends at 0.7; only a role at 0 or
        /// above ends full. IsRoleAlive is set back to true after the heal.
        /// </summary>
        public void RebornAndRestoreAllHP(Role.RoleCpt role)
        {
            RoleHealData healData = new RoleHealData();
            healData.HealAmount = role.RoleData.Mydata.MaxHP * role.RoleData.GameModeMaxHPRatio * role.RoleData.CurMaxHPRatio;
            healData.HealSource = role;
            DealHealWithAmountNoLabel(healData, role);
            role.RoleData.IsRoleAlive = true;
        }

        #endregion

        #region Combat Methods
        /// <summary>
        /// Returns true if either of two rolls succeeds. For dodge, the defender's scaled Dodge
        /// minus the attacker's scaled Hit, floored at 0, becomes a chance d / (d + level
        /// coefficient of the defender's level). Example: Dodge 1000, Hit 200 and level 20
        /// (coefficient 3600) give 800 / 4400 ≈ 0.182, so avoidCheck is 1818. For miss, the
        /// attacker's AttackMissRatio is the second chance.
        /// </summary>
        private bool IsHitDodged(HitMessage hitMessage)
        {
            float dodgeValueFin = (float) (hitMessage.RoleTo.RoleData.Mydata.Dodge*hitMessage.RoleTo.RoleData.DodgeValueRatio - hitMessage.RoleFrom.RoleData.Mydata.Hit*hitMessage.RoleFrom.RoleData.HitValueRatio);
            if (dodgeValueFin < 0f)
                dodgeValueFin = 0;
            float avoidChance = dodgeValueFin / (dodgeValueFin + CalculateLevelCoefficient(hitMessage.RoleTo.RoleData.Mydata.RoleLevel));
            // Chances are turned into integers on a 0..10000 scale by truncation. Random.Range
            // with int arguments excludes its upper bound, so each roll is 0..10000. A roll equal
            // to the check still succeeds, so a roll of 0 passes even when the chance is 0.
            int avoidCheck =(int) (avoidChance*10000);
            float missChance = hitMessage.RoleFrom.RoleData.AttackMissRatio;
            int missCheck =(int) (missChance*10000);
            // The miss roll is made only when the dodge roll fails, because || short-circuits. The
            // two chances therefore combine as 1 − (1 − dodge)(1 − miss); for 0.182 and 0.4 that
            // is about 0.51.
            return Random.Range(0, 10001) <= avoidCheck || Random.Range(0, 10001) <= missCheck;
        }

        private void ProcessDodge(HitMessage hitMessage)
        {
            hitMessage.RoleTo.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.HitMiss,0f);
        }

        /// <summary>
        /// Computes normal attack damage in a fixed order. It starts from the base attack for the
        /// attacker's damage type, then applies the crit multiplier, the defence reduction, the
        /// Cruelty and AttackFirst buff hooks, the target's LessHurtRatio, and finally the
        /// attacker's AtkDamageRatio and the target's AtkHurtRatio. The result comes off the HP
        /// ratio and may kill. It is broadcast for hero attackers, and when above zero it starts
        /// counter damage, leech and splash, in that order.
        /// </summary>
        private void ProcessHitDamage(HitMessage hitMessage)
        {
            if (hitMessage.RoleTo.RoleData.IsUnderFakeDead)
            {
                return;
            }
            // Armour penetration is subtracted before the reduction curve, and armour at or below
            // it gives no reduction. The reduction r / (r + level coefficient) reaches 0.5 when
            // the remaining armour equals the coefficient, for example 3600 armour at level 20. It
            // never reaches 1.
            float armourFin = hitMessage.RoleTo.RoleData.CurrentArmour - hitMessage.RoleFrom.RoleData.Mydata.Arp;
            if (armourFin < 0f)
                armourFin = 0f;
            float amrReduce= armourFin/(armourFin + CalculateLevelCoefficient(hitMessage.RoleTo.RoleData.Mydata.RoleLevel));
            float magicResFin= hitMessage.RoleTo.RoleData.CurrentMagicRes - hitMessage.RoleFrom.RoleData.Mydata.Mgp;
            if (magicResFin < 0f)
                magicResFin = 0f;
            float magicResReduce = magicResFin / (magicResFin + CalculateLevelCoefficient(hitMessage.RoleTo.RoleData.Mydata.RoleLevel));
            // Only MagicDamage reads CurrentMagAttack here, and only PhysicalDamage is reduced by
            // armour below. Any other type therefore uses physical attack and is reduced by magic
            // resistance.
            DamageType damageType= hitMessage.RoleFrom.RoleData.Mydata.DamageType;
            float damageValue = 0f;
            if (damageType == DamageType.MagicDamage)
            {
                damageValue = (float) hitMessage.RoleFrom.RoleData.CurrentMagAttack;
            }
            else
            {
                damageValue = (float)hitMessage.RoleFrom.RoleData.CurrentPhyAttack;
            }
            if(hitMessage.IsCrit)
            {
                // Jewel 2 on the attacker adds a bleed to the target on crits. The buff value
                // passed is FinalValue × damage ÷ SkillLastTime, using the damage before the crit
                // multiplier and before defences. Example: 0.3 × 1000 ÷ 3 = 100. The bleed keeps
                // that base only because this step comes before the multiplication below.
                if(MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(2,hitMessage.RoleFrom)!=null)
                {
                    float jewelBleedTime=MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(2, hitMessage.RoleFrom).SkillLastTime;
                    float jewelBleedProRatio = MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(2, hitMessage.RoleFrom).FinalValue;
                    MonoSingleton<RoleBuffManager>.Instance.AddABuff(hitMessage.RoleTo, hitMessage.RoleFrom, RoleBuffEffect.Gem_Bleed, true,
                        jewelBleedTime, jewelBleedProRatio * damageValue / jewelBleedTime, 0f,
                        RoleBehaviourFxEnum.Gem_Rend);
                }
                // A crit doubles the damage and then scales it by CritEffectRatio, so a
                // CritEffectRatio of 1.5 makes a crit deal 3× the pre-crit damage.
                damageValue *= 2f * hitMessage.RoleFrom.RoleData.CritEffectRatio;
            }            
            if (damageType==DamageType.PhysicalDamage)
            {
                damageValue *=((1f - amrReduce));
            }
            else
            {
                damageValue *= (1f - magicResReduce);
            }
            // The buff hooks take the damage value and return a new one. At this point they see
            // damage already reduced by defences but not yet scaled by LessHurtRatio or the attack
            // ratios.
            damageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerCruelty(hitMessage.RoleFrom, hitMessage.RoleTo, damageValue);
            damageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerAttackFirst(hitMessage.RoleFrom, hitMessage.RoleTo, damageValue);
            damageValue *= hitMessage.RoleTo.RoleData.LessHurtRatio;
            float realDamage = damageValue * hitMessage.RoleFrom.RoleData.AtkDamageRatio *
                               hitMessage.RoleTo.RoleData.AtkHurtRatio;
            // Damage comes off the share of effective max HP, with no floor at zero. Example: 360
            // damage against MaxHP 1000 with ratios 1.5 and 1.2 removes 0.2.
            hitMessage.RoleTo.RoleData.CurHPRatio -= realDamage / (hitMessage.RoleTo.RoleData.Mydata.MaxHP * hitMessage.RoleTo.RoleData.GameModeMaxHPRatio * hitMessage.RoleTo.RoleData.CurMaxHPRatio);
            if (hitMessage.IsCrit)
                hitMessage.RoleTo.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.CriticalHited, realDamage);
            else
                hitMessage.RoleTo.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.NormalHited, realDamage);
            // Death is resolved before the log and the follow-up effects, so counter, leech and
            // splash still run after a killing blow.
            if (hitMessage.RoleTo.RoleData.CurHPRatio <= 0 && hitMessage.RoleTo.RoleData.IsRoleAlive)
                DealRoleDie(hitMessage.RoleFrom, hitMessage.RoleTo);
            // damageData carries the final realDamage, so counter and leech both scale from the
            // damage after every reduction and ratio.
            var damageData = new RoleDamageData();
            damageData.DamageSource = hitMessage.RoleFrom;
            damageData.DamageType = damageType;
            damageData.DamageValue = realDamage;
            CombatLog log = new CombatLog();
            log.SourceRole = damageData.DamageSource;
            log.TargetRole = hitMessage.RoleTo;
            log.DamageValue = damageData.DamageValue;
            if (log.SourceRole is Role.Hero)
            {
                Singleton<MessageManager>.Instance.CastEvent("Stage", "NewCombatLog", MMUIHelper.Hash("newValue", log));
            }
            // Zero or negative damage starts none of the follow-ups. This happens when
            // LessHurtRatio or AtkHurtRatio has been pushed to 0 or below.
            if (realDamage > 0)
            {
                ProcessHitDamageCounter(damageData, hitMessage.RoleTo);
                ProcessHitLeech(damageData,hitMessage.RoleTo);
                ProcessHitAOEDamage(damageData, hitMessage);
            }
        }

        /// <summary>
        /// Applies splash on normal hits when the attacker HasHitAoe. Every live, non-null role in
        /// AoeRoleList takes the main hit's final damage times AttackAOERatio. That value is run
        /// again through Cruelty and AttackFirst for each role and applied through DealDirectHurt.
        /// Splash ignores each splashed role's own defences but has already been reduced by the
        /// main target's. It starts no counter or leech, and it is skipped entirely while the main
        /// target is in fake death.
        /// </summary>
        private void ProcessHitAOEDamage(RoleDamageData thisDamage, HitMessage hitMessage)
        {
            if (hitMessage.RoleTo.RoleData.IsUnderFakeDead)
            {
                return;
            }
            if (hitMessage.RoleFrom.RoleData.HasHitAoe)
            {
                var damageData = new RoleDamageData();
                damageData.DamageSource = thisDamage.DamageSource;
                damageData.DamageType = thisDamage.DamageType;
                damageData.DamageValue = thisDamage.DamageValue * hitMessage.RoleFrom.RoleData.AttackAOERatio;
                foreach (var role in hitMessage.AoeRoleList)
                {
                    if (role!=null && role.RoleData.ALive)
                    {
                        // The shared damageData is rebuilt from thisDamage on each pass rather
                        // than from its previous value, so one role's buff hooks do not carry over
                        // to the next role.
                        damageData.DamageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerCruelty(hitMessage.RoleFrom, role, thisDamage.DamageValue * hitMessage.RoleFrom.RoleData.AttackAOERatio);
                        damageData.DamageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerAttackFirst(hitMessage.RoleFrom, role, damageData.DamageValue);
                        DealDirectHurt(damageData, role);
                    }
                }
            }
        }

        /// <summary>
        /// Reflects part of the damage back at the attacker when the target's DamageCounterRatio is
        /// non-zero. The roles are swapped: the target becomes the source for Cruelty, AttackFirst
        /// and DealDirectHurt. Example: 500 damage with a ratio of 0.2 reflects 100 before the
        /// ratio multipliers. DealDirectHurt never calls back here, so two roles with counter buffs
        /// do not bounce damage back and forth.
        /// </summary>
        private void ProcessHitDamageCounter(RoleDamageData thisDamage, Role.RoleCpt target)
        {
            if (target.RoleData.IsUnderFakeDead)
            {
                return;
            }
            if (target.RoleData.DamageCounterRatio != 0)
            {
                var damageData = new RoleDamageData();
                var counter = thisDamage.DamageValue * target.RoleData.DamageCounterRatio;
                damageData.DamageValue = counter;
                damageData.DamageType = thisDamage.DamageType;
                damageData.DamageSource = target;
                damageData.DamageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerCruelty(target, thisDamage.DamageSource, damageData.DamageValue);
                damageData.DamageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerAttackFirst(target, thisDamage.DamageSource, damageData.DamageValue);
                // The attacker's SkillDamageRatio and SkillHurtRatio are multiplied in here.
                // DealDirectHurt then multiplies by the reflecting role's SkillDamageRatio and the
                // attacker's SkillHurtRatio on top of that.
                damageData.DamageValue = damageData.DamageValue*thisDamage.DamageSource.RoleData.SkillDamageRatio*
                                         thisDamage.DamageSource.RoleData.SkillHurtRatio;
                DealDirectHurt(damageData, thisDamage.DamageSource);
            }
        }

        /// <summary>
        /// Heals the damage source by DamageLeechRatio of the final damage, for example 500 × 0.1 =
        /// 50. The heal goes through DealHealWithAmount, so the leech and heal effects both play
        /// and the cap at full HP holds.
        /// </summary>
        private void ProcessHitLeech(RoleDamageData thisDamage, Role.RoleCpt target)
        {
            if (thisDamage.DamageSource.RoleData.DamageLeechRatio != 0)
            {
                var healData = new RoleHealData();
                var leechHP = thisDamage.DamageValue * thisDamage.DamageSource.RoleData.DamageLeechRatio;
                healData.HealAmount = leechHP;
                healData.HealSource = thisDamage.DamageSource;
                thisDamage.DamageSource.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.Leech, 0f);
                DealHealWithAmount(healData, thisDamage.DamageSource);
            }
        }

        #endregion

        /// <summary>
        /// Heals the caster rather than RoleTo, by SkillValue times the caster's base Attack times
        /// GameModeAttackRatio. Example: 0.5 × 2000 × 1 heals 1000, which DealHealWithAmount then
        /// converts into an HP ratio.
        /// </summary>
        public void ProcessSkillHeal(SkillMessage skillMessage)
        {
            var healData = new RoleHealData();
            healData.HealSource = skillMessage.RoleFrom;
            healData.HealAmount = skillMessage.SkillData.SkillBaseData.SkillValue * skillMessage.RoleFrom.RoleData.Mydata.Attack
                * skillMessage.RoleFrom.RoleData.GameModeAttackRatio;
            DealHealWithAmount(healData, skillMessage.RoleFrom);
        }

        /// <summary>
        /// Heals the caster by a fraction of its effective max HP, so percent maps straight onto
        /// the HP ratio: 0.2 adds 0.2 before the cap.
        /// </summary>
        public void ProcessSkillHealByPercent(SkillMessage skillMessage, float percent)
        {
            var healData = new RoleHealData();
            healData.HealSource = skillMessage.RoleFrom;
            healData.HealAmount = skillMessage.RoleFrom.RoleData.Mydata.MaxHP* 
                skillMessage.RoleFrom.RoleData.GameModeMaxHPRatio*skillMessage.RoleFrom.RoleData.CurMaxHPRatio*
                percent;
            DealHealWithAmount(healData, skillMessage.RoleFrom);
        }

        /// <summary>
        /// Applies self-inflicted skill damage for DoubleEdgeStrike, where RoleFrom and RoleTo are
        /// the same role, so the role's own Arp is set against its own armour. It follows
        /// ProcessSkillDamage's formula, with the damage scaled by percent before defences. It
        /// never kills: a lethal result on a living role leaves it at 0.03. It starts no counter or
        /// leech.
        /// </summary>
        private void ProcessSkillAntiDamage(SkillMessage skillMessage, float percent)
        {
            if (skillMessage.RoleTo.RoleData.IsUnderFakeDead)
            {
                return;
            }
            bool isCrit = false;
            DamageType damageType = skillMessage.RoleFrom.RoleData.Mydata.DamageType;
            float armourFin = skillMessage.RoleTo.RoleData.CurrentArmour - skillMessage.RoleFrom.RoleData.Mydata.Arp;
            if (armourFin < 0f)
                armourFin = 0f;
            float amrReduce = armourFin / (armourFin + CalculateLevelCoefficient(skillMessage.RoleTo.RoleData.Mydata.RoleLevel));
            float magicResFin = skillMessage.RoleTo.RoleData.CurrentMagicRes - skillMessage.RoleFrom.RoleData.Mydata.Mgp;
            if (magicResFin < 0f)
                magicResFin = 0f;
            float magicResReduce = magicResFin / (magicResFin + CalculateLevelCoefficient(skillMessage.RoleTo.RoleData.Mydata.RoleLevel));
            float damageValue = 0f;
            if (damageType == DamageType.MagicDamage)
            {
                // Base skill damage is SkillValue times the current attack for the damage type,
                // plus SkillFixDamage. Example: 1.5 × 1000 + 200 = 1700, and a percent of 0.8
                // makes it 1360 before defences.
                damageValue = skillMessage.SkillData.SkillBaseData.SkillValue * skillMessage.RoleFrom.RoleData.CurrentMagAttack + skillMessage.SkillData.SkillBaseData.SkillFixDamage;
            }
            else
            {
                damageValue = skillMessage.SkillData.SkillBaseData.SkillValue * skillMessage.RoleFrom.RoleData.CurrentPhyAttack + skillMessage.SkillData.SkillBaseData.SkillFixDamage;
            }
            damageValue *= percent;
            if (damageType == DamageType.PhysicalDamage)
            {
                damageValue *= ((1f - amrReduce));
            }
            else
            {
                damageValue *= (1f - magicResReduce);
            }
            damageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerCruelty(skillMessage.RoleFrom, skillMessage.RoleTo, damageValue);
            damageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerAttackFirst(skillMessage.RoleFrom, skillMessage.RoleTo, damageValue);
            damageValue *= skillMessage.RoleTo.RoleData.LessHurtRatio;
            float realDamage = damageValue * skillMessage.RoleFrom.RoleData.SkillDamageRatio *
                               skillMessage.RoleTo.RoleData.SkillHurtRatio;
            skillMessage.RoleTo.RoleData.CurHPRatio -= realDamage / (skillMessage.RoleTo.RoleData.Mydata.MaxHP * skillMessage.RoleTo.RoleData.GameModeMaxHPRatio * skillMessage.RoleTo.RoleData.CurMaxHPRatio);
            CombatLog log = new CombatLog();
            log.SourceRole = skillMessage.RoleFrom;
            log.TargetRole = skillMessage.RoleTo;
            log.DamageValue = realDamage;
            if (log.SourceRole is Role.Hero)
            {
                Singleton<MessageManager>.Instance.CastEvent("Stage", "NewCombatLog", MMUIHelper.Hash("newValue", log));
            }
            if (isCrit)
                skillMessage.RoleTo.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.CriticalHited, realDamage);
            else
                skillMessage.RoleTo.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.NormalHited, realDamage);
            // Setting 3% instead of calling DealRoleDie keeps the role alive and leaves the reborn
            // and last-fight buffs untouched.
            if (skillMessage.RoleTo.RoleData.CurHPRatio <= 0 && skillMessage.RoleTo.RoleData.IsRoleAlive)
                skillMessage.RoleTo.RoleData.CurHPRatio = 0.03f;
            var damageData = new RoleDamageData();
            damageData.DamageSource = skillMessage.RoleFrom;
            damageData.DamageType = damageType;
            damageData.DamageValue = realDamage;
        }
        /// <summary>
        /// Deals skill damage to RoleTo using the same defence curve as normal attacks, but with no
        /// dodge or crit. The base is SkillValue × current attack + SkillFixDamage, and
        /// SkillDamageRatio and SkillHurtRatio take the place of the attack ratios. It may kill
        /// through DealRoleDie, and when the damage is above zero it starts counter and leech but
        /// no splash. StartSkillHit can call it more than once for one message, and each call is a
        /// full, separate hit.
        /// </summary>
        private void ProcessSkillDamage(SkillMessage skillMessage)
        {
            if (skillMessage.RoleTo.RoleData.IsUnderFakeDead)
            {
                return;
            }
            bool isCrit = false;
            DamageType damageType = skillMessage.RoleFrom.RoleData.Mydata.DamageType;
            float armourFin = skillMessage.RoleTo.RoleData.CurrentArmour-skillMessage.RoleFrom.RoleData.Mydata.Arp;
            if (armourFin < 0f)
                armourFin = 0f;
            float amrReduce = armourFin / (armourFin + CalculateLevelCoefficient(skillMessage.RoleTo.RoleData.Mydata.RoleLevel));
            float magicResFin = skillMessage.RoleTo.RoleData.CurrentMagicRes - skillMessage.RoleFrom.RoleData.Mydata.Mgp;
            if (magicResFin < 0f)
                magicResFin = 0f;
            float magicResReduce = magicResFin / (magicResFin + CalculateLevelCoefficient(skillMessage.RoleTo.RoleData.Mydata.RoleLevel));
            float damageValue = 0f;
            if (damageType == DamageType.MagicDamage)
            {
                damageValue = skillMessage.SkillData.SkillBaseData.SkillValue*skillMessage.RoleFrom.RoleData.CurrentMagAttack+skillMessage.SkillData.SkillBaseData.SkillFixDamage;
            }
            else
            {
                damageValue = skillMessage.SkillData.SkillBaseData.SkillValue * skillMessage.RoleFrom.RoleData.CurrentPhyAttack + skillMessage.SkillData.SkillBaseData.SkillFixDamage;
            }
            if (damageType == DamageType.PhysicalDamage)
            {
                damageValue *= ((1f - amrReduce));
            }
            else
            {
                damageValue *= (1f - magicResReduce);
            }
            damageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerCruelty(skillMessage.RoleFrom, skillMessage.RoleTo, damageValue);
            damageValue = MonoSingleton<RoleBuffManager>.Instance.TriggerAttackFirst(skillMessage.RoleFrom, skillMessage.RoleTo, damageValue);
            damageValue *= skillMessage.RoleTo.RoleData.LessHurtRatio;
            float realDamage = damageValue * skillMessage.RoleFrom.RoleData.SkillDamageRatio *
                               skillMessage.RoleTo.RoleData.SkillHurtRatio;
            skillMessage.RoleTo.RoleData.CurHPRatio -= realDamage / (skillMessage.RoleTo.RoleData.Mydata.MaxHP * skillMessage.RoleTo.RoleData.GameModeMaxHPRatio * skillMessage.RoleTo.RoleData.CurMaxHPRatio);
            CombatLog log = new CombatLog();
            log.SourceRole = skillMessage.RoleFrom;
            log.TargetRole = skillMessage.RoleTo;
            log.DamageValue = realDamage;
            if (log.SourceRole is Role.Hero)
            {
                Singleton<MessageManager>.Instance.CastEvent("Stage", "NewCombatLog", MMUIHelper.Hash("newValue", log));
            }
            // Skill hits here always play the normal-hit effect, because isCrit stays false.
            if (isCrit)
                skillMessage.RoleTo.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.CriticalHited, realDamage);
            else
                skillMessage.RoleTo.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.NormalHited,realDamage);
            if (skillMessage.RoleTo.RoleData.CurHPRatio <= 0 && skillMessage.RoleTo.RoleData.IsRoleAlive)
                DealRoleDie(skillMessage.RoleFrom, skillMessage.RoleTo);
            var damageData = new RoleDamageData();
            damageData.DamageSource = skillMessage.RoleFrom;
            damageData.DamageType = damageType;
            damageData.DamageValue = realDamage;
            if (realDamage > 0)
            {
                ProcessHitDamageCounter(damageData, skillMessage.RoleTo);
                ProcessHitLeech(damageData,skillMessage.RoleTo);
            }
        }

        public void InitializeRoleDataManager()
        {
        }

        #region Numerical Methods
        /// <summary>
        /// A piecewise linear curve that is continuous at each break: level 10 gives 1600, 30 gives
        /// 5600, 60 gives 15200 and 80 gives 25200, and each level above 80 adds 800. Example:
        /// level 45 gives 5600 + 15 × 320 = 10400. Levels of 0 or less give 0 or less, and the
        /// callers add the result into a divisor.
        /// </summary>
        public float CalculateLevelCoefficient(int level)
        {
            int a = 0;
            if (level <= 10)
                a = level * 160;
            else if (level <= 30)
                a = 1600 + (level - 10) * 200;
            else if (level <= 60)
                a = 5600 + (level - 30) * 320;
            else if (level <= 80)
                a = 15200 + (level - 60) * 500;
            else
                a = 25200 + (level - 80) * 800;
            return a;
        }

        /// <summary>
        /// Uses the same breakpoints as CalculateLevelCoefficient, with every value and slope
        /// exactly 2.5 times larger (4000, 14000, 38000, 63000, then 2000 per level). The crit
        /// divisor at a given level is therefore 2.5 times the dodge and defence coefficient; level
        /// 20 gives 9000 against 3600.
        /// </summary>
        public float CalculateCritLevelCoefficient(int level)
        {
            int a = 0;
            if (level <= 10)
                a = level * 400;
            else if (level <= 30)
                a = 4000 + (level - 10) * 500;
            else if (level <= 60)
                a = 14000 + (level - 30) * 800;
            else if (level <= 80)
                a = 38000 + (level - 60) * 1250;
            else
                a = 63000 + (level - 80) * 2000;
            return a;
        }
        #endregion
        #region Give Me Methods
        /// <summary>
        /// Builds role data with no game-mode scaling, without registering it and without touching
        /// Me.
        /// </summary>
        public IRoleBehaviorData GiveATestHero(IRoleData baseIRoleData)
        {
            return new RoleData(baseIRoleData);
        }
        /// <summary>
        /// Converts each entry one to one, keeping the order; an empty list gives an empty list.
        /// </summary>
        public List<IRoleBehaviorData> GiveSomeTestMonster(List<IRoleData> baseList)
        {
            List<IRoleBehaviorData> returnList=new List<IRoleBehaviorData>();
            foreach (var iRoleData in baseList)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                returnList.Add(iRoleBehaviorData);
            }
            return returnList;
        }

        /// <summary>
        /// Fetches the hero record, stores the new RoleData in the static Me, registers it under
        /// "Data" and returns it. Each call replaces the previous Me.
        /// </summary>
        public IRoleBehaviorData GiveMeAHero()
        {
            var iRoleData = HeroDataLogic.GetHeroIRoleData();
            Me = new RoleData(iRoleData);
            Me.Register("Data");
            return Me;
        }

        /// <summary>
        /// Normal creeps get the normal creep damage and HP scales from UniData, read at the time
        /// of the call. These become GameModeAttackRatio and GameModeMaxHPRatio, and the HP one
        /// multiplies effective max HP in every heal and damage formula here.
        /// </summary>
        public List<IRoleBehaviorData> GiveMeSomeMonster()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetSomeMonsterIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();          
            foreach (var iRoleData in iRoleDatas)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                iRoleBehaviorData.GameModeAttackRatio = MonoSingleton<UniData>.Instance.NormalCreepDMGScale;
                iRoleBehaviorData.GameModeMaxHPRatio = MonoSingleton<UniData>.Instance.NormalCreepHPScale;
                iRoleBehaviorDatas.Add(iRoleBehaviorData);
            }
            return iRoleBehaviorDatas;
        }

        /// <summary>
        /// Same conversion as for creeps, but with the normal boss scales.
        /// </summary>
        public List<IRoleBehaviorData> GiveMeBoss()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetBossIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                iRoleBehaviorData.GameModeAttackRatio = MonoSingleton<UniData>.Instance.NormalBossDMGScale;
                iRoleBehaviorData.GameModeMaxHPRatio = MonoSingleton<UniData>.Instance.NormalBossHPScale;
                iRoleBehaviorDatas.Add(iRoleBehaviorData);
            }
            return iRoleBehaviorDatas;
        }

        /// <summary>
        /// Same conversion, with the dungeon boss scales.
        /// </summary>
        public List<IRoleBehaviorData> GiveMeDungeonBoss()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetDungeonBossIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                iRoleBehaviorData.GameModeAttackRatio = MonoSingleton<UniData>.Instance.DungeonBossDMGScale;
                iRoleBehaviorData.GameModeMaxHPRatio = MonoSingleton<UniData>.Instance.DungeonBossHPScale;
                iRoleBehaviorDatas.Add(iRoleBehaviorData);
            }
            return iRoleBehaviorDatas;
        }

        /// <summary>
        /// PVP enemies, like friend heroes, keep whatever game-mode ratios RoleData starts with,
        /// because no UniData scale is applied.
        /// </summary>
        public List<IRoleBehaviorData> GiveMePVPEnemey()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetPVPEnemyIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas=new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                iRoleBehaviorDatas.Add(new RoleData(iRoleData));
            }
            return iRoleBehaviorDatas;
        }

        /// <summary>
        /// Same conversion, with the secret creep scales.
        /// </summary>
        public List<IRoleBehaviorData> GiveMeSomeSecretMonster()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetSecretMonsterIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                iRoleBehaviorData.GameModeAttackRatio = MonoSingleton<UniData>.Instance.SecretCreepDMGScale;
                iRoleBehaviorData.GameModeMaxHPRatio = MonoSingleton<UniData>.Instance.SecretCreepHPScale;
                iRoleBehaviorDatas.Add(iRoleBehaviorData);
            }
            return iRoleBehaviorDatas;
        }

        /// <summary>
        /// Same conversion, with the secret boss scales.
        /// </summary>
        public List<IRoleBehaviorData> GiveMeSecretBoss()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetSecretBossIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                iRoleBehaviorData.GameModeAttackRatio = MonoSingleton<UniData>.Instance.SecretBossDMGScale;
                iRoleBehaviorData.GameModeMaxHPRatio = MonoSingleton<UniData>.Instance.SecretBossHPScale;
                iRoleBehaviorDatas.Add(iRoleBehaviorData);
            }
            return iRoleBehaviorDatas;
        }

        /// <summary>
        /// Same conversion, with the guild boss scales.
        /// </summary>
        public List<IRoleBehaviorData> GiveMeGuildBoss()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetGuildBossIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                iRoleBehaviorData.GameModeAttackRatio = MonoSingleton<UniData>.Instance.GuildBossDMGScale;
                iRoleBehaviorData.GameModeMaxHPRatio = MonoSingleton<UniData>.Instance.GuildBossHPScale;
                iRoleBehaviorDatas.Add(iRoleBehaviorData);
            }
            return iRoleBehaviorDatas;
        }

        public List<IRoleBehaviorData> GiveMeFriendHero()
        {
            List<IRoleData> iRoleDatas =HeroDataLogic.GetFriendIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                iRoleBehaviorDatas.Add(new RoleData(iRoleData));
            }
            return iRoleBehaviorDatas;
        }

        /// <summary>
        /// Coin monsters use the normal creep damage scale unchanged. Their HP scale is the normal
        /// creep HP scale times CoinMonsterHPScale, so 2 × 3 gives a GameModeMaxHPRatio of 6.
        /// </summary>
        public List<IRoleBehaviorData> GiveMeCoinMonster()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetCoinMonsterIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                iRoleBehaviorData.GameModeAttackRatio = MonoSingleton<UniData>.Instance.NormalCreepDMGScale;
                iRoleBehaviorData.GameModeMaxHPRatio = MonoSingleton<UniData>.Instance.NormalCreepHPScale*
                                                       MonoSingleton<UniData>.Instance.CoinMonsterHPScale;
                iRoleBehaviorDatas.Add(iRoleBehaviorData);
            }
            return iRoleBehaviorDatas;
        }

        /// <summary>
        /// Same as coin monsters, except the extra HP factor is ExpMonsterHPScale.
        /// </summary>
        public List<IRoleBehaviorData> GiveMeExpMonster()
        {
            List<IRoleData> iRoleDatas = MonsterDataLogic.GetExpMonsterIRoleData();
            List<IRoleBehaviorData> iRoleBehaviorDatas = new List<IRoleBehaviorData>();
            foreach (var iRoleData in iRoleDatas)
            {
                var iRoleBehaviorData = new RoleData(iRoleData);
                iRoleBehaviorData.GameModeAttackRatio = MonoSingleton<UniData>.Instance.NormalCreepDMGScale;
                iRoleBehaviorData.GameModeMaxHPRatio = MonoSingleton<UniData>.Instance.NormalCreepHPScale *
                                                       MonoSingleton<UniData>.Instance.ExpMonsterHPScale;
                iRoleBehaviorDatas.Add(iRoleBehaviorData);
            }
            return iRoleBehaviorDatas;
        }
        #endregion

        /// <summary>
        /// Entry point for a normal attack. A dodged or missed hit only plays the miss effect;
        /// otherwise damage is applied, then the hit-stun and jewel hit-skill hooks run. Those
        /// hooks run even when ProcessHitDamage returned early for a fake-dead target, and even
        /// when the hit killed the target.
        /// </summary>
        public void ProcessHit(HitMessage hitMessage)
        {
            if (IsHitDodged(hitMessage))
                ProcessDodge(hitMessage);
            else
            {
                ProcessHitDamage(hitMessage);
                MonoSingleton<RoleBuffManager>.Instance.TriggerHitStun(hitMessage.RoleFrom, hitMessage.RoleTo);
                MonoSingleton<RoleBuffManager>.Instance.TriggerJewelHitSkill(hitMessage.RoleFrom, hitMessage.RoleTo);
            }
        }

        /// <summary>
        /// Returns at once; the hit resolves in a coroutine on this manager. Unity stops that
        /// coroutine if this object is disabled or destroyed before it finishes.
        /// </summary>
        public void ProcessSkillHit(SkillMessage skillMessage)
        {
            StartCoroutine(StartSkillHit(skillMessage));
        }

        /// <summary>
        /// Plays the hit visuals first, waits HitFxFix seconds when that is non-zero, then checks
        /// the skill effect against each case in turn. The cases are independent ifs, so one effect
        /// can match several. A skill that passes the damage, double damage and stun checks deals
        /// one full ProcessSkillDamage for each check it passes. All stats are read after the wait,
        /// not when the message was created.
        /// </summary>
        public IEnumerator StartSkillHit(SkillMessage skillMessage)
        {
            skillMessage.RoleTo.RoleFxCpt.SkillHitedEffect(skillMessage.SkillData);
            if (skillMessage.HitFxFix != 0)
            {
                yield return new WaitForSeconds(skillMessage.HitFxFix);
            }
            if (Singleton<RoleSkillAndTalentManager>.Instance.IsDamageSkill(skillMessage.SkillData.SkillBaseData.SkillEffect))
            {
                ProcessSkillDamage(skillMessage);
            }
            if (Singleton<RoleSkillAndTalentManager>.Instance.IsDoubleDamageSkill(skillMessage.SkillData.SkillBaseData.SkillEffect))
            {
                ProcessSkillDamage(skillMessage);
            }
            if (Singleton<RoleSkillAndTalentManager>.Instance.IsHealSkill(skillMessage.SkillData.SkillBaseData.SkillEffect))
            {
            }
            // Both effects apply a 4 second slow of 0.3, and both show the Blizzard HUD text.
            if (skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.MagicAOE_Blizzard ||
                skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.Magic_FrostNova)
            {
                Singleton<RoleSkillAndTalentManager>.Instance.TriggerSlowAttack(skillMessage.RoleFrom, skillMessage.RoleTo, 4f, 0.3f);
                skillMessage.RoleTo.RoleFxCpt.ShowBuffHUDText(RoleSkillEffect.MagicAOE_Blizzard);
            }
            if(skillMessage.SkillData.SkillBaseData.SkillEffect==RoleSkillEffect.Monster_SlowAttack||
                skillMessage.SkillData.SkillBaseData.SkillEffect==RoleSkillEffect.FrozenBreath_Dragon)
            {
                Singleton<RoleSkillAndTalentManager>.Instance.TriggerSlowAttack(skillMessage.RoleFrom, skillMessage.RoleTo, 4f, 0.3f);
            }            
            // Stun time is SkillLastTime shortened by the FinalValue of the target's jewel 3, so 2
            // seconds with 0.25 becomes 1.5. The damage is applied after the stun buff is added.
            if (Singleton<RoleSkillAndTalentManager>.Instance.IsStunSkill(skillMessage.SkillData.SkillBaseData.SkillEffect))
            {
                float jewelRatio = 0f;
                if (MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(3, skillMessage.RoleTo) != null)
                {
                    jewelRatio = MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(3, skillMessage.RoleTo).FinalValue;
                }
                MonoSingleton<RoleBuffManager>.Instance.AddABuff(skillMessage.RoleTo, skillMessage.RoleFrom, RoleBuffEffect.Stuned, true, skillMessage.SkillData.SkillBaseData.SkillLastTime*(1-jewelRatio), 0f, 0f, RoleBehaviourFxEnum.Stuned);
                ProcessSkillDamage(skillMessage);
            }
            // Gem_MissFog is the effect that OnGettingRoleBuff maps onto AttackMissRatio, which
            // IsHitDodged rolls as a miss chance. A value of 0.4 gives a miss check of 4000.
            if (skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.Gem_Fog)
            {
                MonoSingleton<RoleBuffManager>.Instance.AddABuff(skillMessage.RoleTo, skillMessage.RoleFrom, RoleBuffEffect.Gem_MissFog, true,2f, 0.4f, 0f, RoleBehaviourFxEnum.Gem_Miss);
            }
            if (skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.Physic_CorruptArrow)
            {
                Singleton<RoleSkillAndTalentManager>.Instance.TriggerLowAmr(skillMessage.RoleFrom, skillMessage.RoleTo, 4f, 0.2f, RoleBehaviourFxEnum.Acher_FSJBuff);
            }
            // Applies a fixed 0.8 second stun, shortened by the target's jewel 3 like the other
            // stuns, followed by a push back from the source.
            if (skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.PhysicAOE_StormArrow)
            {
                float jewelRatio2 = 0f;
                if (MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(3, skillMessage.RoleTo) != null)
                {
                    jewelRatio2 = MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(3, skillMessage.RoleTo).FinalValue;
                }
                MonoSingleton<RoleBuffManager>.Instance.AddABuff(skillMessage.RoleTo,skillMessage.RoleFrom,RoleBuffEffect.Stuned,true,0.8f*(1f-jewelRatio2),0f,0f, RoleBehaviourFxEnum.Stuned);
                skillMessage.RoleTo.ForceBack(skillMessage.RoleFrom, 0.5f, 0.7f);
            }
            // The caster gains LessHurtBuff 0.5 for 1.5 seconds, which OnGettingRoleBuff subtracts
            // from LessHurtRatio. Then a new message aimed at the caster itself takes 80% of the
            // skill's damage through ProcessSkillAntiDamage, which at worst leaves it at 3% HP.
            // The buff is added before the self damage is computed.
            if (skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.Physic_DoubleEdgeStrike)
            {
                SkillMessage newMessage=new SkillMessage(skillMessage.Name,skillMessage.RoleFrom,skillMessage.RoleFrom,skillMessage.SkillData,0f);
                MonoSingleton<RoleBuffManager>.Instance.AddABuff(skillMessage.RoleFrom,skillMessage.RoleTo,RoleBuffEffect.LessHurtBuff,true,1.5f,0.5f,0f,RoleBehaviourFxEnum.None);
                ProcessSkillAntiDamage(newMessage, 0.8f);
            }
            if (skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.Magic_ThunderRage)
            {
                skillMessage.RoleTo.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.Thunder,0f);
            }
            // Random.Range(0, 20) returns 0..19 and only 0 passes, giving a 1 in 20 chance. The
            // stun is further gated by CanTriggerStun on the source, and TriggerStun is called on
            // the source after the stun buff is added.
            if(skillMessage.SkillData.SkillBaseData.SkillEffect==RoleSkillEffect.Shock_Griffin)
            {
                int randNum=Random.Range(0,20);
                if(randNum>=0 && randNum<1 && skillMessage.RoleFrom.CanTriggerStun())
                {
                    float jewelRatio3 = 0f;
                    if (MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(3, skillMessage.RoleTo) != null)
                    {
                        jewelRatio3 = MonoSingleton<RoleBuffManager>.Instance.GetAJewelInfo(3, skillMessage.RoleTo).FinalValue;
                    }
                    MonoSingleton<RoleBuffManager>.Instance.AddABuff(skillMessage.RoleTo, skillMessage.RoleFrom,
                        RoleBuffEffect.Stuned, true, skillMessage.SkillData.SkillBaseData.SkillLastTime * (1 - jewelRatio3), 0f, 0f, RoleBehaviourFxEnum.Stuned);
                    skillMessage.RoleFrom.TriggerStun();
                }
            }
            if (skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.Light_Horse)
            {
                Singleton<RoleSkillAndTalentManager>.Instance.TriggerLowAmr(skillMessage.RoleFrom, skillMessage.RoleTo, skillMessage.SkillData.SkillBaseData.SkillLastTime, 0.15f,RoleBehaviourFxEnum.Pet_LowAmrRes);
            }          
            // The burn lasts 3 seconds with a value of 7% of the source's base Attack, for example
            // 70 for an Attack of 1000.
            if(skillMessage.SkillData.SkillBaseData.SkillEffect == RoleSkillEffect.FireBreath_Dragon)
            {
                MonoSingleton<RoleBuffManager>.Instance.AddABuff(skillMessage.RoleTo,skillMessage.RoleFrom,RoleBuffEffect.Burned,true,3f,skillMessage.RoleFrom.RoleData.Mydata.Attack*0.07f,0f,RoleBehaviourFxEnum.Pet_Burn);
            }
        }

        /// <summary>
        /// Skills aimed at the caster go straight to the skill manager, with no damage math done
        /// here.
        /// </summary>
        public void ProcessSkillSelf(SkillMessage skillMessage)
        {
            Singleton<RoleSkillAndTalentManager>.Instance.ProcessSkillEffect(skillMessage);
        }

        /// <summary>
        /// Adds a buff's effect to the owner's ratio fields, and OnLosingRoleBuff undoes each case
        /// with the opposite change. A buff's BuffValue and SecondaryBuffValue must therefore stay
        /// the same while it is active. Effects not listed here change no stat. ExtraAttackDamage,
        /// FastFightBuff and GuildTechDMG all add to the same two attack ratios, so they stack
        /// additively.
        /// </summary>
        public void OnGettingRoleBuff(RoleBuffData buffData)
        {
            var belongedRole = buffData.BelongedRole;
            var sourceRole = buffData.SourceRole;
            switch (buffData.BuffEffect)
            {
                case RoleBuffEffect.ExtraAttackSpeed:
                    belongedRole.RoleData.AttackSpeedRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraAttackDamage:
                    belongedRole.RoleData.PhysicAttackRatio += buffData.BuffValue;
                    belongedRole.RoleData.MagicAttackRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraArmourAndMagicRes:
                    belongedRole.RoleData.ArmourRatio += buffData.BuffValue;
                    belongedRole.RoleData.MagicResRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraCritValue:
                    belongedRole.RoleData.CritValueRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraDodgeValue:
                    belongedRole.RoleData.DodgeValueRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.DamageCounter:
                    belongedRole.RoleData.DamageCounterRatio += buffData.BuffValue;
                    break;
                // Shifts defence toward armour at a 3 to 2 rate: BuffValue 0.1 adds 0.3 to the
                // armour ratio and removes 0.2 from the magic resistance ratio. AmrToMagicRes is
                // the mirror of this.
                case RoleBuffEffect.MagicResToAmr:
                    belongedRole.RoleData.ArmourRatio += buffData.BuffValue*3f;
                    belongedRole.RoleData.MagicResRatio -= buffData.BuffValue*2f;
                    break;
                case RoleBuffEffect.AmrToMagicRes:
                    belongedRole.RoleData.MagicResRatio += buffData.BuffValue * 3f;
                    belongedRole.RoleData.ArmourRatio -= buffData.BuffValue * 2f;
                    break;
                case RoleBuffEffect.HitAoe:
                    belongedRole.RoleData.AttackAOERatio += buffData.BuffValue;
                    break;
                // The change is BuffValue times SecondaryBuffValue, for example 0.05 × 4 = 0.2,
                // and removal uses the same product.
                case RoleBuffEffect.RageSpeed:
                    belongedRole.RoleData.AttackSpeedRatio += buffData.BuffValue*buffData.SecondaryBuffValue;
                    break;
                case RoleBuffEffect.Gem_ExtraAtk:
                    belongedRole.RoleData.PhysicAttackRatio += buffData.BuffValue*buffData.SecondaryBuffValue;
                    belongedRole.RoleData.MagicAttackRatio += buffData.BuffValue * buffData.SecondaryBuffValue;
                    break;
                // Cooldown reduction is multiplicative per skill: 0.2 turns a CDRatio of 1 into
                // 0.8, and removal divides by the same 0.8. The skill list must be the same when
                // the buff ends for the values to return.
                case RoleBuffEffect.CDReduce:
                    foreach (var roleSkillData in belongedRole.RoleData.Skills)
                    {
                        roleSkillData.CDRatio *= (1f-buffData.BuffValue);
                    }
                    break;
                case RoleBuffEffect.SlowAttack:
                    belongedRole.RoleData.AttackSpeedRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.Leech:
                    belongedRole.RoleData.DamageLeechRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.PVPExtraHP:
                    belongedRole.RoleData.CurMaxHPRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.FastFightBuff:
                    belongedRole.RoleData.PhysicAttackRatio += buffData.BuffValue;
                    belongedRole.RoleData.MagicAttackRatio += buffData.BuffValue;
                    break;
                // LessHurtRatio multiplies incoming damage in both hit paths, so a ratio of 1
                // lowered by 0.5 halves the damage taken.
                case RoleBuffEffect.LessHurtBuff:
                    belongedRole.RoleData.LessHurtRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraAtkDamage:
                    belongedRole.RoleData.AtkDamageRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraSkillDamage:
                    belongedRole.RoleData.SkillDamageRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.LessAtkHurt:
                    // Lowers AtkHurtRatio, which scales incoming normal attack damage.
                    belongedRole.RoleData.AtkHurtRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.LessSkillHurt:
                    belongedRole.RoleData.SkillHurtRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraCritDamage:
                    belongedRole.RoleData.CritEffectRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraTenacity:
                    belongedRole.RoleData.TenacityValueRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraMaxHP:
                    belongedRole.RoleData.CurMaxHPRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraCritChance:
                    belongedRole.RoleData.ExtraCritChance += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraHit:
                    belongedRole.RoleData.HitValueRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.GuildTechDMG:
                    belongedRole.RoleData.PhysicAttackRatio += buffData.BuffValue;
                    belongedRole.RoleData.MagicAttackRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.GuildTechHP:
                    belongedRole.RoleData.CurMaxHPRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.GuildExtraDMG:
                    belongedRole.RoleData.GameModeAttackRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.Gem_MissFog:
                    belongedRole.RoleData.AttackMissRatio += buffData.BuffValue;
                    break;
            }
        }

        /// <summary>
        /// Reverses OnGettingRoleBuff case by case, using the same amounts. DamageCounter, HitAoe
        /// and Leech are floored at zero after removal, so for those three the reversal is not
        /// exact when the total would go negative.
        /// </summary>
        public void OnLosingRoleBuff(RoleBuffData buffData)
        {
            var belongedRole = buffData.BelongedRole;
            var sourceRole = buffData.SourceRole;
            switch (buffData.BuffEffect)
            {
                case RoleBuffEffect.ExtraAttackSpeed:
                    belongedRole.RoleData.AttackSpeedRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraAttackDamage:
                    belongedRole.RoleData.PhysicAttackRatio -= buffData.BuffValue;
                    belongedRole.RoleData.MagicAttackRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraArmourAndMagicRes:
                    belongedRole.RoleData.ArmourRatio -= buffData.BuffValue;
                    belongedRole.RoleData.MagicResRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraCritValue:
                    belongedRole.RoleData.CritValueRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraDodgeValue:
                    belongedRole.RoleData.DodgeValueRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.DamageCounter:
                    belongedRole.RoleData.DamageCounterRatio -= buffData.BuffValue;
                    if (belongedRole.RoleData.DamageCounterRatio < 0)
                    {
                        belongedRole.RoleData.DamageCounterRatio = 0;
                    }
                    break;
                case RoleBuffEffect.MagicResToAmr:
                    belongedRole.RoleData.ArmourRatio -= buffData.BuffValue * 3f;
                    belongedRole.RoleData.MagicResRatio += buffData.BuffValue * 2f;
                    break;
                case RoleBuffEffect.AmrToMagicRes:
                    belongedRole.RoleData.MagicResRatio -= buffData.BuffValue * 3f;
                    belongedRole.RoleData.ArmourRatio += buffData.BuffValue * 2f;
                    break;
                case RoleBuffEffect.HitAoe:
                    belongedRole.RoleData.AttackAOERatio -= buffData.BuffValue;
                    if (belongedRole.RoleData.AttackAOERatio < 0)
                    {
                        belongedRole.RoleData.AttackAOERatio = 0;
                    }
                    break;
                case RoleBuffEffect.RageSpeed:
                    belongedRole.RoleData.AttackSpeedRatio -= buffData.BuffValue * buffData.SecondaryBuffValue;
                    break;
                case RoleBuffEffect.Gem_ExtraAtk:
                    belongedRole.RoleData.PhysicAttackRatio -= buffData.BuffValue * buffData.SecondaryBuffValue;
                    belongedRole.RoleData.MagicAttackRatio -= buffData.BuffValue * buffData.SecondaryBuffValue;
                    break;
                // Dividing by 1 − BuffValue cancels the multiplication done on gain: 0.8 / 0.8
                // returns to 1.
                case RoleBuffEffect.CDReduce:
                    foreach (var roleSkillData in belongedRole.RoleData.Skills)
                    {
                        roleSkillData.CDRatio /= (1f - buffData.BuffValue);
                    }
                    break;
                case RoleBuffEffect.SlowAttack:
                    belongedRole.RoleData.AttackSpeedRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.Leech:
                    belongedRole.RoleData.DamageLeechRatio -= buffData.BuffValue;
                    if (belongedRole.RoleData.DamageLeechRatio < 0)
                    {
                        belongedRole.RoleData.DamageLeechRatio = 0;
                    }
                    break;
                case RoleBuffEffect.PVPExtraHP:
                    belongedRole.RoleData.CurMaxHPRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.FastFightBuff:
                    belongedRole.RoleData.PhysicAttackRatio -= buffData.BuffValue;
                    belongedRole.RoleData.MagicAttackRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.LessHurtBuff:
                    belongedRole.RoleData.LessHurtRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraAtkDamage:
                    belongedRole.RoleData.AtkDamageRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraSkillDamage:
                    belongedRole.RoleData.SkillDamageRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.LessAtkHurt:
                    belongedRole.RoleData.AtkHurtRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.LessSkillHurt:
                    belongedRole.RoleData.SkillHurtRatio += buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraCritDamage:
                    belongedRole.RoleData.CritEffectRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraTenacity:
                    belongedRole.RoleData.TenacityValueRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraMaxHP:
                    belongedRole.RoleData.CurMaxHPRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraCritChance:
                    belongedRole.RoleData.ExtraCritChance -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.ExtraHit:
                    belongedRole.RoleData.HitValueRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.GuildTechDMG:
                    belongedRole.RoleData.PhysicAttackRatio -= buffData.BuffValue;
                    belongedRole.RoleData.MagicAttackRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.GuildTechHP:
                    belongedRole.RoleData.CurMaxHPRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.GuildExtraDMG:
                    belongedRole.RoleData.GameModeAttackRatio -= buffData.BuffValue;
                    break;
                case RoleBuffEffect.Gem_MissFog:
                    belongedRole.RoleData.AttackMissRatio -= buffData.BuffValue;
                    break;
            }
        }

        /// <summary>
        /// Applies aura effects to one role at a time. Each Extra/Reduce or Extra/Lower pair moves
        /// the same field in opposite directions by BuffValue, and OnLosingTeamBuff reverses them.
        /// </summary>
        public void OnGettingTeamBuff(RoleTeamBuffData teamBuff, Role.RoleCpt target)
        {
            switch (teamBuff.BuffEffect)
            {
                case RoleBuffEffect.ExtraAmrAura:
                    target.RoleData.ArmourRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ReduceAmrAura:
                    target.RoleData.ArmourRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ExtraPhysicAttackAura:
                    target.RoleData.PhysicAttackRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.LowerPhysicAttackAura:
                    target.RoleData.PhysicAttackRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ExtraMagicResAura:
                    target.RoleData.MagicResRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ReduceMagicResAura:
                    target.RoleData.MagicResRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ExtraMagicAttackAura:
                    target.RoleData.MagicAttackRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.LowerMagicAttackAura:
                    target.RoleData.MagicAttackRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ExtraAttackSpeedAura:
                    target.RoleData.AttackSpeedRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.LowerAttackSpeedAura:
                    target.RoleData.AttackSpeedRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.LeechAura:
                    target.RoleData.DamageLeechRatio += teamBuff.BuffValue;
                    break;
            }
        }

        /// <summary>
        /// Undoes OnGettingTeamBuff for the given role with the same BuffValue. Unlike the Leech
        /// role buff, LeechAura is not floored at zero on removal.
        /// </summary>
        public void OnLosingTeamBuff(RoleTeamBuffData teamBuff, Role.RoleCpt target)
        {


            switch (teamBuff.BuffEffect)
            {
                case RoleBuffEffect.ExtraAmrAura:
                    target.RoleData.ArmourRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ReduceAmrAura:
                    target.RoleData.ArmourRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ExtraPhysicAttackAura:
                    target.RoleData.PhysicAttackRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.LowerPhysicAttackAura:
                    target.RoleData.PhysicAttackRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ExtraMagicResAura:
                    target.RoleData.MagicResRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ReduceMagicResAura:
                    target.RoleData.MagicResRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ExtraMagicAttackAura:
                    target.RoleData.MagicAttackRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.LowerMagicAttackAura:
                    target.RoleData.MagicAttackRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.ExtraAttackSpeedAura:
                    target.RoleData.AttackSpeedRatio -= teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.LowerAttackSpeedAura:
                    target.RoleData.AttackSpeedRatio += teamBuff.BuffValue;
                    break;
                case RoleBuffEffect.LeechAura:
                    target.RoleData.DamageLeechRatio -= teamBuff.BuffValue;
                    break;
            }
        }
    }
}
