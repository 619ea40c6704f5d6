// Stand-in for the game server's other fight modes: the arena (a ladder of ranks, 1 the best, swapped
// when a challenger beats a better-ranked hero; daily rank rewards, best-rank diamonds, battle
// records, the top list), invasions (a random target, the "invaded" push to an online target,
// bonus scores), the secret-realm teammate, and the hero rebirth that replaces the hero's saves.
// Other heroes are sent as "full hero data", read from their latest saves.
using System;
using System.Collections.Generic;
using LitJson;

namespace GameServer
{
    public partial class GameWorld
    {
        const int BattleListSize = 5;
        const int TopListSize = 50;
        const int RecordsKept = 20;

        static readonly Random random = new Random();

        static readonly string[] AttributeNames = { "Strength", "Spirit", "Intelligence", "Agility", "Stamina", "Luck" };

        /// <summary>The six attributes of a saved section as numbers (0 when not saved), put into target.</summary>
        static JsonData Attributes(JsonData section, JsonData target)
        {
            foreach (string key in AttributeNames)
            {
                target[key] = double.Parse(Text(section, key) ?? "0");
            }
            return target;
        }

        /// <summary>The hero's genius lists as saved, put into target.</summary>
        JsonData Genius(string uuid, JsonData target)
        {
            JsonData genius = Section(Heroes[uuid], "heroGeniusData");
            target["GeniusData"] = Text(genius, "GeniusData") ?? "[]";
            target["GeniusSlotData"] = Text(genius, "GeniusSlotData") ?? "[]";
            return target;
        }

        /// <summary>The summary row of a hero (arena lists, records, teammates).</summary>
        JsonData HeroRow(string uuid)
        {
            JsonData hero = Heroes[uuid];
            JsonData common = Section(hero, "heroCommonData");
            JsonData row = new JsonData();
            row["HeroUUID"] = uuid;
            row["Name"] = hero["UserHeroName"];
            row["HeroType"] = hero["HeroType"];
            row["CurLevel"] = Int(common, "CurLevel", 1);
            row["Power"] = Int(common, "CurrentPower", 0);
            row["CurMaxStage"] = Int(common, "CurMaxStage", 1);
            row["UpgradeLevel"] = UpgradeLevel(hero);
            row["CardType"] = Int(hero, "cardType", 0);
            row["Privilege"] = Int(hero, "privilege", 0);
            row["PvpRank"] = (int)hero["pvpRank"];
            row["BonusScore"] = Int(hero, "bonusScore", 0);
            return row;
        }

        /// <summary>Everything another client needs to rebuild this hero for a fight.</summary>
        JsonData FullHero(string uuid)
        {
            JsonData hero = Heroes[uuid];
            JsonData full = HeroRow(uuid);
            full["GeniusData"] = Genius(uuid, new JsonData());
            full["AttriData"] = Attributes(Section(hero, "heroAttriData"), new JsonData());
            full["EquipData"] = Text(Section(hero, "heroEquipData"), "WearEquipData") ?? "[]";

            JsonData skill = Section(hero, "heroSkillData");
            JsonData skillData = new JsonData();
            skillData["SkillData"] = Text(skill, "SkillData") ?? "[]";
            skillData["SkillSlotData"] = Text(skill, "SkillSlotData") ?? "[]";
            full["SkillData"] = skillData;

            full["RefineData"] = Copy(Section(hero, "heroRefineData")) ?? NewArray();
            full["FashionData"] = Text(Section(hero, "heroFashionData"), "WearFashionData") ?? "[]";
            full["ArtifactData"] = Copy(Section(hero, "heroArtifactData")) ?? NewArray();
            full["HeroDungeonData"] = Copy(Section(hero, "heroDungeonData")) ?? NewArray();
            full["HeroPetSlotData"] = Text(Section(hero, "petData"), "PetSlotData") ?? "[]";
            full["JewelData"] = Text(Section(hero, "heroJewelData"), "EquipedJewelData") ?? "[]";
            full["GuildData"] = GuildOf(uuid);
            full["WinCount"] = Int(hero, "winCount", 0);
            full["LoseCount"] = Int(hero, "loseCount", 0);
            return full;
        }

        // ---------------------------------------------------------------- arena

        /// <summary>The daily reward of a rank: diamonds by PvpDamageRewardList, honour the more the better the rank.</summary>
        static void RankReward(int rank, out int diamond, out int honour)
        {
            diamond = 0;
            foreach (JsonData row in Table("PvpDamageRewardList"))
            {
                if (Int(row, "MinRank", 0) <= rank && rank <= Int(row, "MaxRank", 0))
                {
                    diamond = Int(row, "RewardNum", 0);
                }
            }
            honour = Math.Max(100, 1100 - 50 * rank);
        }

        /// <summary>Diamonds for reaching a new best rank: 5 for each place gained.</summary>
        static int TopRankDiamond(int oldTop, int newRank)
        {
            return newRank < oldTop ? (oldTop - newRank) * 5 : 0;
        }

        /// <summary>Heroes by rank, best first.</summary>
        List<string> Ladder()
        {
            List<string> ladder = new List<string>();
            foreach (KeyValuePair<string, JsonData> hero in Heroes)
            {
                ladder.Add(hero.Key);
            }
            ladder.Sort((a, b) => ((int)Heroes[a]["pvpRank"]).CompareTo((int)Heroes[b]["pvpRank"]));
            return ladder;
        }

        /// <summary>
        /// Up to five challengers ranked just above the hero (picked at random among the ten above);
        /// the best-ranked hero is offered those just below.
        /// </summary>
        JsonData BattleList(string uuid)
        {
            List<string> ladder = Ladder();
            int me = ladder.IndexOf(uuid);
            List<string> candidates = new List<string>();
            for (int i = me - 1; i >= 0 && candidates.Count < BattleListSize * 2; i--)
            {
                candidates.Add(ladder[i]);
            }
            for (int i = me + 1; i < ladder.Count && candidates.Count < BattleListSize; i++)
            {
                candidates.Add(ladder[i]);
            }
            while (candidates.Count > BattleListSize)
            {
                candidates.RemoveAt(random.Next(candidates.Count));
            }
            candidates.Sort((a, b) => ((int)Heroes[a]["pvpRank"]).CompareTo((int)Heroes[b]["pvpRank"]));
            JsonData list = NewArray();
            foreach (string other in candidates)
            {
                list.Add(HeroRow(other));
            }
            return list;
        }

        [Request("enterPvp")]
        JsonData EnterPvp(Session session, JsonData data)
        {
            string uuid = Asker(session, data);
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            JsonData hero = Heroes[uuid];
            int diamond, honour;
            RankReward((int)hero["pvpRank"], out diamond, out honour);
            JsonData reply = Result(true);
            JsonData daily = new JsonData();
            daily["rewardDiamond"] = diamond;
            daily["rewardHonour"] = honour;
            reply["dailyReward"] = daily;
            reply["currentPvpRank"] = (int)hero["pvpRank"];
            reply["topPvpRank"] = (int)hero["topPvpRank"];
            reply["battleList"] = BattleList(uuid);
            return reply;
        }

        [Request("refreshBattleList")]
        JsonData RefreshBattleList(Session session, JsonData data)
        {
            string uuid = Asker(session, data);
            return uuid == null ? Fail("角色未登录") : Success("battleList", BattleList(uuid));
        }

        [Request("chooseOpponent")]
        JsonData ChooseOpponent(Session session, JsonData data)
        {
            return OtherHero(session, data, "opponentUUID", "opponent", "对手不存在");
        }

        /// <summary>Another hero's full data, for the connection's hero (the arena opponent, the secret-realm teammate).</summary>
        JsonData OtherHero(Session session, JsonData data, string otherKey, string replyKey, string missing)
        {
            string uuid = Asker(session, data);
            string other = Text(data, otherKey);
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            if (other == null || other == uuid || !Heroes.ContainsKey(other))
            {
                return Fail(missing);
            }
            return Success(replyKey, FullHero(other));
        }

        [Request("endPvp")]
        JsonData EndPvp(Session session, JsonData data)
        {
            string uuid = Asker(session, data);
            string opponent = Text(data, "opponentUUID");
            if (uuid == null || opponent == null || opponent == uuid || !Heroes.ContainsKey(opponent))
            {
                return Fail("对手不存在");
            }
            bool isWin = Text(data, "isWin") == "True";
            JsonData hero = Heroes[uuid];
            JsonData other = Heroes[opponent];
            int myRank = (int)hero["pvpRank"];
            int otherRank = (int)other["pvpRank"];
            int oldTop = (int)hero["topPvpRank"];

            // A win over a better-ranked hero takes their place; they take the challenger's.
            int delta = 0;
            if (isWin && otherRank < myRank)
            {
                hero["pvpRank"] = otherRank;
                other["pvpRank"] = myRank;
                delta = myRank - otherRank;
            }
            int newRank = (int)hero["pvpRank"];
            int topRankDiamond = TopRankDiamond(oldTop, newRank);
            if (newRank < oldTop)
            {
                hero["topPvpRank"] = newRank;
            }
            AddRecord(hero, opponent, isWin, delta);
            AddRecord(other, uuid, !isWin, -delta);
            hero["pvpAccount"] = Int(hero, "pvpAccount", 0) + Int(data, "PvpAccount", 0);
            Save();

            int diamond, honour;
            RankReward(newRank, out diamond, out honour);
            JsonData reply = Result(true);
            reply["currentRank"] = newRank;
            reply["topRankDiamond"] = topRankDiamond;
            reply["isWin"] = isWin;
            reply["rewardDiamond"] = diamond;
            reply["rewardHonour"] = honour;
            return reply;
        }

        /// <summary>One line of a hero's battle record: who it met, whether it won, the places it moved.</summary>
        void AddRecord(JsonData hero, string opponent, bool isWin, int rankDelta)
        {
            JsonData record = HeroRow(opponent);
            record["IsWin"] = isWin;
            record["RankDelta"] = rankDelta;
            record["PvpMeetTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            JsonData kept = NewArray();
            kept.Add(record);
            JsonData records = Field(hero, "pvpRecords", NewArray());
            for (int i = 0; i < records.Count && kept.Count < RecordsKept; i++)
            {
                kept.Add(records[i]);
            }
            hero["pvpRecords"] = kept;
        }

        [Request("getBattleRecord")]
        JsonData GetBattleRecord(Session session, JsonData data)
        {
            string uuid = Asker(session, data);
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            return Success("pvpRecord", Heroes[uuid].ContainsKey("pvpRecords") ? Copy(Heroes[uuid]["pvpRecords"]) : NewArray());
        }

        [Request("getPvpRank")]
        JsonData GetPvpRank(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            JsonData list = NewArray();
            foreach (string other in Ladder())
            {
                if (list.Count == TopListSize)
                {
                    break;
                }
                list.Add(HeroRow(other));
            }
            JsonData reply = Success("pvpRank", list);
            reply["myRank"] = (int)Heroes[uuid]["pvpRank"];
            return reply;
        }

        // ---------------------------------------------------------------- invasion

        static JsonData InvadeInfo(JsonData hero)
        {
            JsonData info = new JsonData();
            info["BonusScore"] = Int(hero, "bonusScore", 0);
            info["WinCount"] = Int(hero, "winCount", 0);
            info["LoseCount"] = Int(hero, "loseCount", 0);
            return info;
        }

        [Request("getInvadeInfo")]
        JsonData GetInvadeInfo(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            return uuid == null ? Result(false) : Success("invadeInfo", InvadeInfo(Heroes[uuid]));
        }

        /// <summary>
        /// A random other hero past stage 10 (as the client allows invasions only there).
        /// errorCode 3: the asker is not the connection's hero; 2: nobody to invade.
        /// </summary>
        [Request("getAnInvade")]
        JsonData GetAnInvade(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
            {
                return Refused(3);
            }
            List<string> targets = new List<string>();
            foreach (KeyValuePair<string, JsonData> hero in Heroes)
            {
                if (hero.Key != uuid && Int(Section(hero.Value, "heroCommonData"), "CurMaxStage", 1) > 10)
                {
                    targets.Add(hero.Key);
                }
            }
            if (targets.Count == 0)
            {
                return Refused(2);
            }
            return Success("invader", FullHero(targets[random.Next(targets.Count)]));
        }

        /// <summary>The target, if it is being played, is told who comes ("invaded", the invader's full data).</summary>
        [Request("invadePlayer")]
        JsonData InvadePlayer(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            string target = Text(data, "TargetUUID");
            if (uuid != null && target != null && target != uuid && Heroes.ContainsKey(target))
            {
                Push(target, "invaded", FullHero(uuid));
            }
            return null;
        }

        /// <summary>
        /// The reporter's own fight (an attack, or a defence when IsInvaded): its score moves by
        /// 10 plus a tenth of the score gap to the enemy (5 to 30 points), never below 0.
        /// </summary>
        [Request("invadeResult")]
        JsonData InvadeResult(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "ActiveUUID");
            string enemy = Text(data, "PassiveUUID");
            if (uuid == null || enemy == null || !Heroes.ContainsKey(enemy))
            {
                return Result(false);
            }
            bool isWin = Text(data, "InvadeResult") == "True";
            bool isDefend = Text(data, "IsInvaded") == "True";
            JsonData hero = Heroes[uuid];
            int myScore = Int(hero, "bonusScore", 0);
            int enemyScore = Int(Heroes[enemy], "bonusScore", 0);
            int delta = Math.Max(5, Math.Min(30, 10 + (isWin ? enemyScore - myScore : myScore - enemyScore) / 10));
            myScore = isWin ? myScore + delta : Math.Max(0, myScore - delta);
            hero["bonusScore"] = myScore;
            if (isWin)
            {
                hero["winCount"] = Int(hero, "winCount", 0) + 1;
            }
            else
            {
                hero["loseCount"] = Int(hero, "loseCount", 0) + 1;
            }
            Save();

            JsonData reply = Result(true);
            reply["isDefend"] = isDefend;
            reply["isWin"] = isWin;
            reply["myScore"] = myScore;
            reply["deltaScore"] = delta;
            reply["enemyScore"] = enemyScore;
            return reply;
        }

        // ---------------------------------------------------------------- secret realm

        [Request("chooseTeammate")]
        JsonData ChooseTeammate(Session session, JsonData data)
        {
            return OtherHero(session, data, "teammateUUID", "teammate", "该玩家不存在");
        }

        // ---------------------------------------------------------------- rebirth

        /// <summary>Save sections a rebirth replaces, with the request fields each takes.</summary>
        static readonly Dictionary<string, string[]> RevivalSections = new Dictionary<string, string[]>
        {
            { "heroCommonData", new[] { "BagCapacity", "CurMaxStage", "LeftAttribute", "CurLevel", "CurExp", "Gold", "MeltValue",
                "CurrentHonour", "TotalHonour", "FriendCoin", "Diamond", "CurrentPower", "StageChestData" } },
            { "heroAttriData", AttributeNames },
            { "heroEquipData", new[] { "BagEquipData", "WearEquipData", "ForgeEquipData", "ForgeCostData" } },
            { "heroSkillData", new[] { "SkillData", "SkillSlotData" } },
            { "heroItemData", new[] { "ItemData" } },
            { "gameStatisticData", new[] { "GameStatisticData" } },
            { "petData", new[] { "PetData", "PetSlotData" } },
            { "commonStoreData", new[] { "StoreItemData" } },
            { "heroJewelData", new[] { "EquipedJewelData", "BagJewelData" } },
        };

        /// <summary>The reborn hero replaces the stored one; the client then logs out and reloads.</summary>
        [Request("revivalHero")]
        JsonData RevivalHero(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            JsonData recovery = Heroes[uuid]["recovery"];
            foreach (KeyValuePair<string, string[]> section in RevivalSections)
            {
                JsonData stored = Field(recovery, section.Key, NewObject());
                foreach (string field in section.Value)
                {
                    if (data.ContainsKey(field))
                    {
                        stored[field] = data[field];
                    }
                }
            }
            Save();
            return Result(true);
        }
    }
}
