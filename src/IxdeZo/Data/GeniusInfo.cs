/*
 * GeniusInfo models one talent. It is built either from a table row (GeniusData) or from a player
 * save (GeniusSaveData); the save path copies the matching table-built entry in
 * GeniusManager.AllGeniusList, so that list must be filled first. CurrentLevel drives the bonus
 * value, fight power, fragment cost and unlock state. Unlock and LevelUp spend the current hero's
 * fragments, change the level and save hero data, and LevelUp also casts events. Small
 * serializable row classes follow.
 */
using IxdeZo.Data;
using IxdeZo.DataInterface;
using IxdeZo.Modules.ItemContent;
using IxdeZo.Net;
using IxdeZo.TableData;
using IxdeZo.Utilities;
using IxdeZo.Utilities.UI;
using PlayFab;
using PlayFab.ClientModels;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp]
    public class GeniusInfo : IGeniusData
    {
        public GeniusInfo(GeniusData geData)
        {
            SourceList = new List<GeniusSourceType>();
            Name = geData.NameString;
            Id = geData.ID;
            // Enum.Parse is case-sensitive here and throws if the table's NameType or
            // GeniusOccupationType text is not an enum member name.
            TheGeniusType = (GeniusType)Enum.Parse(typeof(GeniusType), geData.NameType);
            GeniusOccupationType = (GeniusOccupationType)Enum.Parse(typeof(GeniusOccupationType), geData.GeniusOccupationType);
            BonusBaseValue = geData.EffectValue;
            BonusDeltaValue = geData.DevelopValue;
            QualityLevel = geData.QualityLevel;
            InitLevel = geData.InitLevel;
            GeniusBaseDes = geData.EffectString;
            GoldPrice = geData.GoldPrice;
            DiamondPrice = geData.DiamondPrice;
            ChangeFragNum = geData.ChangeFragNum;
            Weight = geData.Weight;
            CommonDescribe = geData.CommonDescribe;
            FirstOccurStage = geData.FirstOccurStage;
            SourcesString = geData.SourcesString;
            SourceList.Clear();

            RequestNum = geData.RequestNum;
            GiftNum = geData.GiftNum;
            GuildGoldGet = geData.GuildGoldGet;

            // Each comma-separated piece must be a GeniusSourceType name, or Enum.Parse throws and
            // the constructor fails.
            var sources = SourcesString.Split(',');
            foreach (var sou in sources)
            {
                SourceList.Add((GeniusSourceType)Enum.Parse(typeof(GeniusSourceType), sou));
            }
        }

        public GeniusInfo(GeniusSaveData geSaveData)
        {
            SourceList = new List<GeniusSourceType>();

            // Precondition: a table entry with this ID must exist, since Find returns null
            // otherwise and the next line throws.
            var refGeInfo = Singleton<GeniusManager>.Instance.AllGeniusList.Find(geInfo => geInfo.Id == geSaveData.ID);

            Name = refGeInfo.Name;
            Id = refGeInfo.Id;

            BonusBaseValue = refGeInfo.BonusBaseValue;
            BonusDeltaValue = refGeInfo.BonusDeltaValue;

            TheGeniusType = refGeInfo.TheGeniusType;

            QualityLevel = refGeInfo.QualityLevel;
            InitLevel = refGeInfo.InitLevel;
            GeniusBaseDes = refGeInfo.GeniusBaseDes;

            GoldPrice = refGeInfo.GoldPrice;
            DiamondPrice = refGeInfo.DiamondPrice;
            ChangeFragNum = refGeInfo.ChangeFragNum;
            Weight = refGeInfo.Weight;
            CommonDescribe = refGeInfo.CommonDescribe;
            FirstOccurStage = refGeInfo.FirstOccurStage;
            SourcesString = refGeInfo.SourcesString;
            // This replaces the list created above with the table entry's own list, so both
            // objects share one SourceList.
            SourceList = refGeInfo.SourceList;

            RequestNum = refGeInfo.RequestNum;
            GiftNum = refGeInfo.GiftNum;
            GuildGoldGet = refGeInfo.GuildGoldGet;

            GeniusOccupationType = refGeInfo.GeniusOccupationType;

            // Only the level and equip flag come from the save; IsUnlocked is derived from
            // CurrentLevel, so the saved IsUnlocked value is not read.
            CurrentLevel = geSaveData.CurLevel;
            isEquiped = geSaveData.IsEquiped;
        }

        public GeniusType GeniusType
        {
            get { return TheGeniusType; }
        }

        public string GeniusName
        {
            get { return Name; }
        }

        public float GeniusValue
        {
            get { return BonusFinalValue; }
        }

        public string Name { get; private set; }

        public int Id { get; private set; }

        public GeniusOccupationType GeniusOccupationType { get; private set; }

        public string GeniusBaseDes { get; private set; }

        public string GeniusDisplayDes
        {
            get
            {
                // The "0%" format multiplies by 100, so a final value of 0.1 gives "20%" for
                // #value1# and "30%" for #value2#.
                if (TheGeniusType == GeniusType.MagicGuardConvert || TheGeniusType == GeniusType.PhysicalDefenceConvert)
                {
                    var des = GeniusBaseDes.Replace("#value1#", (BonusFinalValue * 2).ToString("0%"));
                    return des.Replace("#value2#", (BonusFinalValue * 3).ToString("0%"));
                }
                else if (TheGeniusType == GeniusType.MasterCollect)
                {
                    // MasterCollect shows the raw number with one decimal, so 1.5 gives "1.5"
                    // rather than a percentage.
                    return GeniusBaseDes.Replace("#value#", BonusFinalValue.ToString("0.0"));
                }
                return GeniusBaseDes.Replace("#value#", BonusFinalValue.ToString("0%"));
            }
        }

        public GeniusType TheGeniusType { get; private set; }

        public int GeniusFightPower
        {
            get
            {
                // A locked talent (level 0) yields 0. QualityLevel must be a key in
                // GeniusFightPowerDic, or the lookup throws.
                return CurrentLevel * Singleton<GeniusManager>.Instance.GeniusFightPowerDic[QualityLevel];
            }
        }

        public float BonusBaseValue { get; private set; }

        public float BonusDeltaValue { get; private set; }

        public int QualityLevel { get; private set; }

        public int InitLevel { get; private set; }

        public int GoldPrice { get; private set; }

        public int DiamondPrice { get; private set; }

        public int ChangeFragNum { get; private set; }

        public int Weight { get; private set; }

        public string CommonDescribe { get; private set; }

        public int FirstOccurStage { get; private set; }

        public string SourcesString;
        public int RequestNum;
        public int GiftNum;
        public int GuildGoldGet;
        public List<GeniusSourceType> SourceList;

        public GeniusSaveData GetSaveData()
        {
            return new GeniusSaveData() { ID = Id, CurLevel = CurrentLevel, IsEquiped = isEquiped, IsUnlocked = IsUnlocked };
        }

        public GeniusInfo GetCopy()
        {
            // MemberwiseClone is shallow, so the copy shares SourceList with this object.
            return MemberwiseClone() as GeniusInfo;
        }

        public int CurrentLevel { get; private set; }

        public bool IsUnlocked
        {
            get { return CurrentLevel > 0; }
        }

        private bool isEquiped;
        public bool IsEquiped
        {
            get { return isEquiped; }
            set { isEquiped = value; }
        }

        public float BonusFinalValue
        {
            // Linear growth from level 1: base 0.1, delta 0.02 and level 3 give 0.1 + 2 × 0.02 =
            // 0.14. At level 0 the result is base minus delta.
            get { return BonusBaseValue + (CurrentLevel - 1) * BonusDeltaValue; }
        }

        public int unlockNextLevelHonour
        {
            get
            {
                // Returns -1 as a marker once the talent is at its quality's maximum level.
                if (CurrentLevel == Singleton<GeniusManager>.Instance.GetGeniusMaxLevel(QualityLevel)) return -1;

                // Unlocking jumps straight to InitLevel, so the cost sums every step below it;
                // InitLevel 2 costs upgrade(0) + upgrade(1).
                if (CurrentLevel == 0)
                {
                    var needHonour = 0;

                    for (var i = 0; i < InitLevel; i++)
                    {
                        needHonour += Singleton<GeniusManager>.Instance.GetGeniusUpgradeNum(QualityLevel, i);
                    }

                    return needHonour;
                }

                // Otherwise the cost is that of the single step up from the current level.
                return Singleton<GeniusManager>.Instance.GetGeniusUpgradeNum(QualityLevel, CurrentLevel);
            }
        }

        public bool ReachMaxLevel
        {
            get { return CurrentLevel >= Singleton<GeniusManager>.Instance.GetGeniusMaxLevel(QualityLevel); }
        }

        public bool IsLevelUpAvailable
        {
            // At max level the cost is -1, so the fragment comparison passes on its own; the
            // ReachMaxLevel check is what blocks it. GeniusFragList is indexed by talent Id.
            get { return User.Me.CurHero.GeniusFragList[Id] >= unlockNextLevelHonour && !ReachMaxLevel; }
        }

        public void Unlock()
        {
            // The cost must be read before CurrentLevel changes, because unlockNextLevelHonour
            // depends on the level.
            User.Me.CurHero.ExpendGeniusFrag(Id, unlockNextLevelHonour);
            CurrentLevel = InitLevel;
            User.Me.CurHero.SaveGeniusData();

            MonoSingleton<ServerManager>.Instance.UserBehavior("解锁天赋", "天赋ID:" + Id);
        }

        public void LevelUp()
        {
            // The fragments are spent using the cost for the current level, so this call must come
            // before the increment below.
            User.Me.CurHero.ExpendGeniusFrag(Id, unlockNextLevelHonour);
            CurrentLevel++;
            // The events are cast after the increment, so listeners see the new level. The task
            // event passes GeniusManager's task data, not this talent.
            Singleton<MessageManager>.Instance.CastEvent("Data", this, this, "GeniusLevelUp");
            Singleton<MessageManager>.Instance.CastEvent("Data", null, Singleton<GeniusManager>.Instance.GetTaskData(), "Task_GeniusLevelUp");

            Singleton<MessageManager>.Instance.CastEvent("TotalPower", "Genius");

            User.Me.CurHero.SaveGeniusData();

            MonoSingleton<ServerManager>.Instance.UserBehavior("升级天赋", "天赋ID:" + Id + " 升级后等级:" + CurrentLevel);
        }

        /// <summary>
        /// Raises the level without spending fragments, casting events or saving, unlike LevelUp.
        /// </summary>
        public void AddCurrentLevelForShow()
        {
            CurrentLevel++;
        }

        /// <summary>
        /// Sets the level directly with no bounds check, cost or save.
        /// </summary>
        public void SetCurrentLevel(int level)
        {
            CurrentLevel = level;
        }
    }

    [Serializable]
    public class GeniusUpgradeData
    {
        public int Level;
        public int Quality;
        public int FragNeed;
    }

    [Serializable]
    public class ChestGenuisInfo
    {
        public int GeniusID;
        public int Num;

        public ChestGenuisInfo(int id, int num)
        {
            GeniusID = id;
            Num = num;
        }

        /// <summary>
        /// The parameterless constructor lets serializers create the object before they fill in its
        /// fields.
        /// </summary>
        public ChestGenuisInfo()
        {
        }
    }

    [Serializable]
    public class GeniusPowerData
    {
        public int QualityLevel;
        public int Value;
    }
}
