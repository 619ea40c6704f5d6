/*
 * Checks combat rules inside a live fight from FightGame. QuietHero returns a hero with its AI
 * stopped and no monsters, so the monsters spawned here, the buffs and the Hurt calls are the only
 * things that change state. Game time moves only through Player.RunFrames and Player.Wait, which
 * is why each assertion comes after a fixed wait chosen against a buff's or skill's duration.
 * Monster id 1 is used as a creep and id 3 as a boss, which the first test asserts.
 */
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Role;
using IxdeZo.Skill;
using IxdeZo.Stage;
using UnityEngine;
using Xunit;
using static IxdeZo.Tests.Fight.FightGame;

namespace IxdeZo.Tests.Fight
{
    /// <summary>The fight's rules the jobs rest on: kills, buffs, stuns, fake death, skills, defeat.</summary>
    public class FightRuleTests
    {
        /// <summary>
        /// Shorthand for the RoleBuffManager singleton that every buff test adds to and queries.
        /// </summary>
        static RoleBuffManager Buffs
        {
            get { return MonoSingleton<RoleBuffManager>.Instance; }
        }

        [Fact]
        public void KillsPayGoldAndExpOnceAndOnlyCreepsCountTowardTheBoss()
        {
            IxdeZo.Role.Hero hero = QuietHero();
            Monster creep = SpawnMonster(1, new Vector3(0f, 0f, 6f));
            Monster boss = SpawnMonster(3, new Vector3(0f, 0f, -6f));
            Assert.True(boss.IsBoss);
            MonsterInfo creepInfo = (MonsterInfo)creep.RoleData.Mydata;
            MonsterInfo bossInfo = (MonsterInfo)boss.RoleData.Mydata;
            // An ExtraGold bonus of 0.5 makes a kill pay 1.5 times FinalGold; the finally block
            // resets it to 0 so the boss kill and later tests get no bonus.
            BonusManager.BonusDic[BonusEnum.ExtraGold] = 0.5f;
            float gold = User.Me.CurHero.Gold;
            float exp = User.Me.CurHero.CurExp;
            try
            {
                Hurt(hero, creep, 1000f);
                Player.RunFrames(2);
                // The second lethal hit lands on a creep that is already dead; gold and exp are
                // checked against a single payout.
                Hurt(hero, creep, 1000f);
                Player.RunFrames(2);
            }
            finally
            {
                BonusManager.BonusDic[BonusEnum.ExtraGold] = 0f;
            }

            Assert.False(creep.RoleData.ALive);
            // For example, with a FinalGold of 10 the gold rises by 15.
            Assert.Equal(gold + creepInfo.FinalGold * 1.5f, (float)User.Me.CurHero.Gold, 3);
            Assert.Equal(exp + creepInfo.FinalExp, (float)User.Me.CurHero.CurExp, 3);
            Assert.Equal(1, StageManager.Instance.mKilledInStage);
            // Two seconds later the dead creep is removed from the role list.
            Player.Wait(2);
            Assert.DoesNotContain(creep, RoleManager.Instance.Roles());

            gold = User.Me.CurHero.Gold;
            Hurt(hero, boss, 10000f);
            Player.RunFrames(2);
            Assert.Equal(gold + bossInfo.FinalGold, (float)User.Me.CurHero.Gold, 3);
            // The boss pays its plain gold, but the stage kill count stays at 1: only creeps count
            // toward the boss.
            Assert.Equal(1, StageManager.Instance.mKilledInStage);
        }

        [Fact]
        public void ATimedBuffReplacesTheSameBuffAndWearsOffExactly()
        {
            IxdeZo.Role.Hero hero = QuietHero();

            Buffs.AddABuff(hero, hero, RoleBuffEffect.ExtraAttackSpeed, true, 1f, 0.5f, 0f, RoleBehaviourFxEnum.None);
            // The second buff of the same effect replaces the first, so the speed ratio is 1 + 0.3
            // = 1.3, not 1.8.
            Buffs.AddABuff(hero, hero, RoleBuffEffect.ExtraAttackSpeed, true, 1f, 0.3f, 0f, RoleBehaviourFxEnum.None);
            Assert.Equal(1.3f, hero.RoleData.AttackSpeedRatio, 4);
            // A positive LessAtkHurt lowers the normal attack damage taken, as LessSkillHurt does for skills.
            Buffs.AddABuff(hero, hero, RoleBuffEffect.LessAtkHurt, true, 1f, 0.2f, 0f, RoleBehaviourFxEnum.None);
            // A LessAtkHurt value of 0.2 gives a ratio of 1 - 0.2 = 0.8.
            Assert.Equal(0.8f, hero.RoleData.AtkHurtRatio, 4);
            // Waiting 1.2 s outlasts both buffs' 1 s duration, so both ratios return to 1.
            Player.Wait(1.2f);

            Assert.Null(Buffs.GetAnExistBuff(RoleBuffEffect.ExtraAttackSpeed, hero));
            Assert.Equal(1f, hero.RoleData.AttackSpeedRatio, 4);
            Assert.Equal(1f, hero.RoleData.AtkHurtRatio, 4);
        }

        [Fact]
        public void AStunnedMonsterStopsAttackingUntilTheStunEnds()
        {
            IxdeZo.Role.Hero hero = QuietHero();
            // At 1.2 units ahead the creep is close enough to hit the hero during the first 2.5 s.
            Monster creep = SpawnMonster(1, new Vector3(0f, 0f, 1.2f));
            Player.Wait(2.5f);
            Assert.True(hero.RoleData.CurHPRatio < 1f);

            Buffs.AddABuff(creep, hero, RoleBuffEffect.Stuned, true, 2f, 0f, 0f, RoleBehaviourFxEnum.Stuned);
            float hp = hero.RoleData.CurHPRatio;
            // 1.5 s into the 2 s stun the hero's HP has not moved; 2.5 s later the stun is over
            // and the creep has hit again.
            Player.Wait(1.5f);
            Assert.True(creep.IsStuned);
            Assert.Equal(hp, hero.RoleData.CurHPRatio);

            Player.Wait(2.5f);
            Assert.False(creep.IsStuned);
            Assert.True(hero.RoleData.CurHPRatio < hp);
        }

        [Fact]
        public void ABurnHurtsOncePerSecondFromItsSourceAndStopsWhenItEnds()
        {
            IxdeZo.Role.Hero hero = QuietHero();
            Monster creep = SpawnMonster(1, new Vector3(0f, 0f, 8f));
            creep.StopAI();
            float maxHP = creep.RoleData.Mydata.MaxHP;

            // A burn of value 1 for 3 s; after 2.5 s two ticks have landed, so with a MaxHP of 100
            // the ratio is 0.98.
            Buffs.AddABuff(creep, hero, RoleBuffEffect.Burned, true, 3f, 1f, 0f, RoleBehaviourFxEnum.Pet_Burn);
            Player.Wait(2.5f);
            Assert.Equal(1f - 2f / maxHP, creep.RoleData.CurHPRatio, 4);

            // At 4 s the burn has ended; the further 2 s must leave HP unchanged.
            Player.Wait(1.5f);
            float afterBurn = creep.RoleData.CurHPRatio;
            Assert.Null(Buffs.GetAnExistBuff(RoleBuffEffect.Burned, creep));
            Player.Wait(2f);
            Assert.Equal(afterBurn, creep.RoleData.CurHPRatio);
        }

        [Fact]
        public void ARebornTalentSavesAMonsterOnceThenItDies()
        {
            IxdeZo.Role.Hero hero = QuietHero();
            Monster creep = SpawnMonster(1, new Vector3(0f, 0f, 8f));
            // An untimed RebornReady of 0.5 turns the first lethal hit into fake death and the
            // creep comes back at half HP.
            Buffs.AddABuff(creep, creep, RoleBuffEffect.RebornReady, false, 0f, 0.5f, 0f, RoleBehaviourFxEnum.None);

            Hurt(hero, creep, 1000f);
            Player.RunFrames(2);
            Assert.True(creep.RoleData.ALive);
            Assert.True(creep.RoleData.IsUnderFakeDead);
            // A hit during fake death does not kill.
            Hurt(hero, creep, 1000f);
            Assert.True(creep.RoleData.ALive);

            Player.Wait(2.5f);
            Assert.False(creep.RoleData.IsUnderFakeDead);
            Assert.Equal(0.5f, creep.RoleData.CurHPRatio, 4);
            // The buff is used up by the revival, so the third lethal hit really kills.
            Assert.Null(Buffs.GetAnExistBuff(RoleBuffEffect.RebornReady, creep));

            Hurt(hero, creep, 1000f);
            Player.RunFrames(2);
            Assert.False(creep.RoleData.ALive);
        }

        [Fact]
        public void EnemiesInRangeAreSortedByDistanceAndSkipFakeDeadAndThoseBehind()
        {
            IxdeZo.Role.Hero hero = QuietHero();
            Monster far = SpawnMonster(1, new Vector3(0f, 0f, 3f));
            Monster near = SpawnMonster(1, new Vector3(0f, 0f, 1f));
            // At about 0.71 units this one would be nearest, but fake death keeps it out of both
            // lists.
            Monster fake = SpawnMonster(1, new Vector3(0.5f, 0f, 0.5f));
            Monster behind = SpawnMonster(1, new Vector3(0f, 0f, -2f));
            fake.TriggerFakeDead(5f);

            List<RoleCpt> ahead;
            // With the hero facing +z, the true flag keeps only enemies ahead; both lists are
            // sorted nearest first: near (1), behind (2), far (3).
            RoleManager.Instance.HasEnemyInRange(hero, 5f, out ahead, true);
            List<RoleCpt> all;
            RoleManager.Instance.HasEnemyInRange(hero, 5f, out all, false);

            Assert.Equal(new RoleCpt[] { near, far }, ahead);
            Assert.Equal(new RoleCpt[] { near, behind, far }, all);
        }

        [Fact]
        public void AHeroSkillGoesOnCooldownAndHurtsTheEnemy()
        {
            IxdeZo.Role.Hero hero = QuietHero();
            Monster creep = SpawnMonster(3, new Vector3(0f, 0f, 2f));
            creep.StopAI();
            hero.SetEnemy(creep);
            // A jewel skill with a 5 s cooldown; SkillCDRemain is set to 0 so the first trigger is
            // allowed.
            JewelSkillInfo starFall = new JewelSkillInfo(new JewelSkillData { Id = 9, CD = 5f, LastTime = 1f, SkillEffect = "Gem_StarFall" });
            starFall.SetFinalValue(1f);
            RoleSkillData skill = new RoleSkillData();
            skill.Init(starFall);
            skill.SkillCDRemain = 0f;

            hero.TriggerSkill(skill);
            Assert.True(hero.IsCastingSkill());
            Assert.Equal(5f, skill.SkillCDRemain);
            Player.Wait(1f);

            Assert.True(creep.RoleData.CurHPRatio < 1f);
            float hp = creep.RoleData.CurHPRatio;
            // Triggered again 1 s later, still on cooldown, so it deals no damage.
            hero.TriggerSkill(skill);
            Player.Wait(1f);
            Assert.Equal(hp, creep.RoleData.CurHPRatio);
        }

        [Fact]
        public void DyingToTheStageBossFailsTheStageAndTheHeroComesBackElsewhere()
        {
            IxdeZo.Role.Hero hero = EnterFight();
            StageShell.Instance.StartBossFight();
            // Lets the idle fight run for up to 60 s until the boss fight starts.
            Play(() => StageShell.Instance.m_FightingBoss, 60);
            Monster boss = System.Linq.Enumerable.First(RoleManager.Instance.Monsters());

            // A hit far above any HP kills the hero: the boss fight ends, auto-challenge turns off
            // and the kill count is 10.
            Hurt(boss, hero, 100000f);
            Player.RunFrames(2);
            Assert.False(StageShell.Instance.m_FightingBoss);
            Assert.False(StageManager.Instance.isAutoChallenge);
            Assert.Equal(10, StageManager.Instance.mKilledInStage);

            // The hero returns within 5 s at full HP with no monsters, still on stage 1, and the
            // stage state is back to Normal.
            Play(() => hero.RoleData.ALive, 5);
            Assert.Equal(1f, hero.RoleData.CurHPRatio);
            Assert.Empty(RoleManager.Instance.Monsters());
            Assert.Equal(1, (int)User.Me.CurHero.CurMaxStage);
            Assert.Equal(StageState.Normal, StageStateManager.Instance.CurStageState);
        }
    }
}
