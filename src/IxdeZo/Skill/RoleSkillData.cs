/*
 * Per-role runtime state for one skill: its base data, a cooldown multiplier, the cooldown still
 * remaining, a trigger flag and five refresh flags.
 */
using IxdeZo.DataInterface;

namespace IxdeZo.Skill
{
    public class RoleSkillData
    {
        public ISkillData SkillBaseData;
        
        public bool RefreshFlag75;
        public bool RefreshFlag50;
        public bool RefreshFlag25;
        public bool RefreshFlag80;
        public bool RefreshFlag40;

        public float CDRatio = 1f;

        public float SkillCDRemain = 1.5f;
        public bool IsAbleToTrigger = true;

        /// <summary>
        /// Scales the base cooldown. For example, SkillCD 10 with CDRatio 0.8 gives 8.
        /// </summary>
        public float SkillCDInGame
        {
            get { return SkillBaseData.SkillCD * CDRatio; }
        }

        public void Init(ISkillData baseData)
        {
            SkillBaseData = baseData;
            // Skills with ID 49 or higher start on a full cooldown. Lower IDs keep the initial 1.5
            // remaining.
            if(baseData.SkillID >= 49)
            {
                SkillCDRemain = SkillBaseData.SkillCD;
            }
        }
    }
}
