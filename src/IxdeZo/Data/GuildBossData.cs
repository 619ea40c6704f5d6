/*
 * Holds one guild boss config row and turns it into a runtime description that can build the boss
 * monster. GuildBossInfo copies each field from a GuildBossData row and parses FashionData from a
 * '#'-separated string into a map keyed by FashionPos. GetGuildBoss looks the boss up by BOSSID in
 * MonsterManager's list. It then enlarges the result, adds the UltraID skill and sets it to
 * BOSSLevel.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    #region 配置数据
    

    /// <summary>
    /// Each reward slot is a type, value and id triple, numbered 1 to 3.
    /// </summary>
    [Serializable]
    public class GuildBossData
    {
        public int LevelID;
        public int BOSSID;              //BOSS
        public int BOSSLevel;              //BOSS
        public string PrizeType1;//奖励类型
        public int PrizeValue1;//奖励数量
        public int PrizeID1;//奖励ID
        public string PrizeType2;//奖励类型
        public int PrizeValue2;//奖励数量
        public int PrizeID2;//奖励ID
        public string PrizeType3;//奖励类型
        public int PrizeValue3;//奖励数量
        public int PrizeID3;//奖励ID
        public string FashionData;      //BOSS战服饰
        public int UltraID;             //BOSS技能
    }
    #endregion

    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class GuildBossInfo
    {
        public int LevelID { get; private set; }
        public int BOSSID { get; private set; }
        public int BOSSLevel { get; private set; }
        public string PrizeType1 { get; private set; }
        public int PrizeValue1 { get; private set; }
        public int PrizeID1 { get; private set; }
        public string PrizeType2 { get; private set; }
        public int PrizeValue2 { get; private set; }
        public int PrizeID2 { get; private set; }
        public string PrizeType3 { get; private set; }
        public int PrizeValue3 { get; private set; }
        public int PrizeID3 { get; private set; }
        /// <summary>
        /// Keys start at FashionPos 1 and follow the order of the entries in the config string.
        /// </summary>
        public Dictionary<FashionPos, int> FashionData;
        public int UltraID { get; private set; }

        public GuildBossInfo(GuildBossData data)
        {
            FashionData = new Dictionary<FashionPos, int>();
            LevelID = data.LevelID;
            BOSSLevel = data.BOSSLevel;
            BOSSID = data.BOSSID;
            PrizeID1 = data.PrizeID1;
            PrizeType1 = data.PrizeType1;
            PrizeValue1 = data.PrizeValue1;
            PrizeID2 = data.PrizeID2;
            PrizeType2 = data.PrizeType2;
            PrizeValue2 = data.PrizeValue2;
            PrizeID3 = data.PrizeID3;
            PrizeType3 = data.PrizeType3;
            PrizeValue3 = data.PrizeValue3;
            UltraID = data.UltraID;
            // "3#0#12" maps position 1 to 3, 2 to 0 and 3 to 12. int.Parse throws if any part is
            // not an integer, and an empty string yields one empty part.
            string[] tempFashionData = data.FashionData.Split(new char[] { '#' });
            for (int i = 0; i < tempFashionData.Length; i++)
            {
                FashionData.Add((FashionPos)(i + 1), int.Parse(tempFashionData[i]));
            }
        }

        public MonsterInfo GetGuildBoss()
        {
            // BOSSID must exist in MonsterList; Find returns null when nothing matches, and
            // GetCopy is then called on it.
            var monsterData = Singleton<MonsterManager>.Instance.MonsterList.Find(m => m.ID == BOSSID).GetCopy();

            monsterData.SetBossScale(2f);
            monsterData.AddMSkill(UltraID);
            monsterData.SetLevel(BOSSLevel);
            return monsterData;
        }
    }
}
