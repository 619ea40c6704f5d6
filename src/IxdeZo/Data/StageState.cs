/*
 * Names each phase a stage can be in. Every boss-type mode has a preparing phase before its
 * challenge phase, and the secret realm also has one for quitting.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 关卡状态（StageStateManager.CurStageState）。
    /// </summary>
    public enum StageState
    {
        NA,
        // 普通挂机
        Normal,
        PrepairForBoss,
        ChallengeBoss,
        PrepairForDungeonBoss,
        ChallengeDungeonBoss,
        PrepairForPVPBoss,
        ChallengePVPBoss,
        PrepairForEnterSecret,
        ChallengeSecret,
        PrepairForQuitSecret,
        PrepairForInvade,
        ChallengeInvade,
        PrepaireForGuildBoss,
        ChallengeGuildBoss
    }
}
