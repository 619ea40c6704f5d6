/*
 * Lua-facing role logic. It supplies a hero and monsters as IRoleData, resolves a skill hit
 * between two roles, and returns summoned helpers through an out list.
 */
using System.Collections.Generic;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// 角色逻辑入口（只在 Lua 里用到）。
    /// </summary>
    public interface IRoleLogic
    {
        IRoleData GiveMeAHero();

        List<IRoleData> GiveMeSomeMonster();

        void ProcessHit(IRoleData roleData, ISkillData skillData, IRoleData beHitRoleData, float hitInterval);

        void CallHelpers(IRoleData sender, ISkillData skill, out List<IRoleData> helpers);
    }
}
