namespace IxdeZo.Data
{
    /// <summary>
    /// A reward cell of the drawing reward popup that shows one reward.
    /// </summary>
    public interface IRewardSet
    {
        void SetThisRewardInfo(CommonRewardData rewardData);
    }
}
