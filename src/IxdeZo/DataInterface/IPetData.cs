using System.Collections.Generic;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// Pet data as the fight reads it: the pet's skills, its own skill first.
    /// </summary>
    public interface IPetData
    {
        List<ISkillData> MySkillList { get; }
    }
}
