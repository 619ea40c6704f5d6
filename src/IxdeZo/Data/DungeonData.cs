/*
 * Holds dungeon configuration rows and per-dungeon progress as serializable records, and turns a
 * configuration row into a runtime DungeonInfo. The constructor copies the scalar fields and
 * parses DropData into an item-to-chance map, looking each item up in ItemManager, so the item
 * table must already be loaded. GetDungeonBoss finds the monster with ID BossId and applies
 * BossLevel to it.
 */
using System;
using System.Collections.Generic;
using LitJson;
using FensaVel.Network;
using FensaVel;
using XLua;
using Object = System.Object;

namespace IxdeZo.Data
{
    [Serializable]
    public class DungeonData
    {
        public int DungeonId;
        public int LevelId;
        public string Name;
        public string SceneName;
        public int BossId;
        public int BossLevel;
        public int UnlockStageId;
        public string DropData;
        public string ModelName;
        public float ClearGold;
        public float ClearExp;
    }

    [Serializable]
    public class DungeonSaveData
    {
        public int DungeonId;
        public int PassStageId;
    }
    [Hotfix]
    [LuaCallCSharp]
    public class DungeonInfo
    {
        public DungeonInfo(DungeonData duData)
        {
            ItemDropChanceDic = new Dictionary<ItemInfo, float>();
            DungeonId = duData.DungeonId;
            LevelId = duData.LevelId;
            Name = duData.Name;
            SceneName = duData.SceneName;
            BossId = duData.BossId;
            BossLevel = duData.BossLevel;
            UnlockStageId = duData.UnlockStageId;
            ModelName = duData.ModelName;
            ClearGold = duData.ClearGold;
            ClearExp = duData.ClearExp;

            // DropData is a comma-separated list of "itemId#chance" pairs, so "101#0.5,102#0.25"
            // maps item 101 to 0.5 and item 102 to 0.25. An empty string splits into one empty
            // entry, which makes Int32.Parse throw. An id missing from AllItemDic throws
            // KeyNotFoundException.
            string[] tempDrop = duData.DropData.Split(',');

            for (int i = 0; i < tempDrop.Length; i++)
            {
                string[] tempStr = tempDrop[i].Split('#');
                int itemID = Int32.Parse(tempStr[0]);
                // InvariantCulture keeps the period as the decimal separator whatever the device
                // locale.
                float chance = float.Parse(tempStr[1], System.Globalization.CultureInfo.InvariantCulture);

                ItemInfo parsedItem = ItemManager.Instance.AllItemDic[itemID];

                // Add throws if an item id appears twice, because both lookups return the same
                // ItemInfo key.
                ItemDropChanceDic.Add(parsedItem, chance);
            }
        }

        public Dictionary<ItemInfo, float> ItemDropChanceDic;

        public int DungeonId { get; private set; }

        public int LevelId { get; private set; }

        public string Name { get; private set; }

        public string SceneName { get; private set; }

        public int BossId { get; private set; }

        public int BossLevel { get; private set; }

        public int UnlockStageId { get; private set; }

        public string ModelName { get; private set; }

        public float ClearGold { get; private set; }

        public float ClearExp { get; private set; }
        public MonsterInfo GetDungeonBoss()
        {
            // Needs a monster whose ID equals BossId in MonsterList. The level comes from this
            // dungeon, not from the monster record.
            var boss =MonsterManager.Instance.MonsterList.Find(m => m.ID == BossId).GetCopy();
            boss.SetLevel(BossLevel);
            return boss;
        }
        
    }
}
