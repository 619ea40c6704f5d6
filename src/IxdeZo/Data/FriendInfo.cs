/*
 * Holds display data for players in the friend list and in incoming friend requests. Both classes
 * store a raw upgrade level and derive a displayed level, a reborn count and a frame id from it.
 */
using System;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class FriendInfo
    {
        /// <summary>
        /// Identifies the player; the other fields are display data.
        /// </summary>
        public string UUID;
        public string Name;
        public HeroType HType;
        public int Power;
        public int CurLevel;
        public DateTime OfflineTime;       
        public bool IsSendToday;//今天是否已赠送
        /// <summary>
        /// Starts at 0 when the shorter constructor is used.
        /// </summary>
        public int Likability;//我对Ta的亲密度
        public int CardType;
        public int Privilege;//特权老玩家
        private int upgradeLevel;

        public ReceiveState ReceiveState;

        public FriendInfo(string uuid,string name, HeroType hType, int power, int curLevel, DateTime offlineTime, bool isSend,int receiveState,int likeability,int cardType, int privilege, int upgradeLevel)
        {
            UUID = uuid;
            Name = name;
            HType = hType;
            Power = power;
            CurLevel = curLevel;
            OfflineTime = offlineTime;
            IsSendToday = isSend;
            Likability = likeability;
            ReceiveState = (ReceiveState)receiveState;
            CardType = cardType;
            Privilege = privilege;
            this.upgradeLevel = upgradeLevel;
        }

        /// <summary>
        /// Used where gift and likability data are not supplied: IsSendToday is false, ReceiveState
        /// is NotAvailable and Likability is 0.
        /// </summary>
        public FriendInfo(string uuid, string name, HeroType hType, int power, int curLevel, DateTime offlineTime, int cardType, int privilege,int upgradeLevel)
        {
            UUID = uuid;
            Name = name;
            HType = hType;
            Power = power;
            CurLevel = curLevel;
            OfflineTime = offlineTime;
            IsSendToday = false;
            ReceiveState = ReceiveState.NotAvailable;
            CardType = cardType;
            Privilege = privilege;
            this.upgradeLevel = upgradeLevel;
        }

        public FriendInfo()
        {
        }

        /// <summary>
        /// Defaults to false and no constructor sets it.
        /// </summary>
        public bool IsApply = false;

        /// <summary>
        /// The frame id is the displayed level, so it follows the same halving.
        /// </summary>
        public int FrameId
        {
            get
            {
                return UpgradeLevel;
            }
        }

        /// <summary>
        /// 显示UpgradeLevel=ceil(UpgradeLevel/2)（除以2向上取整）
        /// </summary>
        public int UpgradeLevel
        {
            get
            {
                // For example, a raw value of 5 gives 2 + 1 = 3 and a raw value of 4 gives 2, so
                // each pair of raw steps shares one displayed level.
                return upgradeLevel / 2 + upgradeLevel % 2;
            }
        }

        public int RebornLevel
        {
            get
            {
                // For example, a raw value of 5 gives 2, so odd raw values show one more upgrade
                // level than reborn level.
                return upgradeLevel / 2;
            }
        }
    }


    /// <summary>
    /// Incoming friend request: the same player data as FriendInfo, plus the request id, with no
    /// gift or likability state.
    /// </summary>
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class FriendRequestInfo
    {
        public string FriendRequestId;//朋友请求的Id
        public string UUID;
        public string Name;
        public HeroType HType;
        public int Power;
        public int CurLevel;
        public int CardType;
        public int Privilege;
        private int upgradeLevel;
        public DateTime OfflineTime;

        public FriendRequestInfo(string friendRequestId,string uuid, string name, HeroType hType, int power, int curLevel, DateTime offlineTime,int cardType,int privilege,int upgradeLevel)
        {
            FriendRequestId = friendRequestId;
            UUID = uuid;
            Name = name;
            HType = hType;
            Power = power;
            CurLevel = curLevel;
            OfflineTime = offlineTime;
            CardType = cardType;
            Privilege = privilege;
            this.upgradeLevel = upgradeLevel;
        }


        public int FrameId
        {
            get
            {
                return UpgradeLevel ;
            }
        }

        public int UpgradeLevel
        {
            get
            {
                // Same ceiling of half the raw value as FriendInfo.UpgradeLevel; for example, 7
                // gives 4.
                return upgradeLevel / 2 + upgradeLevel % 2;
            }
        }

        public int RebornLevel
        {
            get
            {
                return upgradeLevel / 2;
            }
        }
    }
}
