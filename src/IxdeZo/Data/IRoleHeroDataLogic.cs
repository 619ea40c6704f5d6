/*
 * Declares the player-side role data queries: the current hero alone and a list of friend heroes.
 */
using System.Collections.Generic;
using IxdeZo.DataInterface;

namespace IxdeZo.Data
{
    /// <summary>
    /// 提供英雄和好友英雄的角色数据（RoleDataManager.HeroDataLogic）。
    /// </summary>
    public interface IRoleHeroDataLogic
    {
        IRoleData GetHeroIRoleData();

        List<IRoleData> GetFriendIRoleData();
    }
}
