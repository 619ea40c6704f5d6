/*
 * Contract for creating combat role data and resolving skills. Each GiveMe method returns behavior
 * data for one kind of role. RoleCpt.ProcessSkill calls ProcessSkillSelf once per cast, then
 * ProcessSkillHit for every target on every tick.
 */
using System.Collections.Generic;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// 生成各种战斗角色数据、处理技能命中（RoleDataManager 实现）。
    /// </summary>
    public interface IRoleManagerLogic
    {
        IRoleBehaviorData GiveMeAHero();

        List<IRoleBehaviorData> GiveMeSomeMonster();

        List<IRoleBehaviorData> GiveMeBoss();

        List<IRoleBehaviorData> GiveMeDungeonBoss();

        List<IRoleBehaviorData> GiveMePVPEnemey();

        List<IRoleBehaviorData> GiveMeSomeSecretMonster();

        List<IRoleBehaviorData> GiveMeSecretBoss();

        List<IRoleBehaviorData> GiveMeGuildBoss();

        List<IRoleBehaviorData> GiveMeFriendHero();

        List<IRoleBehaviorData> GiveMeCoinMonster();

        List<IRoleBehaviorData> GiveMeExpMonster();

        void ProcessSkillHit(SkillMessage skillMessage);

        void ProcessSkillSelf(SkillMessage skillMessage);
    }
}
