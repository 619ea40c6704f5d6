/*
 * Groups the guild data shapes. Small save records hold guild gold and boss reward claims. Display
 * classes cover members, gift requests and logs. GuildStatusInfo gathers the guild's show data,
 * member and log lists and per-module progress objects in one place. GuildMemberInfo fills itself
 * from one member's JSON object by parsing text into ints, enums and a DateTime. GuildStatusInfo
 * decides whether the player is in a guild from the show data's GuildID, where 0 means no guild.
 * GuildShowData is a flat record filled by its constructor.
 */
using LitJson;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using FensaVel;
using System;

namespace IxdeZo.Data
{
    public class SimpleGuildData
    {
        public int GuildLevel;
        public bool IsInGuild;
        public string GuildName;
        public int GuildIconID;
        public int HPTechLevel;
        public int DMGTechLevel;
        public float HPbonusValue;
        public float DMGbonusValue;
    }

    public class GuildCommonSaveData
    {
        public int MyGuildGold;
    }

    /// <summary>
    /// Both claim lists start empty rather than null, so callers can add entries without checking.
    /// </summary>
    public class GuildBossRewardSaveData
    {
        public bool GuildRankPrizeRecord;
        public List<RewardSaveData> BossTotalDamagePrizeRecordList = new List<RewardSaveData>();
        public List<RewardSaveData> BossKillPrizeRecordList = new List<RewardSaveData>();
    }

    /// <summary>
    /// One reward claim entry: the reward's ID and whether it has been collected.
    /// </summary>
    public class RewardSaveData
    {
        public bool IsGet;
        public int PriceId;
    }

    /// <summary>
    /// 自定义公会成员类 用于显示
    /// </summary>
    public class GuildMemberInfo:PvpSimpleInfo
    {
        /// <summary>
        /// 公会成员权限
        /// </summary>
        public GuildAuthor MemberAuthor;
        /// <summary>
        /// 离线时间
        /// </summary>
        public DateTime OffLineTime;
        /// <summary>
        /// 公会鼓舞伤害排名
        /// </summary>
        public int damageRank = 1;
        /// <summary>
        /// 成员公会boss伤害
        /// </summary>
        public int GuildBossDamage = 100;
        /// <summary>
        /// Every field arrives as JSON text and is converted here. int.Parse throws FormatException
        /// on text that is not a number, so one malformed field stops the whole member from being
        /// built.
        /// </summary>
        public GuildMemberInfo(JsonData eachmemberdata)
        {
            HeroUUID = eachmemberdata["HeroUUID"].ToString();
            FightPower = int.Parse(eachmemberdata["Power"].ToString());
            UserHeroName = eachmemberdata["Name"].ToString();
            // Enum.Parse accepts either a defined member name or numeric text, and this overload
            // matches case-sensitively.
            HeroType = (HeroType)Enum.Parse(typeof(HeroType), eachmemberdata["HeroType"].ToString());
            CurLevel = int.Parse(eachmemberdata["CurLevel"].ToString());
            CardType = int.Parse(eachmemberdata["CardType"].ToString());
            Privilege = int.Parse(eachmemberdata["Privilege"].ToString());
            upgradeLevel = int.Parse(eachmemberdata["UpgradeLevel"].ToString());
            RefreshGeniusSlot(eachmemberdata);
            MemberAuthor = (GuildAuthor)Enum.Parse(typeof(GuildAuthor), eachmemberdata["MemberAuthor"].ToString());
            // The offline time arrives as a timestamp string, which TimeHelper turns into a
            // DateTime.
            OffLineTime = TimeHelper.TimeStampToDateTime(eachmemberdata["OfflineTime"].ToString());
            // Replaces the initializer's 100. damageRank is not read from the JSON and keeps its
            // initial value of 1.
            GuildBossDamage = int.Parse(eachmemberdata["GuildBossDamage"].ToString());
        }
    }

    /// <summary>
    /// 天赋礼包请求数据 单条
    /// </summary>
    public class GeniusGiftRequestData
    {
        /// <summary>
        /// 请求ID
        /// </summary>
        public int RequestID;
        /// <summary>
        /// 天赋ID
        /// </summary>
        public int GeniusID;
        /// <summary>
        /// 请求当前收到数量
        /// </summary>
        public int CurNumber;
        /// <summary>
        /// 请求总共需要数量
        /// </summary>
        public int TotalNeedNumber;
        /// <summary>
        /// 请求者名字
        /// </summary>
        public string MemberName;
        /// <summary>
        /// 请求者UUID
        /// </summary>
        public string MemberUUID;
        /// <summary>
        /// 玩家今天剩余天赋礼包次数
        /// </summary>
        public int MyGiftTimeRemain;
    }

    /// <summary>
    /// 公会普通日志
    /// </summary>
    public class GuildCommonLogData
    {
        /// <summary>
        /// 名字
        /// </summary>
        public string Name;
        /// <summary>
        /// 行为
        /// </summary>
        public GuildCommonAction Action;
    }

    /// <summary>
    /// 公会捐赠日志
    /// </summary>
    public class GuildDonateLogData
    {
        /// <summary>
        /// 名字
        /// </summary>
        public string Name;
        /// <summary>
        /// 捐赠类型
        /// </summary>
        public int DonateLevel;
    }

    /// <summary>
    /// 用于承载服务器发来的各模块信息
    /// 存放各模块记录
    /// </summary>
    public class GuildStatusInfo
    {
        /// <summary>
        /// Stays false when the parameterless constructor is used. The full constructor sets it
        /// from GuildID.
        /// </summary>
        public bool IsInGuild;
        /// <summary>
        /// 当前自己所属公会的EXP
        /// </summary>
        public int CurrentGuildEXP;
        /// <summary>
        /// 所需EXP
        /// </summary>
        public int EXPNeeded;
        /// <summary>
        /// 公会长名字
        /// </summary>
        public string GuildLeaderName;
        /// <summary>
        /// 公会介绍
        /// </summary>
        public string GuildDes;
        /// <summary>
        /// 玩家自己的公会地位
        /// </summary>
        public GuildAuthor MyAuthor;
        /// <summary>
        /// 基本展示信息
        /// </summary>
        public GuildShowData BasicGuildData = new GuildShowData();
        /// <summary>
        /// 公会成员列表
        /// </summary>
        public List<GuildMemberInfo> GuildMemberList = new List<GuildMemberInfo>();
        /// <summary>
        /// 日志列表
        /// </summary>
        public List<GuildCommonLogData> GuildLogList = new List<GuildCommonLogData>();
        /// <summary>
        /// 捐赠每日进度
        /// </summary>
        public GuildDonateInfo DonateInfo = new GuildDonateInfo();
        /// <summary>
        ///天赋每日进度 
        /// </summary>
        public GuildGiftInfo GiftInfo = new GuildGiftInfo();
        /// <summary>
        /// 公会boss
        /// </summary>
        public GuildBossModuleInfo BossInfo = new GuildBossModuleInfo();
        /// <summary>
        /// 科技树
        /// </summary>
        public GuildTechInfo TechInfo = new GuildTechInfo();

        /// <summary>
        /// sd replaces the default BasicGuildData and techinfo replaces TechInfo. DonateInfo,
        /// GiftInfo and BossInfo keep their newly created defaults, and both lists start empty. A
        /// null sd throws when GuildID is read.
        /// </summary>
        public GuildStatusInfo(GuildShowData sd, int currentEXP, int needEXP, string leaderName, GuildAuthor myauthor, string des, GuildTechInfo techinfo)
        {
            BasicGuildData = sd;
            IsInGuild = true;
            // A GuildID of 0 means no guild. For example, show data with ID 0 gives IsInGuild
            // false even though every other field is still stored.
            if (sd.GuildID == 0)
            {
                IsInGuild = false;
            }
            CurrentGuildEXP = currentEXP;
            EXPNeeded = needEXP;
            GuildLeaderName = leaderName;
            MyAuthor = myauthor;
            GuildDes = des;
            GuildMemberList.Clear();
            GuildLogList.Clear();
            TechInfo = techinfo;
        }

        /// <summary>
        /// Leaves IsInGuild false and BasicGuildData as an empty GuildShowData with GuildLevel 0,
        /// so IsMaxLevel is false.
        /// </summary>
        public GuildStatusInfo()
        {   
        }

        /// <summary>
        /// 公会等级为10时，公会为满级
        /// </summary>
        public bool IsMaxLevel
        {
            get
            {
                // An exact comparison: level 9 gives false, level 10 gives true, and any other
                // value also gives false.
                return BasicGuildData.GuildLevel == 10;
            }
        }
    }

    public class GuildShowData
    {
        /// <summary>
        /// 公会名
        /// </summary>
        public string GuildName;
        /// <summary>
        /// 公会图标ID
        /// </summary>
        public int GuildIconID;
        /// <summary>
        /// 公会等级
        /// </summary>
        public int GuildLevel;
        /// <summary>
        /// 公会首领排名
        /// </summary>
        public int GuildRank;
        /// <summary>
        /// 公会总战力
        /// </summary>
        public int GuildTotalPower;
        /// <summary>
        /// 公会加入战力门槛
        /// </summary>
        public int EntryPowerNeeded;
        /// <summary>
        /// 公会加入条件
        /// </summary>
        public TermsOfEntry EntryTerm;
        /// <summary>
        /// 当前成员数量
        /// </summary>
        public int CurMemberCount;
        /// <summary>
        /// 当前最高成员数量
        /// </summary>
        public int CurMaxMember;
        /// <summary>
        /// 公会ID
        /// </summary>
        public int GuildID;

        /// <summary>
        /// Note the parameter mapping: totalPower fills GuildTotalPower and power fills
        /// EntryPowerNeeded. curmaxmember comes before entry in the parameter list.
        /// </summary>
        public GuildShowData(string name, int iconID, int level, int rank, int totalPower, int power, int membercount,int curmaxmember, TermsOfEntry entry, int ID)
        {
            GuildName = name;
            GuildIconID = iconID;
            GuildLevel = level;
            GuildRank = rank;
            GuildTotalPower = totalPower;
            EntryPowerNeeded = power;
            CurMemberCount = membercount;
            EntryTerm = entry;
            CurMaxMember = curmaxmember;
            GuildID = ID;
        }

        /// <summary>
        /// Leaves the numbers at 0, the name null and EntryTerm at its enum default. GuildID 0
        /// reads as not in a guild if this is passed to GuildStatusInfo.
        /// </summary>
        public GuildShowData()
        {
        }
    }
}
