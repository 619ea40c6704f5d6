/*
 * Declares one query per enemy group, each returning a list of IRoleData: ordinary waves, bosses,
 * dungeon and guild bosses, PVP enemies, secret-stage monsters and bosses, and coin and exp
 * monsters.
 */
using System.Collections.Generic;
using IxdeZo.DataInterface;

namespace IxdeZo.Data
{
    /// <summary>
    /// 提供各种怪物波次的角色数据（RoleDataManager.MonsterDataLogic）。
    /// </summary>
    public interface IRoleMonsterDataLogic
    {
        List<IRoleData> GetSomeMonsterIRoleData();

        List<IRoleData> GetBossIRoleData();

        List<IRoleData> GetDungeonBossIRoleData();

        List<IRoleData> GetPVPEnemyIRoleData();

        List<IRoleData> GetSecretMonsterIRoleData();

        List<IRoleData> GetSecretBossIRoleData();

        List<IRoleData> GetGuildBossIRoleData();

        List<IRoleData> GetCoinMonsterIRoleData();

        List<IRoleData> GetExpMonsterIRoleData();
    }
}
