/*
 * Represents an opponent hero in PvP, built from a local hero template and then filled from the
 * server's hero payload. RefreshPVPData parses level, genius, attribute, equipment, skill, refine,
 * fashion, artifact, dungeon, pet, guild and jewel data into the inherited HeroInfo collections
 * and its own pet and jewel lists, then recomputes final attributes. The overrides expose that
 * data to combat: only selected skills, jewels counted by id, copies of super-jewel skills, and
 * stats raised by guild bonuses. The role reports itself as a monster named with a PVPEnemy_
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson;
using CodeStage.AntiCheat.ObscuredTypes;

using IxdeZo.DataInterface;

namespace IxdeZo.Data
{
    /// <summary>
    /// Built by InvadeDataManager from a copy of the template for the opponent's HeroType; its PvP
    /// fields stay at their defaults until RefreshPVPData runs.
    /// </summary>
    public class InvadeHeroInfo : HeroInfo
    {
        //我的宠物list
        List<IPetData> _myPetList = null;
        //我的宝石列表
        private List<JewelBaseInfo> _myJewelList = new List<JewelBaseInfo>();
        //防守方公会奖励参数
        public float GuildDamageValue;
        /// <summary>
        /// Guild bonus fractions from GuildData; UpdateFinalAttribute multiplies stats by one plus
        /// each.
        /// </summary>
        public float GuildHpValue;

        /// <summary>
        /// Raw upgrade level from the server; UpgradeLevel halves it rounding up and TotalLevel
        /// returns it unchanged.
        /// </summary>
        protected int upgradeLevel;

        //用户基本数据 主要用于pvp
        public InvadeHeroInfo(HeroInfo baseHero)
                :base()
        {
            // Only growth, ID, hero name and type come from the template; everything else is
            // loaded from server data later.
            attriGrowth = baseHero.AttriGrowth;
            ID = baseHero.ID;
            HeroName = baseHero.HeroName;
            HeroType = baseHero.HeroType;
            this.InitClassData();
        }

        public override List<IPetData> MyPetList
        {
            // Null until the first RefreshPVPData call creates it.
            get { return _myPetList; }
        }

        /// <summary>
        ///从服务器得到的数据
        /// </summary>
        public void RefreshPVPData(JsonData data)
        {
            HeroUUID = data["HeroUUID"].ToString();

            CurLevel = int.Parse(data["CurLevel"].ToString());
            UserHeroName = data["Name"].ToString();
            HeroType = (HeroType)Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
            upgradeLevel = int.Parse(data["UpgradeLevel"].ToString());

            // Power is the only optional key in this method; every other key read below is indexed
            // directly.
            if(((System.Collections.IDictionary)data).Contains("Power"))
            {
                TotalPower = int.Parse(data["Power"].ToString());
            }
            #region GeData

            // Slots 1 to 6 are seeded with null so the indexer assignment below can fill them and
            // unfilled slots read as empty.
            GeniusList.Clear();
            GeniusSlotInfo.Clear();
            for (int si = 1; si <= 6; si++)
            {
                GeniusSlotInfo.Add(si, null);
            }

            JsonData GeData = data["GeniusData"];
            List<GeniusSaveData> GeniusSaveDataList = ServerDataHelper.LoadServerDataList<GeniusSaveData>(GeData, "GeniusData");
            if (GeniusSaveDataList != null && GeniusSaveDataList.Count > 0)
            {
                GeniusSaveDataList.ForEach(geSaveData => GeniusList.Add(new GeniusInfo(geSaveData)));
            }

            List<GeniusSlotSaveData> GeniusSlotSaveDataList = ServerDataHelper.LoadServerDataList<GeniusSlotSaveData>(GeData, "GeniusSlotData");
            if (GeniusSlotSaveDataList != null && GeniusSlotSaveDataList.Count > 0)
            {
                foreach (var item in GeniusSlotSaveDataList)
                {
                    // Slot ID 0 is skipped; a slot whose GeniusID matches no loaded genius gets
                    // null from Find.
                    if (item.SlotID == 0)
                    {
                        continue;
                    }
                    GeniusSlotInfo[item.SlotID] = GeniusList.Find(t => t.Id == item.GeniusID);
                }
            }

            #endregion

            // Base attributes go straight into userBaseFLAttribute; UpdateFinalAttribute at the
            // end turns them into final stats.
            JsonData attriData = data["AttriData"];
            this.userBaseFLAttribute.Strength = float.Parse(attriData["Strength"].ToString());
            this.userBaseFLAttribute.Spirit = float.Parse(attriData["Spirit"].ToString());
            this.userBaseFLAttribute.Intelligence = float.Parse(attriData["Intelligence"].ToString());
            this.userBaseFLAttribute.Agility= float.Parse(attriData["Agility"].ToString());
            this.userBaseFLAttribute.Stamina = float.Parse(attriData["Stamina"].ToString());
            this.userBaseFLAttribute.Luck = float.Parse(attriData["Luck"].ToString());

            #region EquipData
            // EquipedList is not cleared first, so positions the server does not send keep what
            // they held; each sent item replaces its position's entry.
            List<EquipSaveData> equipSaveDataList = ServerDataHelper.LoadServerDataList<EquipSaveData>(data, "EquipData");
            if (equipSaveDataList != null && equipSaveDataList.Count > 0)
            {
                foreach (EquipSaveData curEquipSaveData in equipSaveDataList)
                {
                    EquipInfo curEInfo = new EquipInfo(curEquipSaveData,this);
                    this.EquipedList[curEInfo.EquipPosition] = curEInfo;
                }
            }
            #endregion

            #region SkillData
            SkillList.Clear();
            JsonData skillData = data["SkillData"];

            List<SkillSaveData> skillSaveDataList = ServerDataHelper.LoadServerDataList<SkillSaveData>(skillData, "SkillData");
            List<SkillSlotSaveData> skillSlotSaveDataList = ServerDataHelper.LoadServerDataList<SkillSlotSaveData>(skillData, "SkillSlotData");
            LoadSkillData(skillSaveDataList, skillSlotSaveDataList);
            #endregion

            PosRefineData.Clear();
            JsonData refineData = data["RefineData"];
            // LitJson's SetJsonType leaves an array as it is and replaces any other value with an
            // empty array, so Count is valid and the loop simply does not run.
            refineData.SetJsonType(JsonType.Array);
            for (int reI = 0; reI < refineData.Count; reI++)
            {
                JsonData dataSet = refineData[reI];
                RefineAttriSaveData curSetValue = new RefineAttriSaveData();
                curSetValue.Position = dataSet["Position"].ToString();
                curSetValue.CurrentLevel = int.Parse(dataSet["CurrentLevel"].ToString());
                curSetValue.CurrentRank = int.Parse(dataSet["CurrentRank"].ToString());

                // Position is parsed into EquipPos by name, so the text must match an enum member.
                EquipPos _Position = (EquipPos)Enum.Parse(typeof(EquipPos), curSetValue.Position);
                PosRefineData.Add(_Position, new RefineInfo(curSetValue));
            }

            List<FashionSaveData> fashionSaveDataList = ServerDataHelper.LoadServerDataList<FashionSaveData>(data, "FashionData");
            LoadFashionData(null, fashionSaveDataList);

            ArtifactList.Clear();
            JsonData artifactData = data["ArtifactData"];
            ArtifactList.Clear();
            artifactData.SetJsonType(JsonType.Array);
            for (int rei = 0; rei < artifactData.Count; rei++)
            {
                JsonData curSaveData = artifactData[rei];
                ArtifactSaveData curLocalSave = new ArtifactSaveData();
                curLocalSave.Id = int.Parse(curSaveData["ArtifactId"].ToString());
                curLocalSave.Level = int.Parse(curSaveData["ArtifactLevel"].ToString());
                curLocalSave.IsActivateAttri1 = bool.Parse(curSaveData["IsActivateAttri1"].ToString());
                curLocalSave.IsActivateAttri2 = bool.Parse(curSaveData["IsActivateAttri2"].ToString());
                curLocalSave.IsActivateAttri3 = bool.Parse(curSaveData["IsActivateAttri3"].ToString());
                curLocalSave.IsActivateAttri4 = bool.Parse(curSaveData["IsActivateAttri4"].ToString());
                ArtifactInfo curInfo = new ArtifactInfo(curLocalSave);

                curInfo.SetOwner(this);
                ArtifactList.Add(curInfo);
            }
            // Every known dungeon starts at pass value 1 and each server row overwrites its own
            // dungeon: rows for dungeon 3 with PassStageId 5 leave 3 at 5 and all others at 1.
            DungeonPassList.Clear();
            foreach (var item in Singleton<DungeonManager>.Instance.AllDungeonList.Keys)
            {
                this.DungeonPassList.Add(item, 1);
            }
            JsonData dungeonData = data["HeroDungeonData"];
            dungeonData.SetJsonType(JsonType.Array);
            for (int reI = 0; reI < dungeonData.Count; reI++)
            {
                JsonData curSaveData = dungeonData[reI];
                int curDId = int.Parse(curSaveData["DungeonId"].ToString());
                int curPassStage = int.Parse(curSaveData["PassStageId"].ToString());
                DungeonPassList[curDId] = curPassStage;
            }

            #region PetData
            JsonData tmpJson = data["HeroPetSlotData"];
            if (_myPetList == null)
            {
                _myPetList = new List<IPetData>();
            }
            // A fresh PetInfo is built for every local pet definition; each saved pet takes the
            // one with the matching PetId, applies its saved data and joins _myPetList in save
            // order.
            List<PetInfo> tempList = new List<PetInfo>();
            List<PetSaveData> saveData = JsonHelper.JsonToClasses<PetSaveData>(tmpJson.ToString());
            _myPetList.Clear();
            LocalData.Instance.AllPetData.ForEach(t =>
            {
                tempList.Add(new PetInfo(t));
            });
            foreach (PetSaveData item in saveData)
            {
                PetInfo curInfo = tempList.Find(t => t.PetID == item.PetId);
                curInfo.ResolveData(item);
                _myPetList.Add(curInfo);
            }
            #endregion

            #region GuildData
            JsonData guildData = data["GuildData"];
            // Parsed before UpdateFinalAttribute runs, since that method reads both bonuses.
            GuildHpValue = float.Parse(guildData["HPbonusValue"].ToString());
            GuildDamageValue = float.Parse(guildData["DMGbonusValue"].ToString());
            #endregion

            #region JewelData
            JsonData jewelData = data["JewelData"];
            List<EquipJewelSaveData> loadedJewelData = JsonHelper.JsonToClasses<EquipJewelSaveData>(jewelData.ToString());
            if(loadedJewelData != null)
            {
                // The list is cleared only when the jewel data parses; a null result leaves the
                // previous jewels.
                _myJewelList.Clear();
                foreach (var eachEquipJewel in loadedJewelData)
                {
                    EquipPos curPos = (EquipPos)Enum.Parse(typeof(EquipPos), eachEquipJewel.EquipPos);
                    string jewelString = eachEquipJewel.JewelIDs;
                    // JewelIDs holds a JSON object mapping slots to jewel IDs; empty slots are
                    // skipped and each ID is looked up in JewelManager.AllJewelList and given
                    // _myJewelList through EquipJewel, the list MyJewelList and MyJewelSkillList
                    // read.
                    JsonData jd = JsonHelper.Deserialize<JsonData>(jewelString);
                    if (jd != null)
                    {
                        foreach (KeyValuePair<string, JsonData> slot in (System.Collections.IEnumerable)jd)
                        {
                            if (string.IsNullOrEmpty(slot.Value.ToString()))
                                continue;
                            int jewelId = int.Parse(slot.Value.ToString());
                            {
                                //宝石匹配(ID存储的)
                                JewelBaseInfo _ji = Singleton<JewelManager>.Instance.AllJewelList[jewelId];
                                _ji.EquipJewel(_myJewelList);
                            }
                        }
                    }
                }
            }

            #endregion

            //需要从hero中带一下数据
            UpdateFinalAttribute();

            // The opponent's own PvP score and record, read from the same payload.
            BonusScore = int.Parse(data["BonusScore"].ToString());
            WinCount = int.Parse(data["WinCount"].ToString());
            LoseCount = int.Parse(data["LoseCount"].ToString());
        }

        public override void UpdateFinalAttribute()
        {
            // Recomputes attributes first, then scales HP by 1 + GuildHpValue and both attacks by
            // 1 + GuildDamageValue; HP 1000 with GuildHpValue 0.2 becomes 1200.
            this.UpdateUniversalData();

            //公会加成
            this.finalAttribute.HP *= 1 + GuildHpValue;
            this.finalAttribute.PhyAttack *= 1 + GuildDamageValue;
            this.finalAttribute.MagAttack *= 1 + GuildDamageValue;
        }

        public override string RoleName
        {
            // The name is the PVPEnemy_ prefix followed by the HeroType enum member's name.
            get { return "PVPEnemy_" + HeroType.ToString(); }
        }

        public override RoleTypeEnum RoleType
        {
            // The opponent is reported to combat as a monster role.
            get { return RoleTypeEnum.Monster; }
        }

        public override List<ISkillData> MySkillList
        {
            get 
            {
                // The list is built only while empty; once filled, later calls return it without
                // rereading SkillList. Selected skills keep the order they have in SkillList.
                if (_mySkillList.Count == 0)
                {
                    _mySkillList.Clear();
                    SkillList.FindAll(t => t.IsSelect == true).ForEach(SInfo =>//约定服务端发来的List是有序的， 
                    {
                        _mySkillList.Add(SInfo);//将选中的技能装入MySkillList
                    });
                    return _mySkillList;
                }
                return _mySkillList;
            }
        }

        /// <summary>
        /// Halves upgradeLevel rounding up: 5 gives 2 + 1 = 3, and 4 gives 2 + 0 = 2.
        /// </summary>
        public override int UpgradeLevel { get { return upgradeLevel/2 + upgradeLevel%2; } }
        public int TotalLevel { get { return upgradeLevel; } }

        //我的宝石列表
        public override Dictionary<ObscuredInt, ObscuredInt> MyJewelList
        {
            get
            {
                //新的规则， 宝石的装配信息保持在宝石服务器数据的jewels项中
                Dictionary<ObscuredInt, ObscuredInt> equipedJewels = new Dictionary<ObscuredInt, ObscuredInt>();
                // Counts equipped jewels per Id into a dictionary built fresh on each read: two
                // jewels with Id 7 and one with Id 9 give 7 → 2 and 9 → 1.
                foreach (JewelBaseInfo jedd in _myJewelList)
                {
                    if(equipedJewels.ContainsKey(jedd.Id))
                    {
                        equipedJewels[jedd.Id] ++;
                    }
                    else
                    {
                        equipedJewels.Add(jedd.Id, 1);
                    }
                }

                return equipedJewels;
            }
        }

        //我装备的 超级宝石 技能列表
        public override List<JewelSkillInfo> MyJewelSkillList
        {
            get {
                List<JewelSkillInfo> jsiList = new List<JewelSkillInfo>();
                foreach (JewelBaseInfo eachSj in this._myJewelList)
                {
                    // Only Super jewels contribute, each adding a GetCopy of its skill to a list
                    // built fresh on every read.
                    if(eachSj.ThisJewelType == JewelType.Super)
                    {
                        jsiList.Add((eachSj as SuperJewelInfo).ThisSkill.GetCopy());
                    }
                }

                return jsiList;
            }
        }
    }
}
