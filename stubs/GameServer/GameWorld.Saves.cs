// Stand-in for the game server's save store: every fire-and-forget save request of the selected hero
// is kept under the section of "recoveryData" that the client reads back, so a hero whose local
// save is lost gets the server's copy at selectHero.
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace GameServer
{
    public partial class GameWorld
    {
        /// <summary>Save request → section of recoveryData (several requests share a section).</summary>
        static readonly Dictionary<string, string> SaveSections = new Dictionary<string, string>
        {
            { "heroCommonData", "heroCommonData" }, { "heroEquipData", "heroEquipData" },
            { "heroFashionData", "heroFashionData" }, { "heroGeniusData", "heroGeniusData" },
            { "heroSkillData", "heroSkillData" }, { "heroRefineData", "heroRefineData" },
            { "heroItemData", "heroItemData" }, { "heroAttriData", "heroAttriData" },
            { "heroArtifactData", "heroArtifactData" }, { "heroDungeonData", "heroDungeonData" },
            { "heroTotalAttri", "heroTotalAttri" },
            { "commonStoreData", "commonStoreData" }, { "dressStoreData", "dressStoreData" },
            { "geniusStoreData", "geniusStoreData" }, { "guildStoreData", "guildStoreData" },
            { "taskData", "taskData" }, { "guildTaskCommonData", "guildTaskCommonData" },
            { "guildTaskListData", "guildTaskListData" }, { "gameStatisticData", "gameStatisticData" },
            { "dailyResetData", "dailyResetData" }, { "signUpSaveData", "signUpSaveData" },
            { "upgradeData", "upgradeData" }, { "activityData", "activityData" },
            { "teamSecretData", "teamSecretData" }, { "privilegeRewardData", "privilegeRewardData" },
            { "magicCardData", "magicCardData" }, { "guiderData", "guiderData" },
            { "offlineRewardData", "offlineRewardData" }, { "plateData", "plateData" },
            { "edStageChestData", "edStageChestData" }, { "happySeven", "happySevenData" },
            { "petSlot", "petData" }, { "petData", "petData" }, { "petFrag", "petData" },
            { "petDrawing", "petData" }, { "petEgg", "petData" }, { "petGift", "petData" },
            { "purchaseActivityData", "purchaseActivityData" }, { "purchaseSevenDaily", "purchaseSevenDaily" },
            { "developFund", "developFund" }, { "timeLimitedGift", "timeLimitedGift" },
            { "powerRankReward", "powerRankReward" }, { "saveGuildCommonData", "guildSaveData" },
            { "saveGuildBossRewardData", "guildBossSaveData" }, { "saveEquipedJewelData", "heroJewelData" },
            { "saveBagJewelData", "heroJewelData" }, { "jewelTaskData", "heroJewelData" },
        };

        /// <summary>Keeps one save request of the connection's hero; a save for another hero is refused.</summary>
        void StoreSave(Session session, string name, JsonData data)
        {
            if (session.HeroUUID == null || data == null)
            {
                Debug.Log("GameServer: " + name + " refused, no hero selected");
                return;
            }
            if (data.IsArray ? data.Count > 0 && Text(data[0], "HeroUUID") != session.HeroUUID
                             : Text(data, "HeroUUID") != session.HeroUUID)
            {
                Debug.Log("GameServer: " + name + " refused, not the selected hero");
                return;
            }
            JsonData recovery = Heroes[session.HeroUUID]["recovery"];
            string section = SaveSections[name];
            if (data.IsArray)
            {
                recovery[section] = data;
            }
            else
            {
                JsonData stored = Field(recovery, section, NewObject());
                foreach (KeyValuePair<string, JsonData> field in data)
                {
                    if (field.Key != "HeroUUID")
                    {
                        // The turntable's save field is read back under the name "plateReward".
                        stored[name == "plateData" && field.Key == "PlateData" ? "plateReward" : field.Key] = field.Value;
                    }
                }
            }
            Save();
        }

        /// <summary>
        /// The hero's stored sections as the client reads them back; a section the client never sent
        /// because it had nothing to keep is answered as empty.
        /// </summary>
        JsonData Recovery(JsonData hero)
        {
            JsonData recovery = Copy(hero["recovery"]);
            if (!recovery.ContainsKey("guildBossSaveData"))
            {
                // No guild-boss reward claimed yet.
                recovery["guildBossSaveData"] = JsonMapper.ToObject(
                    "{\"guildRankRewardRecord\":\"False\",\"totalDamageRewardRecord\":\"[]\",\"killRewardRecord\":\"[]\"}");
            }
            return recovery;
        }
    }
}
