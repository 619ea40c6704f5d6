/*
 * Read-only skill values used in a fight: id, type, cooldown, value, fixed damage, duration and
 * effect kind.
 */
using IxdeZo.Data;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// 战斗中使用的技能数据（英雄技能、怪物技能、宝石技能、宠物技能）。
    /// </summary>
    public interface ISkillData
    {
        int SkillID { get; }

        SkillType SkillType { get; }

        float SkillCD { get; }

        float SkillValue { get; }

        float SkillFixDamage { get; }

        float SkillLastTime { get; }

        RoleSkillEffect SkillEffect { get; }
    }
}
