/*
 * Keeps the registry of live roles and pets for a level. It creates them from the prefabs in
 * RoleLib, destroys them, and answers queries by team, distance, map block and role kind. Every
 * query reads AllRoles, which first drops entries Unity has already destroyed, and filters from
 * there. IsFighter excludes ghost heroes, so they never appear as enemies or team mates. Creation
 * registers a role before its OnStart runs, and recycling removes the entry, pets and buffs before
 * destroying the object.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using IxdeZo.Data;
using IxdeZo.DataInterface;
using XLua;

namespace IxdeZo.Role
{
    /// <summary>
    /// 关卡上所有角色的登记表：生成和回收角色与宠物，按阵营、距离、区块查询敌人和队友。
    /// 幽灵英雄只在地图上走动，不算战斗角色（不会成为谁的敌人或队友）。
    /// Me 是玩家自己的英雄，MainHero 是带队前进的英雄（秘境里可能是队友）。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    public class RoleManager : Singleton<RoleManager>
    {
        private readonly List<RoleCpt> roles = new List<RoleCpt>();
        private readonly List<PetCpt> pets = new List<PetCpt>();

        public List<RoleCpt> AllRoles
        {
            get
            {
                // Destroyed components compare equal to null in Unity, so pruning here keeps later
                // queries from touching them. The live list is returned, not a copy, so callers
                // that create or recycle roles while iterating should copy it first, as Reset
                // does.
                roles.RemoveAll(r => r == null);
                return roles;
            }
        }

        public RoleCpt Me
        {
            get { return MyHero(); }
        }

        #region Create and recycle

        /// <summary>
        /// 按角色类型实例化英雄或怪物预制体并设置数据。怪物的 IsBoss 取自怪物表，
        /// 以首领身份生成的对手（isBoss）也算首领。
        /// </summary>
        public GameObject CreateRole(IRoleBehaviorData data, bool isBoss)
        {
            GameObject prefab = MonoSingleton<RoleLib>.Instance.GetRolePrefab(data.RoleType);
            GameObject obj = Object.Instantiate(prefab);
            // The prefab name is used when the data gives no name.
            obj.name = string.IsNullOrEmpty(data.RoleName) ? prefab.name : data.RoleName;
            if (data.RoleType == RoleTypeEnum.Player)
            {
                obj.tag = "Player";
            }
            RoleCpt role = obj.GetComponent<RoleCpt>();
            Monster monster = role as Monster;
            if (monster != null)
            {
                RoleData roleData = data as RoleData;
                MonsterInfo info = roleData != null ? roleData.Mydata as MonsterInfo : null;
                // Either the spawn flag or the monster table can make a boss.
                monster.IsBoss = isBoss || (info != null && info.IsBoss);
                if (info != null)
                {
                    // Gold takes priority: GoldRatio 2 with ExpRatio 3 still gives Coin. Both
                    // ratios at 1 or below give None.
                    monster.ExtraFx = info.GoldRatio > 1 ? Monster.MonsterExtraFx.Coin
                        : info.ExpRatio > 1 ? Monster.MonsterExtraFx.Exp : Monster.MonsterExtraFx.None;
                }
            }
            // The data is set and the role registered before OnStart, so start-up code can read
            // its data and find the role in queries.
            role.RoleBehaviorData = data;
            roles.Add(role);
            role.OnStart();
            return obj;
        }

        /// <summary>移出登记表，收回宠物，清掉 Buff，销毁对象</summary>
        public void RecycleRole(RoleCpt role)
        {
            if (role == null)
            {
                return;
            }
            roles.Remove(role);
            // RecyclePet removes entries from the owner's Pets, so a copy is iterated in case a
            // pet's Recycle reaches it.
            foreach (PetCpt pet in new List<PetCpt>(role.Pets.Values))
            {
                if (pet != null)
                {
                    pet.Recycle();
                }
            }
            role.Pets.Clear();
            MonoSingleton<IxdeZo.Skill.RoleBuffManager>.Instance.ClearRoleBuffs(role);
            role.StopAllCoroutines();
            // Destroy takes effect at the end of the frame. The removal above keeps the role out
            // of queries right away.
            Object.Destroy(role.gameObject);
        }

        /// <summary>静态数据变化后（技能、宝石）刷新对应角色</summary>
        public void UpdateRole(IRoleData data)
        {
            foreach (RoleCpt role in AllRoles)
            {
                // Roles are matched by reference to the static data object.
                if (role.RoleData != null && role.RoleData.Mydata == data)
                {
                    role.RoleData.RefreshSkills();
                }
            }
        }

        public GameObject CreatePet(IPetData petData, RoleCpt role)
        {
            GameObject obj = Object.Instantiate(MonoSingleton<RoleLib>.Instance.GetPetPrefab());
            obj.name = "Pet";
            // The pet is placed one unit behind the owner along its facing.
            obj.transform.position = role.transform.position - role.transform.forward;
            PetCpt pet = obj.GetComponent<PetCpt>();
            pet.MyPetData = petData;
            pets.Add(pet);
            pet.OnStart(role);
            return obj;
        }

        public void RecyclePet(PetCpt pet)
        {
            if (pet == null)
            {
                return;
            }
            pets.Remove(pet);
            if (pet.TargetRoleCpt != null)
            {
                // A snapshot is used because entries are removed inside the loop. Every key mapped
                // to this pet is removed.
                foreach (KeyValuePair<int, PetCpt> pair in pet.TargetRoleCpt.Pets.ToArray())
                {
                    if (pair.Value == pet)
                    {
                        pet.TargetRoleCpt.Pets.Remove(pair.Key);
                    }
                }
            }
            Object.Destroy(pet.gameObject);
        }

        /// <summary>回收全部角色和宠物（新开一局）</summary>
        public void Reset()
        {
            // Both loops iterate copies because each recycle call removes from the list being
            // walked. The Clear calls afterwards drop anything left.
            foreach (RoleCpt role in new List<RoleCpt>(AllRoles))
            {
                RecycleRole(role);
            }
            foreach (PetCpt pet in new List<PetCpt>(pets))
            {
                RecyclePet(pet);
            }
            roles.Clear();
            pets.Clear();
        }

        #endregion

        #region Heroes and monsters

        private static bool IsFighter(RoleCpt role)
        {
            Hero hero = role as Hero;
            // Null roles and ghost heroes are excluded. Every monster counts as a fighter.
            return role != null && !(hero != null && hero.IsGhostHero);
        }

        public IEnumerable<RoleCpt> Roles()
        {
            return AllRoles.ToArray();
        }

        public IEnumerable<Hero> AllHero()
        {
            // Unlike AllHeroes, this includes ghost heroes.
            return AllRoles.OfType<Hero>().ToArray();
        }

        /// <summary>参加战斗的英雄（不含幽灵）</summary>
        public List<Hero> AllHeroes()
        {
            return AllRoles.OfType<Hero>().Where(h => IsFighter(h)).ToList();
        }

        public List<Hero> FriendHeroes()
        {
            return AllRoles.OfType<Hero>().Where(h => h.IsFriendHero).ToList();
        }

        public IEnumerable<Hero> FollowHeros()
        {
            return GetFollowHeros();
        }

        public List<Hero> GetFollowHeros()
        {
            return AllHeroes().Where(h => !h.IsMainHero).ToList();
        }

        /// <summary>玩家自己的英雄：角色数据就是 RoleDataManager.Me 的那个，否则第一个非队友非幽灵的英雄</summary>
        public Hero MyHero()
        {
            List<Hero> heroes = AllHeroes().Where(h => !h.IsFriendHero).ToList();
            // The hero is matched by reference against RoleDataManager.Me. If none matches, the
            // first non-friend fighter is used, and null when there is none.
            Hero mine = heroes.FirstOrDefault(h => RoleDataManager.Me != null && h.RoleBehaviorData == RoleDataManager.Me);
            return mine != null ? mine : heroes.FirstOrDefault();
        }

        public Hero GetHero()
        {
            return MyHero();
        }

        /// <summary>带队的英雄；没有标记主英雄时是自己的英雄</summary>
        public Hero MainHero()
        {
            Hero main = AllHeroes().FirstOrDefault(h => h.IsMainHero);
            return main != null ? main : MyHero();
        }

        public IEnumerable<Monster> Monsters()
        {
            return AllRoles.OfType<Monster>().ToArray();
        }

        public RoleCpt GetRole(IRoleBehaviorData data)
        {
            return AllRoles.FirstOrDefault(r => r.RoleBehaviorData == data);
        }

        public List<RoleCpt> GetEnemyRoleList()
        {
            return AllRoles.OfType<Monster>().Cast<RoleCpt>().ToList();
        }

        public List<RoleCpt> GetPlayerRoleList()
        {
            return AllHeroes().Cast<RoleCpt>().ToList();
        }

        /// <summary>另一阵营里还活着的战斗角色（假死的也算，它们还会站起来）</summary>
        public List<RoleCpt> GetAllEnemy(RoleCpt self)
        {
            // Teams are compared by TeamID, so self drops out implicitly. Roles with no behaviour
            // data are skipped.
            return AllRoles.Where(r => IsFighter(r) && r.TeamID != self.TeamID && r.RoleBehaviorData != null && r.RoleBehaviorData.ALive).ToList();
        }

        public List<RoleCpt> GetAllTeamMate(RoleCpt self)
        {
            // self must be excluded explicitly here because it shares its own TeamID.
            return AllRoles.Where(r => IsFighter(r) && r != self && r.TeamID == self.TeamID && r.RoleBehaviorData != null && r.RoleBehaviorData.ALive).ToList();
        }

        #endregion

        #region Range queries

        public bool HasEnemyInRange(RoleCpt role, float range, out List<RoleCpt> enemyList, bool onlyLookingAtForward)
        {
            return HasEnemyInRange(role, role.transform.position, range, out enemyList, onlyLookingAtForward);
        }

        /// <summary>
        /// center 周围 range 以内可以攻击的敌人（不含假死的），按离 center 由近到远排列；
        /// onlyLookingAtForward 时只算在 role 前方的。
        /// </summary>
        public bool HasEnemyInRange(RoleCpt role, Vector3 center, float range, out List<RoleCpt> enemyList, bool onlyLookingAtForward)
        {
            enemyList = new List<RoleCpt>();
            foreach (RoleCpt enemy in GetAllEnemy(role))
            {
                // Fake-dead enemies are returned by GetAllEnemy but are skipped as targets here.
                if (enemy.RoleData != null && enemy.RoleData.IsUnderFakeDead)
                {
                    continue;
                }
                Vector3 offset = enemy.transform.position - center;
                // Distance is measured on the horizontal plane. With range 5, an enemy offset by
                // (3, 10, 4) is at distance 5 and is kept, since only greater distances are
                // skipped.
                offset.y = 0f;
                if (offset.magnitude > range)
                {
                    continue;
                }
                if (onlyLookingAtForward)
                {
                    Vector3 dir = enemy.transform.position - role.transform.position;
                    dir.y = 0f;
                    // This is a half-plane test against the role's facing, so an enemy exactly to
                    // the side (dot 0) still counts as in front. The direction is taken from the
                    // role, not from center.
                    if (Vector3.Dot(dir, role.transform.forward) < 0f)
                    {
                        continue;
                    }
                }
                enemyList.Add(enemy);
            }
            // Sorting uses the full 3D squared distance from center, unlike the horizontal filter
            // above.
            enemyList.Sort((a, b) => (a.transform.position - center).sqrMagnitude.CompareTo((b.transform.position - center).sqrMagnitude));
            return enemyList.Count > 0;
        }

        public IEnumerable<RoleCpt> RolesInBlock(int xZBlkNo)
        {
            // This includes ghost heroes and dead roles, unlike the enemy queries.
            return AllRoles.Where(r => r.BlockID == xZBlkNo).ToArray();
        }

        public bool HasEnemyInThisBlock(RoleCpt role)
        {
            List<RoleCpt> list;
            return HasEnemyInThisBlock(role, out list);
        }

        public bool HasEnemyInThisBlock(RoleCpt role, out List<RoleCpt> enemyList)
        {
            // The same enemy rules as GetAllEnemy apply, so fake-dead enemies count here.
            enemyList = GetAllEnemy(role).Where(r => r.BlockID == role.BlockID).ToList();
            return enemyList.Count > 0;
        }

        #endregion

        #region Positions

        /// <summary>以 role 为中心、半径 radius 的一圈上均匀分布的 count 个点</summary>
        public List<Vector3> GenPosAroundRole(RoleCpt role, float radius, int count)
        {
            List<Vector3> list = new List<Vector3>();
            for (int i = 0; i < count; i++)
            {
                // Angle 0 points along world +z, not the role's facing. With count 4 and radius 2
                // the offsets are (0,0,2), (2,0,0), (0,0,-2) and (-2,0,0). A count of zero or less
                // returns an empty list.
                double angle = i * System.Math.PI * 2.0 / System.Math.Max(1, count);
                list.Add(role.transform.position + new Vector3((float)System.Math.Sin(angle), 0f, (float)System.Math.Cos(angle)) * radius);
            }
            return list;
        }

        /// <summary>role 身后 distance 处横排的 count 个点，间隔 1</summary>
        public List<Vector3> GenPosBehindRole(RoleCpt role, float distance, int count)
        {
            List<Vector3> list = new List<Vector3>();
            Vector3 back = -role.transform.forward;
            // Crossing up with back gives a horizontal axis perpendicular to the role's facing.
            Vector3 side = Vector3.Cross(new Vector3(0f, 1f, 0f), back).normalized;
            for (int i = 0; i < count; i++)
            {
                // This centres the row on the role: count 3 gives offsets -1, 0 and 1, and count 2
                // gives -0.5 and 0.5.
                float offset = i - (count - 1) / 2f;
                list.Add(role.transform.position + back * distance + side * offset);
            }
            return list;
        }

        /// <summary>身后一格距离的 count 个点</summary>
        public List<Vector3> GenNormalizedPosBehindRole(RoleCpt role, int count)
        {
            return GenPosBehindRole(role, 1f, count);
        }

        #endregion
    }
}
