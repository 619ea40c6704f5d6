/*
 * Sorts skill effects into categories through fixed sets and turns skill and talent events into
 * buffs, summons and cooldown changes on live roles. Buff work goes through the RoleBuffManager
 * singleton, and effects on the whole team loop over RoleManager's current heroes. Summons are
 * built from a dying monster's data. The PVP HP and encouragement buffs come in pairs: the Deal
 * call adds a buff to each hero and the matching Cancel call removes that same kind of buff. Each
 * Deal therefore needs its Cancel when the fight ends.
 */
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.AI;
using IxdeZo.DataInterface;
using IxdeZo.Role;
using IxdeZo.Skill;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 技能和天赋效果：技能效果的分类（伤害、双倍伤害、治疗、眩晕），自身技能效果，减速和破甲，
    /// 死亡时的召唤（石像、虫群），竞技场血量加成和公会首领战鼓舞，宠物被动，英雄技能冷却刷新。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    public class RoleSkillAndTalentManager : Singleton<RoleSkillAndTalentManager>
    {
        // 每次鼓舞增加的攻击倍率
        private const float EncourageValuePerTime = 0.1f;
        // 竞技场和入侵战中双方都加的最大血量倍率
        private const float PVPHPBonus = 1f;
        // 虫群每只的属性比例
        private const float BroodRatio = 0.1f;

        /// <summary>
        /// Effects in this set count as direct damage; an effect absent from a set makes that set's
        /// check return false.
        /// </summary>
        private static readonly HashSet<RoleSkillEffect> DamageSkills = new HashSet<RoleSkillEffect>
        {
            RoleSkillEffect.Physic_DoubleEdgeStrike, RoleSkillEffect.Physic_CorruptArrow, RoleSkillEffect.PhysicAOE_StormArrow,
            RoleSkillEffect.Magic_FrostNova, RoleSkillEffect.MagicAOE_Blizzard,
            RoleSkillEffect.FireBreath_Dragon, RoleSkillEffect.FrozenBreath_Dragon, RoleSkillEffect.Light_Horse,
            RoleSkillEffect.Shock_Griffin, RoleSkillEffect.Gem_LightChain, RoleSkillEffect.Gem_StarFall,
            RoleSkillEffect.Monster_SlowAttack
        };

        // 双刃斩：对目标两次伤害（另有对自己的反伤）
        private static readonly HashSet<RoleSkillEffect> DoubleDamageSkills = new HashSet<RoleSkillEffect>
        {
            RoleSkillEffect.Physic_DoubleEdgeStrike
        };

        // 眩晕技能先眩晕再造成伤害（RoleDataManager.StartSkillHit），所以不在伤害技能里
        private static readonly HashSet<RoleSkillEffect> StunSkills = new HashSet<RoleSkillEffect>
        {
            RoleSkillEffect.Magic_ThunderRage
        };

        // 这一版的技能效果里没有治疗技能
        private static readonly HashSet<RoleSkillEffect> HealSkills = new HashSet<RoleSkillEffect>();

        /// <summary>
        /// Read from the singleton on each access rather than cached, so it follows whichever
        /// instance is current.
        /// </summary>
        private RoleBuffManager Buffs
        {
            get { return MonoSingleton<RoleBuffManager>.Instance; }
        }

        /// <summary>
        /// The checks are plain set lookups, and one effect can sit in several sets;
        /// Physic_DoubleEdgeStrike is both a damage and a double damage skill.
        /// </summary>
        public bool IsDamageSkill(RoleSkillEffect effect)
        {
            return DamageSkills.Contains(effect);
        }

        public bool IsDoubleDamageSkill(RoleSkillEffect effect)
        {
            return DoubleDamageSkills.Contains(effect);
        }

        public bool IsHealSkill(RoleSkillEffect effect)
        {
            return HealSkills.Contains(effect);
        }

        public bool IsStunSkill(RoleSkillEffect effect)
        {
            return StunSkills.Contains(effect);
        }

        /// <summary>对自己生效的部分：治疗技能按攻击力回血，其余技能没有自身效果</summary>
        public void ProcessSkillEffect(SkillMessage skillMessage)
        {
            // Only the message and its caster data are checked; SkillData and SkillBaseData must
            // be set by the caller.
            if (skillMessage == null || skillMessage.RoleFrom == null || skillMessage.RoleFrom.RoleData == null)
            {
                return;
            }
            if (IsHealSkill(skillMessage.SkillData.SkillBaseData.SkillEffect))
            {
                MonoSingleton<RoleDataManager>.Instance.ProcessSkillHeal(skillMessage);
            }
        }

        /// <summary>减攻速：time 秒内攻速倍率降低 value</summary>
        public void TriggerSlowAttack(RoleCpt from, RoleCpt to, float time, float value)
        {
            // AddABuff takes the target before the source, the reverse of this method's parameter
            // order.
            Buffs.AddABuff(to, from, RoleBuffEffect.SlowAttack, true, time, value, 0f, RoleBehaviourFxEnum.None);
        }

        /// <summary>破甲：time 秒内护甲和魔抗倍率降低 value</summary>
        public void TriggerLowAmr(RoleCpt from, RoleCpt to, float time, float value, RoleBehaviourFxEnum fx)
        {
            // The value is negated, so a positive value lowers defence; value 0.2 adds an
            // ExtraArmourAndMagicRes buff of -0.2.
            Buffs.AddABuff(to, from, RoleBuffEffect.ExtraArmourAndMagicRes, true, time, -value, 0f, fx);
        }

        /// <summary>英雄放技能时通知怪物 AI（怪物据此判断英雄在放技能）</summary>
        public void TriggerMonsterAISH(RoleSkillData skillData)
        {
            // A null skill is ignored; otherwise each monster RoleManager lists is told, and
            // monsters without a MonsterAICpt are skipped.
            if (skillData == null)
            {
                return;
            }
            foreach (Monster monster in RoleManager.Instance.Monsters())
            {
                MonsterAICpt ai = monster.GetComponent<MonsterAICpt>();
                if (ai != null)
                {
                    ai.PlayerUseSkill(skillData.SkillBaseData);
                }
            }
        }

        /// <summary>石像：死亡的怪物身边出现 count 个它的复制品，属性按 value 缩放</summary>
        public void TriggerGolemSummon(int count, RoleCpt dieRole, float value)
        {
            // Passes value straight through as the scale ratio, while the brood always uses
            // BroodRatio.
            Summon(count, dieRole, value);
        }

        /// <summary>虫群：死亡的怪物身边出现 count 个小怪，每只是它属性的十分之一</summary>
        public void TriggerBroodSummon(int count, RoleCpt dieRole)
        {
            Summon(count, dieRole, BroodRatio);
        }

        private void Summon(int count, RoleCpt dieRole, float ratio)
        {
            // Only a dying role whose data is a MonsterInfo can summon. A hero, missing data, or a
            // count of zero or less returns without spawning anything.
            MonsterInfo monster = dieRole != null && dieRole.RoleData != null ? dieRole.RoleData.Mydata as MonsterInfo : null;
            if (monster == null || count <= 0)
            {
                return;
            }
            List<IRoleBehaviorData> list = new List<IRoleBehaviorData>();
            for (int i = 0; i < count; i++)
            {
                RoleData data = new RoleData(monster.GetCopy());
                // The ratios multiply the dead monster's own game-mode ratios; a parent with
                // attack ratio 2 and brood ratio 0.1 gives each summon 0.2.
                data.GameModeAttackRatio = dieRole.RoleData.GameModeAttackRatio * ratio;
                data.GameModeMaxHPRatio = dieRole.RoleData.GameModeMaxHPRatio * ratio;
                data.IsSummonedRole = true;
                list.Add(data);
            }
            // All copies are handed over together after the loop, and their placement around the
            // dead role is left to SummonRolesAround.
            dieRole.SummonRolesAround(list);
        }

        /// <summary>竞技场和入侵战开始：我方英雄也加上与对手相同的血量倍率，并回满血</summary>
        public void DealPVPHPBuff()
        {
            // Each current hero gets PVPExtraHP with value PVPHPBonus (1). The hero is then
            // restored to full, so the raised maximum starts filled.
            foreach (Hero hero in RoleManager.Instance.AllHeroes())
            {
                Buffs.AddABuff(hero, hero, RoleBuffEffect.PVPExtraHP, false, 0f, PVPHPBonus, 0f, RoleBehaviourFxEnum.None);
                Buffs.TriggerRestoreToFull(hero, 0f);
            }
        }

        /// <summary>
        /// Looks up each current hero's PVPExtraHP buff and passes the result straight to
        /// LoseABuff; meant to follow DealPVPHPBuff.
        /// </summary>
        public void CancelPVPHPBuff()
        {
            foreach (Hero hero in RoleManager.Instance.AllHeroes())
            {
                Buffs.LoseABuff(Buffs.GetAnExistBuff(RoleBuffEffect.PVPExtraHP, hero));
            }
        }

        /// <summary>公会首领战的鼓舞：每鼓舞一次，我方英雄攻击倍率加 0.1</summary>
        public void DealEncourageBuff(int encourageCount)
        {
            // A count of zero or less adds nothing. For example, 3 encouragements give each hero a
            // GuildExtraDMG value of 0.1 × 3 = 0.3.
            if (encourageCount <= 0)
            {
                return;
            }
            foreach (Hero hero in RoleManager.Instance.AllHeroes())
            {
                Buffs.AddABuff(hero, hero, RoleBuffEffect.GuildExtraDMG, false, 0f, EncourageValuePerTime * encourageCount, 0f, RoleBehaviourFxEnum.None);
            }
        }

        /// <summary>
        /// Undoes DealEncourageBuff by removing each current hero's GuildExtraDMG buff.
        /// </summary>
        public void CancelEncourageBuff()
        {
            foreach (Hero hero in RoleManager.Instance.AllHeroes())
            {
                Buffs.LoseABuff(Buffs.GetAnExistBuff(RoleBuffEffect.GuildExtraDMG, hero));
            }
        }

        /// <summary>
        /// 宠物的被动技能：属性加成已算进主人的最终属性（英雄属性、怪物的宠物血量和攻击），
        /// 加上和去掉时这里都没有别的事要做。
        /// </summary>
        public void GetPetPassiveEffect(RoleSkillData skillData, PetCpt pet)
        {
        }

        public void LosePetPassiveEffect(RoleSkillData skillData, PetCpt pet)
        {
        }

        /// <summary>首领出现时英雄的技能冷却全部转好</summary>
        public void RefreshHeroSkillCD()
        {
            // Sets each current hero's remaining skill cooldowns to zero and skips heroes without
            // role data.
            foreach (Hero hero in RoleManager.Instance.AllHeroes())
            {
                if (hero.RoleData == null)
                {
                    continue;
                }
                foreach (RoleSkillData skill in hero.RoleData.Skills)
                {
                    skill.SkillCDRemain = 0f;
                }
            }
        }
    }
}
