/*
 * PvP-facing hero data built either from a server JSON object or from values already parsed by
 * PvpManager. It stores a raw upgrade level from which the displayed upgrade, reborn and total
 * levels are derived. Its Refresh methods replace genius, fashion, pet and guild data from further
 * JSON sections when an opponent's details are loaded.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    public class PvpSimpleInfo : HeroInfo
    {
        public int CardType;
        public int Privilege;
        /// <summary>
        /// Stays null until RefreshPetData runs, so CurrentPetSlot returns null before then.
        /// </summary>
        private Dictionary<int, PetInfo> currentPetSlot;
        /// <summary>
        /// Raw combined level from which UpgradeLevel, RebornLevel and TotalLevel are derived.
        /// </summary>
        protected int upgradeLevel;

        /// <summary>
        /// Every key is read unconditionally, including CardType, Privilege and UpgradeLevel, which
        /// PvpManager's own parser treats as optional.
        /// </summary>
        public PvpSimpleInfo(JsonData data)
        {
            HeroUUID = data["HeroUUID"].ToString();
            FightPower = int.Parse(data["Power"].ToString());
            UserHeroName = data["Name"].ToString();
            this.HeroType = (HeroType)Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
            CurLevel = int.Parse(data["CurLevel"].ToString());
            CurrentPvpRank = int.Parse(data["PvpRank"].ToString());
            CardType = int.Parse(data["CardType"].ToString());
            Privilege = int.Parse(data["Privilege"].ToString());
            upgradeLevel = int.Parse(data["UpgradeLevel"].ToString());
            CurMaxStage = int.Parse(data["CurMaxStage"].ToString());
            BonusScore = int.Parse(data["BonusScore"].ToString());
        }

        public PvpSimpleInfo(string uuId, int fightPower, string name, HeroType heroType, int curLevel, int pvpRank, int cardType, int privilege, int upgradeLevel, int curMaxStage, int bonusScore)
        {
            HeroUUID = uuId;
            FightPower = fightPower;
            UserHeroName = name;
            this.HeroType = heroType;
            CurLevel = curLevel;
            CurrentPvpRank = pvpRank;
            CardType = cardType;
            Privilege = privilege;
            this.upgradeLevel = upgradeLevel;
            CurMaxStage = curMaxStage;
            BonusScore = bonusScore;
        }

        public PvpSimpleInfo()
        {
        }

        public int FightPower { get; set; }

        public override Dictionary<int, PetInfo> CurrentPetSlot
        {
            get
            {
                return currentPetSlot;
            }
        }

        public override int UpgradeLevel
        {
            get
            {
                // Half the raw level rounded up. Example: a raw 5 gives 2 + 1 = 3, and a raw 4
                // gives 2.
                return this.upgradeLevel / 2 + this.upgradeLevel % 2;
            }
        }

        public int RebornLevel
        {
            get
            {
                // Half the raw level rounded down. Example: a raw 5 gives 2, so with UpgradeLevel
                // 3 the two split the total.
                return this.upgradeLevel / 2;
            }
        }

        public int TotalLevel
        {
            get
            {
                return this.upgradeLevel;
            }
        }

        public override ObscuredInt CurMaxStage
        {
            get
            {
                return curMaxStage;
            }
            set
            {
                curMaxStage = value;
            }
        }

        public void RefreshDetail(int curStage, int pvpRank, int Bonus)
        {
            CurMaxStage = curStage;
            CurrentPvpRank = pvpRank;
            BonusScore = Bonus;
        }

        public void RefreshGeniusSlot(JsonData data)
        {
            // The genius list is rebuilt from scratch; with no "GeniusData" entries it ends up
            // empty.
            GeniusList.Clear();
            var geniusSaveList = ServerDataHelper.LoadServerDataList<GeniusSaveData>(data, "GeniusData");
            if (geniusSaveList != null && geniusSaveList.Count > 0)
                geniusSaveList.ForEach(geSaveData => GeniusList.Add(new GeniusInfo(geSaveData)));
            GeniusSlotInfo.Clear();
            // Slots 1 to 6 are always recreated as empty first, so the dictionary has exactly six
            // keys whatever the saved data holds.
            for (var slotId = 1; slotId <= 6; ++slotId)
                GeniusSlotInfo.Add(slotId, null);
            var slotSaveList = ServerDataHelper.LoadServerDataList<GeniusSlotSaveData>(data, "GeniusSlotData");
            if (slotSaveList != null && slotSaveList.Count > 0)
            {
                foreach (var item in slotSaveList)
                {
                    var slotData = item;
                    // Saved entries for slot IDs outside 1 to 6 are dropped. An entry whose genius
                    // ID is not in GeniusList makes Find return null, which leaves that slot
                    // empty.
                    if (GeniusSlotInfo.ContainsKey(slotData.SlotID))
                        GeniusSlotInfo[slotData.SlotID] = GeniusList.Find(t => t.Id == slotData.GeniusID);
                }
            }
        }

        public void RefreshFashionData(JsonData data)
        {
            BodyFashionList.Clear();
            // All six positions are pre-set to null so each one exists as a key before
            // LoadFashionData fills whichever appear in the saved data.
            BodyFashionList.Add(FashionPos.Belt, null);
            BodyFashionList.Add(FashionPos.Bracer, null);
            BodyFashionList.Add(FashionPos.Helmet, null);
            BodyFashionList.Add(FashionPos.Mask, null);
            BodyFashionList.Add(FashionPos.Weapon, null);
            BodyFashionList.Add(FashionPos.Wing, null);
            var fashionSaveList = ServerDataHelper.LoadServerDataList<FashionSaveData>(data, "FashionData");
            LoadFashionData(null, fashionSaveList);
        }

        public void RefreshPetData(JsonData data)
        {
            var petSlotData = data["HeroPetSlotData"];
            var tempList = new List<PetInfo>();
            var petSaveList = JsonHelper.JsonToClasses<PetSaveData>(petSlotData.ToString());
            // A fresh PetInfo is made for every pet in local data, so resolving saved state never
            // changes the shared LocalData entries.
            MonoSingleton<LocalData>.Instance.AllPetData.ForEach(t => tempList.Add(new PetInfo(t)));
            // The dictionary is created once and then cleared on each call, so callers that hold
            // CurrentPetSlot see the new contents.
            if (currentPetSlot == null)
                currentPetSlot = new Dictionary<int, PetInfo>();
            currentPetSlot.Clear();
            // Slots are numbered from 1 in the order of the saved list; three saved pets fill
            // slots 1, 2 and 3.
            var slotIndex = 1;
            foreach (var item in petSaveList)
            {
                var petSave = item;
                var petInfo = tempList.Find(t => t.PetID == petSave.PetId);
                petInfo.ResolveData(petSave);
                currentPetSlot.Add(slotIndex, petInfo);
                ++slotIndex;
            }
        }

        public void RefreshGuildData(JsonData data)
        {
            var guildData = data["GuildData"];
            if (MySimpleGuildData == null)
                MySimpleGuildData = new SimpleGuildData();
            MySimpleGuildData.IsInGuild = bool.Parse(guildData["IsInGuild"].ToString());
            // Icon, level and name are written only when the hero is in a guild, so for a hero
            // outside a guild they keep whatever values a previous call left.
            if (MySimpleGuildData.IsInGuild)
            {
                MySimpleGuildData.GuildIconID = int.Parse(guildData["GuildIconID"].ToString());
                MySimpleGuildData.GuildLevel = int.Parse(guildData["GuildLevel"].ToString());
                MySimpleGuildData.GuildName = guildData["GuildName"].ToString();
                MySimpleGuildData.IsInGuild = bool.Parse(guildData["IsInGuild"].ToString());
            }
        }
    }
}
