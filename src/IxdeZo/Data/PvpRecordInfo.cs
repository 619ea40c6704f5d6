/*
 * Carries one arena battle record as public fields, each filled once by the constructor and left
 * writable afterwards.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 竞技场战斗记录: one row of the "getBattleRecord" reply.
    /// </summary>
    public class PvpRecordInfo
    {
        public string HeroUUID;
        public int FightPower;
        public string UserHeroName;
        public HeroType HeroType;
        public int CurLevel;
        public DateTime PvpMeetTime;
        public bool IsWin;
        public int RankDelta;
        public int CardType;
        public int Privilege;
        public int UpgradeLevel;

        /// <summary>
        /// The uuId argument fills HeroUUID and name fills UserHeroName; every other argument goes
        /// into the field of the same name, in the order given.
        /// </summary>
        public PvpRecordInfo(string uuId, int fightPower, string name, HeroType heroType, int curLevel, DateTime meetTime, bool isWin, int rankDelta, int cardType, int privilege, int upgradeLevel)
        {
            HeroUUID = uuId;
            FightPower = fightPower;
            UserHeroName = name;
            HeroType = heroType;
            CurLevel = curLevel;
            PvpMeetTime = meetTime;
            IsWin = isWin;
            RankDelta = rankDelta;
            CardType = cardType;
            Privilege = privilege;
            UpgradeLevel = upgradeLevel;
        }
    }
}
