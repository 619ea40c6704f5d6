using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会天赋礼包信息: the members' genius shard requests and the requests the player has left.
    /// </summary>
    public class GuildGiftInfo
    {
        public List<GeniusGiftRequestData> RequestList = new List<GeniusGiftRequestData>();
        public int RequestChanceRemain;
    }
}
