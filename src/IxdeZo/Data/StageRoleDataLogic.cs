/*
 * Supplies the role data for each fight type by pulling it from the matching manager singleton.
 * Wave monsters pass through Creeps, which gives each a random scale, and bosses pass through
 * Bosses, which applies the boss scale. Coin and exp monsters are ordinary waves whose reward
 * ratio is raised afterwards. The hero, the teammate and the arena opponent are returned as
 * stored, without scaling.
 */
using System;
using System.Collections.Generic;
using IxdeZo.DataInterface;

namespace IxdeZo.Data
{
    /// <summary>
    /// 关卡里各种角色的数据来源（RoleDataManager 的 HeroDataLogic / MonsterDataLogic）：
    /// 英雄是当前选中的英雄，队友是秘境队友；普通怪和首领来自当前关卡，地牢首领来自选中的地牢关，
    /// 秘境怪和首领来自当前秘境，公会首领来自选中的公会首领，竞技场对手来自 PvpManager。
    /// 每次都给新的怪物副本，同一波怪各自结算。
    /// </summary>
    public class StageRoleDataLogic : IRoleHeroDataLogic, IRoleMonsterDataLogic
    {
        public IRoleData GetHeroIRoleData()
        {
            // Reads User.Me.CurHero directly, so User.Me must be set before a fight asks for the
            // hero.
            return User.Me.CurHero;
        }

        public List<IRoleData> GetFriendIRoleData()
        {
            List<IRoleData> list = new List<IRoleData>();
            // With no teammate the result is an empty list, not null.
            IRoleData mate = (IRoleData)Singleton<SecretStageManager>.Instance.CurrentTeamMate;
            if (mate != null)
            {
                list.Add(mate);
            }
            return list;
        }

        /// <summary>普通的一波怪，每只在 0.85–1.15 之间随机缩放</summary>
        public List<IRoleData> GetSomeMonsterIRoleData()
        {
            // Needs StageManager's CurrentStage to be set.
            return Creeps(Singleton<StageManager>.Instance.CurrentStage.GetSomeMonsters());
        }

        public List<IRoleData> GetBossIRoleData()
        {
            return Bosses(Singleton<StageManager>.Instance.CurrentStage.GetBoss());
        }

        public List<IRoleData> GetDungeonBossIRoleData()
        {
            // The single dungeon boss is wrapped in a list so it takes the same boss-scaling path
            // as the others.
            return Bosses(new List<MonsterInfo> { Singleton<DungeonManager>.Instance.CurSelect.GetDungeonBoss() });
        }

        public List<IRoleData> GetPVPEnemyIRoleData()
        {
            List<IRoleData> list = new List<IRoleData>();
            // Always a list of one item; a null opponent casts to null and still lands in the
            // list.
            list.Add((IRoleData)Singleton<PvpManager>.Instance.CurrentOpponent);
            return list;
        }

        public List<IRoleData> GetSecretMonsterIRoleData()
        {
            return Creeps(Singleton<SecretStageManager>.Instance.GetSomeMonsters());
        }

        public List<IRoleData> GetSecretBossIRoleData()
        {
            return Bosses(Singleton<SecretStageManager>.Instance.GetSecretBoss());
        }

        public List<IRoleData> GetGuildBossIRoleData()
        {
            return Bosses(new List<MonsterInfo> { Singleton<GuildDataManager>.Instance.CurSelectGuildBoss.GetGuildBoss() });
        }

        /// <summary>
        /// 金币怪：血量是普通怪的 CoinMonsterHPScale 倍（RoleDataManager 设置），金币也按这个倍数给。
        /// </summary>
        public List<IRoleData> GetCoinMonsterIRoleData()
        {
            // A CoinMonsterHPScale of 3.4 rounds to 3 and triples the gold; a scale of 1.2 rounds
            // to 1 and is raised to the floor of 2.
            int ratio = RewardRatio(MonoSingleton<UniData>.Instance.CoinMonsterHPScale);
            // Builds a fresh wave, so these monsters also get the random creep scale before their
            // ratio is set.
            List<IRoleData> list = GetSomeMonsterIRoleData();
            foreach (IRoleData monster in list)
            {
                ((MonsterInfo)monster).SetRatio(ratio, 1);
            }
            return list;
        }

        /// <summary>经验怪：血量是普通怪的 ExpMonsterHPScale 倍，经验也按这个倍数给。</summary>
        public List<IRoleData> GetExpMonsterIRoleData()
        {
            int ratio = RewardRatio(MonoSingleton<UniData>.Instance.ExpMonsterHPScale);
            List<IRoleData> list = GetSomeMonsterIRoleData();
            foreach (IRoleData monster in list)
            {
                ((MonsterInfo)monster).SetRatio(1, ratio);
            }
            return list;
        }

        private static int RewardRatio(float hpScale)
        {
            // Math.Round rounds halves to even by default, so 2.5 gives 2 and 3.5 gives 4; the
            // result is never below 2.
            return Math.Max(2, (int)Math.Round(hpScale));
        }

        private static List<IRoleData> Creeps(List<MonsterInfo> monsters)
        {
            List<IRoleData> list = new List<IRoleData>();
            foreach (MonsterInfo monster in monsters)
            {
                // Each monster is scaled in place and the same objects are returned, so the
                // caller's MonsterInfo instances are the ones changed.
                monster.SetRandomScale();
                list.Add(monster);
            }
            return list;
        }

        private static List<IRoleData> Bosses(List<MonsterInfo> bosses)
        {
            List<IRoleData> list = new List<IRoleData>();
            foreach (MonsterInfo boss in bosses)
            {
                // Like Creeps, the bosses are scaled in place and returned as the same objects.
                boss.SetBossScale();
                list.Add(boss);
            }
            return list;
        }
    }
}
