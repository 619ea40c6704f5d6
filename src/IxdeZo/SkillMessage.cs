/*
 * Carries one skill cast as public fields set by the constructor; RoleBuffManager builds one for
 * each gem hit with the name "SkillMessage" and a zero hit-effect delay.
 */
using IxdeZo.Role;
using IxdeZo.Skill;

namespace IxdeZo
{
    /// <summary>
    /// 一次技能释放：施放者、目标、技能和命中特效的延迟(秒)。
    /// </summary>
    public class SkillMessage
    {
        public string Name;

        public RoleCpt RoleFrom;

        public RoleCpt RoleTo;

        public RoleSkillData SkillData;

        public float HitFxFix;

        public SkillMessage(string name, RoleCpt roleFrom, RoleCpt roleTo, RoleSkillData skillData, float hitFxFix)
        {
            Name = name;
            RoleFrom = roleFrom;
            RoleTo = roleTo;
            SkillData = skillData;
            HitFxFix = hitFxFix;
        }
    }
}
