using System;
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Role;
using IxdeZo.Stage;
using UnityEngine;
using static IxdeZo.Tests.Account.AccountGame;

namespace IxdeZo.Tests.Fight
{
    /// <summary>
    /// A fresh program run with a new hero, played until the main scene is loaded and the idle fight
    /// runs; helpers that let game time pass until a fight condition holds.
    /// </summary>
    static class FightGame
    {
        /// <summary>The load progress values the loading popup was shown during the last EnterFight.</summary>
        public static readonly List<float> Progress = new List<float>();

        public static IxdeZo.Role.Hero EnterFight(HeroType type = HeroType.Warrior)
        {
            Progress.Clear();
            HeroGame.NewHero("战斗" + type, type,
                () => Singleton<LoadProgressEvent>.Instance.OnLoadProgress += (progress, name) => Progress.Add(progress));
            Until(() => StageShell.Instance.IsStart && !Active("UIRoot/LoadingPopup"));
            return RoleManager.Instance.MyHero();
        }

        /// <summary>Runs frames until the condition holds, at most the given game time.</summary>
        public static void Play(Func<bool> condition, float seconds)
        {
            int frames = (int)(seconds * 30);
            for (int i = 0; i < frames && !condition(); i++)
            {
                Player.RunFrames(1);
            }
            if (!condition())
            {
                throw new Exception("not reached in " + seconds + " s of play; stage " + (int)User.Me.CurHero.CurMaxStage
                    + ", kills " + StageManager.Instance.mKilledInStage + ", state " + StageStateManager.Instance.CurStageState
                    + (StageManager.Instance.isAutoChallenge ? "" : ", no auto-challenge (a boss fight was lost)"));
            }
        }

        /// <summary>A hero standing still in its room facing +z, with no monsters around.</summary>
        public static IxdeZo.Role.Hero QuietHero()
        {
            IxdeZo.Role.Hero hero = EnterFight();
            StageShell.Instance.StopHeroAI();
            StageShell.Instance.ClearAllMonsters();
            Player.RunFrames(1);
            hero.transform.eulerAngles = Vector3.zero;
            return hero;
        }

        /// <summary>A stage monster of the monster table at an offset from the hero.</summary>
        public static Monster SpawnMonster(int id, Vector3 offset)
        {
            MonsterInfo info = MonsterManager.Instance.GetMonsterCopyByID(id);
            GameObject obj = RoleManager.Instance.CreateRole(new RoleData(info), false);
            obj.transform.position = RoleManager.Instance.MyHero().transform.position + offset;
            Monster monster = obj.GetComponent<Monster>();
            monster.LookAtHero();
            return monster;
        }

        /// <summary>Direct damage from one role to another (no dodge, crit or armour).</summary>
        public static void Hurt(RoleCpt from, RoleCpt to, float damage)
        {
            RoleDamageData data = new RoleDamageData();
            data.DamageSource = from;
            data.DamageType = DamageType.PhysicalDamage;
            data.DamageValue = damage;
            MonoSingleton<RoleDataManager>.Instance.DealDirectHurt(data, to);
        }
    }
}
