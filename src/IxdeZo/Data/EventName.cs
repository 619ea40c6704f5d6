namespace IxdeZo.Data
{
    /// <summary>
    /// 服务器消息名。
    /// </summary>
    public static class EventName
    {
        /// <summary>
        /// 每日重置数据命令：服务器在跨天时推送，带 FCReceiveTime、FCSendTime、needRefreshCommonData 与活动列表。
        /// </summary>
        public const string DailyCommonResetRefreshResp = "needRefreshCommonData";
    }
}
