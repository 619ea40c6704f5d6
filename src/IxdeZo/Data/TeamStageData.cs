/*
 * A serializable row of the team secret-stage table, holding an open level, a layer count, a
 * title, two drop ids and a boss-id string.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 组队秘境表的一行；TeamSecretInfo 由它构造。
    /// </summary>
    [Serializable]
    public class TeamStageData
    {
        public int ID;

        public int OpenLevel;

        public int TotalLayer;

        public string SecretTitle;

        public int EggDropId;

        public int GiftDropId;

        public string TotalBossId;
    }
}
