// Stand-in for the game server's social part: mail boxes (the mails other parts send, claimed one by
// one or all at once), friends (requests, friend coins, the player-info view), guilds (create, join,
// manage, donate, genius gifts, tech, the guild boss and its ranking, the guild power ranking) and
// chat rooms with red packets.
// Mails, friends and guilds are stored with the world; chat lines and red packets live in memory only.
using System;
using System.Collections.Generic;
using LitJson;

namespace GameServer
{
    public partial class GameWorld
    {
        const int RecommendSize = 5;
        const int GuildLogsKept = 30;
        const int GuildMaxLevel = 10;
        const int GuildDailyBossChances = 3;
        const int GuildDailyGiftRequests = 1;
        /// <summary>Seconds after leaving a guild before the hero may create or join one.</summary>
        const int GuildRejoinDelay = 3600;

        int NextId(string counter)
        {
            int id = (int)Field(Root, counter, 1);
            Root[counter] = id + 1;
            return id;
        }

        /// <summary>When the hero was last seen (now while it is being played), as a timestamp.</summary>
        string OfflineTime(string uuid)
        {
            return sessions.Exists(s => s.HeroUUID == uuid) ? Now().ToString() : Heroes[uuid]["lastTime"].ToString();
        }

        // ---------------------------------------------------------------- mail

        /// <summary>
        /// Puts a mail in a hero's box and tells the hero if it is being played ("newMail").
        /// rewards: [{Type (CommonRewardType name), Value, ID?}].
        /// </summary>
        public int AddMail(string heroUUID, string title, string text, string sender, string tag, JsonData rewards)
        {
            JsonData hero = Heroes[heroUUID];
            JsonData mail = new JsonData();
            int id = NextId("nextMailId");
            mail["MailId"] = id;
            mail["MailTitle"] = title;
            mail["MailText"] = text;
            mail["SenderName"] = sender;
            mail["SendTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            mail["IsReceived"] = false;
            mail["Tag"] = tag;
            mail["RewardInMailList"] = rewards ?? NewArray();
            Field(hero, "mails", NewArray()).Add(mail);
            Save();
            Push(heroUUID, "newMail", Result(true));
            return id;
        }

        /// <summary>The reward list of a mail with one reward (id 0: none).</summary>
        static JsonData Rewards(string type, int value, int id)
        {
            JsonData reward = new JsonData();
            reward["Type"] = type;
            reward["Value"] = value;
            if (id != 0)
            {
                reward["ID"] = id;
            }
            JsonData rewards = NewArray();
            rewards.Add(reward);
            return rewards;
        }

        JsonData Mails(Session session)
        {
            return session.HeroUUID == null ? null : Field(Heroes[session.HeroUUID], "mails", NewArray());
        }

        [Request("getMailList")]
        JsonData GetMailList(Session session, JsonData data)
        {
            return Asker(session, data) == null ? Result(false) : Success("emailData", Copy(Mails(session)));
        }

        /// <summary>A mail of the connection's hero that is not yet claimed becomes claimed.</summary>
        [Request("receiveMailReward")]
        JsonData ReceiveMailReward(Session session, JsonData data)
        {
            JsonData mails = Mails(session);
            string id = Text(data, "mailId");
            if (mails == null || id == null)
            {
                return Result(false);
            }
            foreach (JsonData mail in mails)
            {
                if (mail["MailId"].ToString() == id && !(bool)mail["IsReceived"])
                {
                    mail["IsReceived"] = true;
                    Save();
                    return Result(true);
                }
            }
            return Result(false);
        }

        /// <summary>Claims every mail but purchase and compensation mails, as the client does.</summary>
        [Request("batchReceive")]
        JsonData BatchReceive(Session session, JsonData data)
        {
            if (Asker(session, data) == null)
            {
                return Result(false);
            }
            foreach (JsonData mail in Mails(session))
            {
                string tag = mail["Tag"].ToString();
                if (tag != "Purchase" && tag != "Compensate")
                {
                    mail["IsReceived"] = true;
                }
            }
            Save();
            return Result(true);
        }

        // ---------------------------------------------------------------- friends

        JsonData Friends(string uuid)
        {
            return Field(Heroes[uuid], "friends", NewObject());
        }

        JsonData FriendRequests(string uuid)
        {
            return Field(Heroes[uuid], "friendRequests", NewArray());
        }

        bool AreFriends(string a, string b)
        {
            return Friends(a).ContainsKey(b);
        }

        bool HasRequested(string from, string to)
        {
            foreach (JsonData request in FriendRequests(to))
            {
                if ((string)request["HeroUUID"] == from)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>A player as a search result or recommendation (isApply: a request to it is pending).</summary>
        JsonData PlayerRow(string viewer, string uuid)
        {
            JsonData row = HeroRow(uuid);
            row["OfflineTime"] = OfflineTime(uuid);
            row["isApply"] = viewer != null && HasRequested(viewer, uuid);
            return row;
        }

        /// <summary>
        /// A friend as the viewer sees it: IsSendToday (the viewer sent it a coin today) and
        /// ReceiveState (0 nothing to collect, 1 a coin from it today, 2 collected today).
        /// </summary>
        JsonData FriendRow(string viewer, string uuid)
        {
            JsonData row = PlayerRow(null, uuid);
            JsonData link = Friends(viewer)[uuid];
            row["Likability"] = Int(link, "likability", 0);
            row["IsSendToday"] = Text(link, "sendDay") == Today;
            int state = 0;
            if (Text(link, "coinDay") == Today)
            {
                state = Text(link, "receivedDay") == Today ? 2 : 1;
            }
            row["ReceiveState"] = state;
            return row;
        }

        JsonData RequestRow(JsonData request)
        {
            JsonData row = PlayerRow(null, (string)request["HeroUUID"]);
            row["RequestId"] = request["RequestId"].ToString();
            return row;
        }

        JsonData FriendList(string uuid)
        {
            JsonData list = NewArray();
            foreach (KeyValuePair<string, JsonData> friend in Friends(uuid))
            {
                if (Heroes.ContainsKey(friend.Key))
                {
                    list.Add(FriendRow(uuid, friend.Key));
                }
            }
            return list;
        }

        JsonData FriendRequestList(string uuid)
        {
            JsonData list = NewArray();
            foreach (JsonData request in FriendRequests(uuid))
            {
                if (Heroes.ContainsKey((string)request["HeroUUID"]))
                {
                    list.Add(RequestRow(request));
                }
            }
            return list;
        }

        /// <summary>Up to five other heroes that are not friends yet, picked at random.</summary>
        JsonData RecommendList(string uuid)
        {
            List<string> candidates = new List<string>();
            foreach (KeyValuePair<string, JsonData> hero in Heroes)
            {
                if (hero.Key != uuid && !AreFriends(uuid, hero.Key))
                {
                    candidates.Add(hero.Key);
                }
            }
            JsonData list = NewArray();
            while (candidates.Count > 0 && list.Count < RecommendSize)
            {
                int pick = random.Next(candidates.Count);
                list.Add(PlayerRow(uuid, candidates[pick]));
                candidates.RemoveAt(pick);
            }
            return list;
        }

        /// <summary>Finds a hero by its id or its exact name.</summary>
        string FindHero(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            if (Heroes.ContainsKey(key))
            {
                return key;
            }
            foreach (KeyValuePair<string, JsonData> hero in Heroes)
            {
                if ((string)hero.Value["UserHeroName"] == key)
                {
                    return hero.Key;
                }
            }
            return null;
        }

        [Request("searchFriend")]
        JsonData SearchFriend(Session session, JsonData data)
        {
            if (session.HeroUUID == null)
            {
                return Fail("角色未登录");
            }
            string uuid = FindHero(Text(data, "HeroUUID"));
            if (uuid == null)
            {
                return Fail("没有找到该玩家");
            }
            JsonData reply = PlayerRow(session.HeroUUID, uuid);
            reply["isSuccess"] = true;
            return reply;
        }

        /// <summary>Each valid target gets a request ("newFriendRequest" if it is being played).</summary>
        [Request("sendFriendRequest")]
        JsonData SendFriendRequest(Session session, JsonData data)
        {
            string me = Asker(session, data);
            if (me == null)
            {
                return Fail("角色未登录");
            }
            JsonData sent = NewArray();
            JsonData targets = data.ContainsKey("heroUUIDList") ? data["heroUUIDList"] : NewArray();
            for (int i = 0; i < targets.Count; i++)
            {
                string target = Text(targets[i], "HeroUUID");
                if (target == null || target == me || !Heroes.ContainsKey(target) || AreFriends(me, target) || HasRequested(me, target))
                {
                    continue;
                }
                JsonData request = new JsonData();
                request["RequestId"] = NextId("nextFriendRequestId");
                request["HeroUUID"] = me;
                FriendRequests(target).Add(request);
                Push(target, "newFriendRequest", RequestRow(request));
                JsonData row = new JsonData();
                row["HeroUUID"] = target;
                sent.Add(row);
            }
            if (sent.Count == 0)
            {
                return Fail("已经申请过或已是好友");
            }
            Save();
            return Success("HeroUUIDList", sent);
        }

        JsonData TakeRequest(string me, string requestId)
        {
            JsonData requests = FriendRequests(me);
            JsonData kept = NewArray();
            JsonData found = null;
            foreach (JsonData request in requests)
            {
                if (request["RequestId"].ToString() == requestId && found == null)
                {
                    found = request;
                }
                else
                {
                    kept.Add(request);
                }
            }
            Heroes[me]["friendRequests"] = kept;
            return found;
        }

        /// <summary>Both become friends; the requester hears of it ("newFriend", the accepter's row).</summary>
        [Request("addFriend")]
        JsonData AddFriend(Session session, JsonData data)
        {
            string me = Asker(session, data);
            string requestId = Text(data, "friendRequestId");
            if (me == null)
            {
                return Fail("角色未登录");
            }
            JsonData pending = FriendRequests(me);
            string target = null;
            foreach (JsonData request in pending)
            {
                if (request["RequestId"].ToString() == requestId)
                {
                    target = (string)request["HeroUUID"];
                }
            }
            if (target == null || !Heroes.ContainsKey(target))
            {
                return Fail("该申请已失效");
            }
            TakeRequest(me, requestId);
            foreach (string side in new[] { me, target })
            {
                string other = side == me ? target : me;
                if (!Friends(side).ContainsKey(other))
                {
                    JsonData link = new JsonData();
                    link["likability"] = 0;
                    Friends(side)[other] = link;
                }
            }
            // A request the other way is answered too.
            foreach (JsonData request in FriendRequests(target))
            {
                if ((string)request["HeroUUID"] == me)
                {
                    TakeRequest(target, request["RequestId"].ToString());
                }
            }
            Save();
            Push(target, "newFriend", FriendRow(target, me));
            JsonData reply = FriendRow(me, target);
            reply["isSuccess"] = true;
            reply["friendRequestId"] = requestId;
            return reply;
        }

        [Request("ignoreFriend")]
        JsonData IgnoreFriend(Session session, JsonData data)
        {
            string me = Asker(session, data);
            string requestId = Text(data, "friendRequestId");
            if (me == null || TakeRequest(me, requestId) == null)
            {
                return Fail("该申请已失效");
            }
            Save();
            return Success("friendRequestId", requestId);
        }

        [Request("deleteFriend")]
        JsonData DeleteFriend(Session session, JsonData data)
        {
            string me = Asker(session, data);
            if (me == null)
            {
                return Fail("角色未登录");
            }
            JsonData removed = NewArray();
            JsonData targets = data.ContainsKey("heroUUIDList") ? data["heroUUIDList"] : NewArray();
            for (int i = 0; i < targets.Count; i++)
            {
                string target = Text(targets[i], "HeroUUID");
                if (target != null && AreFriends(me, target))
                {
                    Friends(me).Remove(target);
                    if (Heroes.ContainsKey(target))
                    {
                        Friends(target).Remove(me);
                    }
                    JsonData row = new JsonData();
                    row["HeroUUID"] = target;
                    removed.Add(row);
                }
            }
            Save();
            return Success("HeroUUIDList", removed);
        }

        /// <summary>One coin a day to each friend; it waits for the friend to collect it that day.</summary>
        [Request("sendFriendCoin")]
        JsonData SendFriendCoin(Session session, JsonData data)
        {
            string me = Asker(session, data);
            string friend = Text(data, "HeroUUID");
            if (me == null || friend == null || !AreFriends(me, friend))
            {
                return Fail("对方不是你的好友");
            }
            JsonData mine = Friends(me)[friend];
            if (Text(mine, "sendDay") == Today)
            {
                return Fail("今天已经赠送过了");
            }
            JsonData theirs = Friends(friend)[me];
            mine["sendDay"] = Today;
            theirs["coinDay"] = Today;
            int likability = Int(mine, "likability", 0) + 1;
            mine["likability"] = likability;
            theirs["likability"] = likability;
            Save();
            JsonData reply = Result(true);
            reply["HeroUUID"] = friend;
            reply["Likability"] = likability;
            return reply;
        }

        [Request("receiveFriendCoin")]
        JsonData ReceiveFriendCoin(Session session, JsonData data)
        {
            string me = Asker(session, data);
            string friend = Text(data, "HeroUUID");
            if (me == null || friend == null || !AreFriends(me, friend))
            {
                return Fail("对方不是你的好友");
            }
            JsonData mine = Friends(me)[friend];
            if (Text(mine, "coinDay") != Today || Text(mine, "receivedDay") == Today)
            {
                return Fail("没有可以领取的友情币");
            }
            mine["receivedDay"] = Today;
            Save();
            JsonData reply = Result(true);
            reply["HeroUUID"] = friend;
            reply["Likability"] = Int(mine, "likability", 0);
            return reply;
        }

        [Request("refreshRecomFriend")]
        JsonData RefreshRecomFriend(Session session, JsonData data)
        {
            string me = Asker(session, data);
            return me == null ? Fail("角色未登录") : Success("RecomFriendList", RecommendList(me));
        }

        /// <summary>Another hero for the info popup: its full data, with the genius lists at the top level.</summary>
        [Request("getSimpleInfo")]
        JsonData GetSimpleInfo(Session session, JsonData data)
        {
            string uuid = Text(data, "HeroUUID");
            if (session.HeroUUID == null || uuid == null || !Heroes.ContainsKey(uuid))
            {
                return Fail("该玩家不存在");
            }
            JsonData info = Genius(uuid, FullHero(uuid));
            info["IsRankData"] = Text(data, "IsRankData") == "True";
            return Success("simpleInfo", info);
        }

        // ---------------------------------------------------------------- guilds

        JsonData Guilds
        {
            get { return Field(Root, "guilds", NewObject()); }
        }

        JsonData GuildOfHero(string uuid)
        {
            string id = Text(Heroes[uuid], "guildId");
            return id != null && Guilds.ContainsKey(id) ? Guilds[id] : null;
        }

        static JsonData Member(JsonData guild, string uuid)
        {
            foreach (JsonData member in guild["members"])
            {
                if ((string)member["uuid"] == uuid)
                {
                    return member;
                }
            }
            return null;
        }

        static string Author(JsonData guild, string uuid)
        {
            JsonData member = Member(guild, uuid);
            return member == null ? null : (string)member["author"];
        }

        static int GuildExpNeeded(int level)
        {
            return level * 1000;
        }

        static int GuildMaxMembers(int level)
        {
            return 20 + 2 * level;
        }

        void GuildLog(JsonData guild, string uuid, string action)
        {
            JsonData log = new JsonData();
            log["name"] = Heroes[uuid]["UserHeroName"];
            log["action"] = action;
            JsonData kept = NewArray();
            kept.Add(log);
            foreach (JsonData old in guild["logs"])
            {
                if (kept.Count < GuildLogsKept)
                {
                    kept.Add(old);
                }
            }
            guild["logs"] = kept;
        }

        int GuildPower(JsonData guild)
        {
            int power = 0;
            foreach (JsonData member in guild["members"])
            {
                power += (int)HeroRow((string)member["uuid"])["Power"];
            }
            return power;
        }

        /// <summary>Guilds by total power, best first (the guild rank shown everywhere).</summary>
        List<JsonData> GuildsByPower()
        {
            List<JsonData> list = new List<JsonData>();
            foreach (KeyValuePair<string, JsonData> guild in Guilds)
            {
                list.Add(guild.Value);
            }
            list.Sort((a, b) => GuildPower(b).CompareTo(GuildPower(a)));
            return list;
        }

        JsonData GuildShow(JsonData guild)
        {
            JsonData show = new JsonData();
            show["guildName"] = guild["guildName"];
            show["guildIconID"] = guild["iconID"];
            show["guildLevel"] = guild["level"];
            show["guildRank"] = GuildsByPower().IndexOf(guild) + 1;
            show["guildTotalPower"] = GuildPower(guild);
            show["entryPower"] = guild["entryPower"];
            show["curMember"] = guild["members"].Count;
            show["entryTerm"] = guild["entryTerm"];
            show["curMaxMember"] = GuildMaxMembers((int)guild["level"]);
            show["guildID"] = guild["guildID"];
            return show;
        }

        /// <summary>The day's donations, gift requests and boss state start afresh each day.</summary>
        void GuildDay(JsonData guild)
        {
            if (Text(guild, "day") == Today)
            {
                return;
            }
            guild["day"] = Today;
            guild["donateLogs"] = NewArray();
            guild["giftRequests"] = NewArray();
            JsonData bosses = NewArray();
            foreach (JsonData row in Table("GuildBossDataList"))
            {
                JsonData boss = new JsonData();
                boss["bossID"] = row["LevelID"];
                boss["totalHP"] = MonsterHP(Text(row, "BOSSID"));
                boss["hpRemain"] = boss["totalHP"];
                bosses.Add(boss);
            }
            guild["bosses"] = bosses;
            guild["totalDamage"] = 0;
            foreach (JsonData member in guild["members"])
            {
                member["bossDamage"] = 0;
            }
        }

        /// <summary>A monster's MaxHP as MonsterInfo has it: its MonsterAttriList row through AttriCovertDataList, plus PetLife.</summary>
        static int MonsterHP(string monsterId)
        {
            JsonData monster = Row("MonsterAttriList", "ID", monsterId);
            double hp = double.Parse(Text(monster, "PetLife"));
            foreach (JsonData convert in Table("AttriCovertDataList"))
            {
                hp += double.Parse(Text(convert, "HP")) * double.Parse(Text(monster, (string)convert["FLAttriName"]));
            }
            return (int)Math.Ceiling(hp);
        }

        /// <summary>The hero's own daily guild counters.</summary>
        static void HeroGuildDay(JsonData hero)
        {
            if (Text(hero, "guildDay") == Today)
            {
                return;
            }
            hero["guildDay"] = Today;
            hero["donateLevel"] = 0;
            hero["donateCount"] = 0;
            hero["giftCount"] = 0;
            hero["bossChances"] = GuildDailyBossChances;
            hero["encourageCount"] = 0;
            hero["bossDamage"] = 0;
        }

        int RemainDonate(JsonData hero)
        {
            HeroGuildDay(hero);
            return Math.Max(0, (int)Settings["donateTimes"] - (int)hero["donateCount"]);
        }

        JsonData MemberRow(JsonData guild, JsonData member)
        {
            string uuid = (string)member["uuid"];
            JsonData row = Genius(uuid, HeroRow(uuid));
            row["MemberAuthor"] = member["author"];
            row["OfflineTime"] = OfflineTime(uuid);
            row["GuildBossDamage"] = Int(member, "bossDamage", 0);
            return row;
        }

        /// <summary>A boss may be fought once all bosses before it are defeated.</summary>
        static bool BossOpen(JsonData guild, int bossId)
        {
            JsonData bosses = guild["bosses"];
            for (int i = 0; i < bosses.Count; i++)
            {
                if ((int)bosses[i]["bossID"] == bossId)
                {
                    return (int)bosses[i]["hpRemain"] > 0;
                }
                if ((int)bosses[i]["hpRemain"] > 0)
                {
                    return false;
                }
            }
            return false;
        }

        JsonData BossData(JsonData guild, JsonData hero)
        {
            JsonData boss = new JsonData();
            boss["myGuildTotalDMG"] = Int(guild, "totalDamage", 0);
            boss["chanceRemain"] = (int)hero["bossChances"];
            boss["myTotalDMG"] = (int)hero["bossDamage"];
            boss["encourageCount"] = (int)hero["encourageCount"];
            boss["fightAvailable"] = (int)hero["bossChances"] > 0;
            JsonData list = NewArray();
            foreach (JsonData one in guild["bosses"])
            {
                JsonData row = new JsonData();
                row["bossID"] = one["bossID"];
                row["hpRemain"] = one["hpRemain"];
                row["isDefeated"] = (int)one["hpRemain"] <= 0;
                row["totalHP"] = one["totalHP"];
                list.Add(row);
            }
            boss["guildBossSimpleDataList"] = list;
            return boss;
        }

        JsonData GiftData(JsonData guild, string viewer)
        {
            JsonData hero = Heroes[viewer];
            JsonData gift = new JsonData();
            gift["chanceRemain"] = Math.Max(0, GuildDailyGiftRequests - (int)hero["giftCount"]);
            JsonData list = NewArray();
            foreach (JsonData request in guild["giftRequests"])
            {
                JsonData row = new JsonData();
                row["requestID"] = request["requestID"];
                row["geniusID"] = request["geniusID"];
                row["curNumber"] = request["curNumber"];
                row["totalNumber"] = request["totalNumber"];
                string owner = (string)request["memberUUID"];
                row["memberName"] = Heroes.ContainsKey(owner) ? Heroes[owner]["UserHeroName"] : (JsonData)string.Empty;
                row["memberUUID"] = owner;
                row["mySendCount"] = Int(request["senders"], viewer, 0);
                list.Add(row);
            }
            gift["guildRequestList"] = list;
            return gift;
        }

        /// <summary>
        /// Everything the guild windows read, as the viewer sees it. A hero outside any guild gets
        /// an empty guild (guildID 0) with its own counters.
        /// </summary>
        JsonData GuildData(string uuid)
        {
            JsonData hero = Heroes[uuid];
            HeroGuildDay(hero);
            JsonData guild = GuildOfHero(uuid);
            JsonData data = new JsonData();
            data["remainDonateChance"] = RemainDonate(hero);
            data["myDonateLevelToday"] = (int)hero["donateLevel"];
            if (guild == null)
            {
                data["isInGuild"] = false;
                data["curExp"] = 0;
                data["needExp"] = GuildExpNeeded(1);
                data["leaderName"] = string.Empty;
                data["guildDes"] = string.Empty;
                data["guildAuthor"] = "Member";
                JsonData show = new JsonData();
                show["guildName"] = string.Empty;
                show["guildIconID"] = 0;
                show["guildLevel"] = 0;
                show["guildRank"] = 0;
                show["guildTotalPower"] = 0;
                show["entryPower"] = 0;
                show["curMember"] = 0;
                show["entryTerm"] = "Free";
                show["curMaxMember"] = 0;
                show["guildID"] = 0;
                data["guildShowData"] = show;
                data["guildMemberList"] = NewArray();
                data["guildLogList"] = NewArray();
                data["guildDonateLogList"] = NewArray();
                JsonData empty = new JsonData();
                empty["guildRequestList"] = NewArray();
                empty["chanceRemain"] = 0;
                data["guildGiftData"] = empty;
                JsonData boss = new JsonData();
                boss["myGuildTotalDMG"] = 0;
                boss["chanceRemain"] = 0;
                boss["myTotalDMG"] = 0;
                boss["encourageCount"] = 0;
                boss["fightAvailable"] = false;
                boss["guildBossSimpleDataList"] = NewArray();
                data["guildBossData"] = boss;
                return data;
            }
            GuildDay(guild);
            data["isInGuild"] = true;
            data["curExp"] = guild["exp"];
            data["needExp"] = GuildExpNeeded((int)guild["level"]);
            data["leaderName"] = string.Empty;
            JsonData members = NewArray();
            foreach (JsonData member in guild["members"])
            {
                if ((string)member["author"] == "Leader")
                {
                    data["leaderName"] = Heroes[(string)member["uuid"]]["UserHeroName"];
                }
                members.Add(MemberRow(guild, member));
            }
            data["guildDes"] = guild["des"];
            data["guildAuthor"] = Author(guild, uuid);
            data["guildShowData"] = GuildShow(guild);
            data["guildMemberList"] = members;
            data["guildLogList"] = Copy(guild["logs"]);
            data["guildDonateLogList"] = Copy(guild["donateLogs"]);
            data["guildGiftData"] = GiftData(guild, uuid);
            data["guildBossData"] = BossData(guild, hero);
            return data;
        }

        JsonData GuildReply(string uuid)
        {
            Save();
            return Success("guildData", GuildData(uuid));
        }

        /// <summary>The guild fields every createHero/selectHero/refresh answer carries.</summary>
        JsonData GuildSimpleData(string uuid)
        {
            JsonData hero = Heroes[uuid];
            JsonData guild = GuildOfHero(uuid);
            JsonData simple = new JsonData();
            simple["isInGuild"] = guild != null;
            simple["iconID"] = guild != null ? (int)guild["iconID"] : 0;
            simple["guildName"] = guild != null ? (string)guild["guildName"] : string.Empty;
            simple["HPLevel"] = Int(hero, "techHP", 0);
            simple["DMGLevel"] = Int(hero, "techDMG", 0);
            simple["GuildLevel"] = guild != null ? (int)guild["level"] : 0;
            simple["remainDonateChance"] = RemainDonate(hero);
            simple["myDonateLevelToday"] = (int)hero["donateLevel"];
            return simple;
        }

        /// <summary>Guild membership and tech bonuses of a hero, as other players' views of it carry them.</summary>
        JsonData GuildOf(string heroUUID)
        {
            JsonData hero = Heroes[heroUUID];
            JsonData mine = GuildOfHero(heroUUID);
            JsonData guild = new JsonData();
            guild["IsInGuild"] = mine != null;
            guild["GuildIconID"] = mine != null ? mine["iconID"] : 0;
            guild["GuildLevel"] = mine != null ? mine["level"] : 0;
            guild["GuildName"] = mine != null ? mine["guildName"] : string.Empty;
            // Learned tech keeps working after leaving a guild.
            guild["HPbonusValue"] = double.Parse(Text(hero, "hpBonus") ?? "0");
            guild["DMGbonusValue"] = double.Parse(Text(hero, "dmgBonus") ?? "0");
            return guild;
        }

        /// <summary>The guild of the request's hero (me); null if it has none or is not the connection's hero.</summary>
        JsonData AskerGuild(Session session, JsonData data, out string me)
        {
            me = Asker(session, data);
            return me == null ? null : GuildOfHero(me);
        }

        JsonData GuildRead(Session session, JsonData data, bool mustBeInGuild)
        {
            string me = Asker(session, data);
            if (me == null)
            {
                return Failure(0, "角色未登录");
            }
            if (mustBeInGuild && GuildOfHero(me) == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            if (Text(Heroes[me], "bossRewardDay") != Today)
            {
                // The guild boss rewards start afresh each day, as the hero's boss damage does.
                Heroes[me]["bossRewardDay"] = Today;
                Push(me, "needRefreshGuildBossReward", Result(true));
            }
            return GuildReply(me);
        }

        [Request("getMyGuildData")]
        JsonData GetMyGuildData(Session session, JsonData data)
        {
            return GuildRead(session, data, false);
        }

        [Request("initGuildMainData"), Request("getGuildMainData"), Request("getGuildDonateData"), Request("initGuildDonateData"),
         Request("getGuildBossData"), Request("initGuildBossData"), Request("getGuildTaskData"), Request("initGuildTaskData"),
         Request("getGuildTechData"), Request("initGuildTechData")]
        JsonData GetGuildData(Session session, JsonData data)
        {
            return GuildRead(session, data, true);
        }

        /// <summary>The gift replies carry guildGiftData at the top level.</summary>
        [Request("getGuildGiftData"), Request("initGuildGiftData")]
        JsonData GetGuildGiftData(Session session, JsonData data)
        {
            JsonData reply = GuildRead(session, data, true);
            if ((bool)reply["isSuccess"])
            {
                reply["guildGiftData"] = reply["guildData"]["guildGiftData"];
            }
            return reply;
        }

        bool JustLeft(JsonData hero)
        {
            return Now() - long.Parse(Text(hero, "leaveTime") ?? "0") < GuildRejoinDelay;
        }

        JsonData GuildList(Predicate<JsonData> filter)
        {
            JsonData list = NewArray();
            foreach (JsonData guild in GuildsByPower())
            {
                if (filter(guild))
                {
                    list.Add(GuildShow(guild));
                }
            }
            return list;
        }

        /// <summary>errorCode 1: no guild of that name; 0: not logged in.</summary>
        [Request("searchGuild")]
        JsonData SearchGuild(Session session, JsonData data)
        {
            if (Asker(session, data) == null)
            {
                return Failure(0, "角色未登录");
            }
            string text = Text(data, "searchString") ?? string.Empty;
            JsonData list = GuildList(g => ((string)g["guildName"]).Contains(text));
            return list.Count == 0 ? Failure(1, "没有找到公会") : Success("guildDataList", list);
        }

        /// <summary>Up to ten guilds that still have room, strongest first.</summary>
        [Request("getRecomGuildList")]
        JsonData GetRecomGuildList(Session session, JsonData data)
        {
            if (Asker(session, data) == null)
            {
                return Failure(0, "角色未登录");
            }
            int count = 0;
            return Success("guildDataList", GuildList(g => g["members"].Count < GuildMaxMembers((int)g["level"]) && count++ < 10));
        }

        /// <summary>All guilds by total power, and the asker's guild (empty when it has none).</summary>
        [Request("getGuildTotalPowerRank")]
        JsonData GetGuildTotalPowerRank(Session session, JsonData data)
        {
            string me = Asker(session, data, "HeroUUID");
            if (me == null)
            {
                return Fail("角色未登录");
            }
            JsonData mine = GuildOfHero(me);
            JsonData reply = Success("guildTotalPowerRank", GuildList(g => true));
            reply["myRank"] = mine == null ? NewObject() : GuildShow(mine);
            return reply;
        }

        /// <summary>errorCode 1: the name is taken; 2: the hero left a guild a short while ago; 0: other.</summary>
        [Request("createAGuild")]
        JsonData CreateAGuild(Session session, JsonData data)
        {
            string me = Asker(session, data);
            string name = Text(data, "guildName");
            if (me == null || GuildOfHero(me) != null || string.IsNullOrEmpty(name) || name.Trim().Length == 0)
            {
                return Failure(0, "无法创建公会");
            }
            foreach (KeyValuePair<string, JsonData> other in Guilds)
            {
                if ((string)other.Value["guildName"] == name)
                {
                    return Failure(1, "该公会名已经使用");
                }
            }
            if (JustLeft(Heroes[me]))
            {
                return Failure(2, "刚刚离开了公会");
            }
            int id = NextId("nextGuildId");
            JsonData guild = new JsonData();
            guild["guildID"] = id;
            guild["guildName"] = name;
            guild["iconID"] = Int(data, "badgeID", 1);
            guild["level"] = 1;
            guild["exp"] = 0;
            guild["entryTerm"] = Text(data, "entryMode") ?? "Free";
            guild["entryPower"] = Int(data, "needPower", 0);
            guild["des"] = Text(data, "guildDes") ?? string.Empty;
            JsonData members = NewArray();
            JsonData leader = new JsonData();
            leader["uuid"] = me;
            leader["author"] = "Leader";
            members.Add(leader);
            guild["members"] = members;
            guild["logs"] = NewArray();
            GuildDay(guild);
            GuildLog(guild, me, "Create");
            Guilds[id.ToString()] = guild;
            Heroes[me]["guildId"] = id.ToString();
            return GuildReply(me);
        }

        [Request("joinAGuild")]
        JsonData JoinAGuild(Session session, JsonData data)
        {
            string me = Asker(session, data);
            string id = Text(data, "targetGuildID");
            if (me == null || GuildOfHero(me) != null)
            {
                return Failure(0, "你已经在公会中");
            }
            if (id == null || !Guilds.ContainsKey(id))
            {
                return Failure(0, "公会不存在");
            }
            JsonData guild = Guilds[id];
            if (JustLeft(Heroes[me]))
            {
                return Failure(2, "你在短期内刚刚离开了一个公会，暂时无法加入");
            }
            if (guild["members"].Count >= GuildMaxMembers((int)guild["level"]))
            {
                return Failure(0, "公会人数已满");
            }
            string term = (string)guild["entryTerm"];
            if (term == "Closed")
            {
                return Failure(0, "该公会暂不接受新成员");
            }
            if (term == "PowerNeeded" && (int)HeroRow(me)["Power"] < (int)guild["entryPower"])
            {
                return Failure(0, "战力未达到公会要求");
            }
            JsonData member = new JsonData();
            member["uuid"] = me;
            member["author"] = "Member";
            member["bossDamage"] = 0;
            guild["members"].Add(member);
            GuildLog(guild, me, "Join");
            Heroes[me]["guildId"] = id;
            return GuildReply(me);
        }

        void RemoveMember(JsonData guild, string uuid)
        {
            JsonData kept = NewArray();
            foreach (JsonData member in guild["members"])
            {
                if ((string)member["uuid"] != uuid)
                {
                    kept.Add(member);
                }
            }
            guild["members"] = kept;
            Heroes[uuid]["guildId"] = null;
        }

        void DeleteGuild(JsonData guild)
        {
            foreach (JsonData member in guild["members"])
            {
                RemoveMember(guild, (string)member["uuid"]);
            }
            Guilds.Remove(guild["guildID"].ToString());
        }

        /// <summary>The leader leaves only when alone, and the guild goes with it.</summary>
        [Request("exitGuild")]
        JsonData ExitGuild(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            if (Author(guild, me) == "Leader")
            {
                if (guild["members"].Count > 1)
                {
                    return Failure(0, "请先转让会长");
                }
                DeleteGuild(guild);
            }
            else
            {
                GuildLog(guild, me, "Leave");
                RemoveMember(guild, me);
            }
            Heroes[me]["leaveTime"] = Now();
            Save();
            return Result(true);
        }

        [Request("dissolveGuild")]
        JsonData DissolveGuild(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null || Author(guild, me) != "Leader" || Text(data, "guildID") != guild["guildID"].ToString())
            {
                return Failure(0, "只有会长可以解散公会");
            }
            DeleteGuild(guild);
            Save();
            return Result(true);
        }

        [Request("changeGuildSetting")]
        JsonData ChangeGuildSetting(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null || Author(guild, me) == "Member")
            {
                return Failure(0, "没有权限");
            }
            guild["iconID"] = Int(data, "badgeID", (int)guild["iconID"]);
            guild["entryTerm"] = Text(data, "entryMode") ?? (string)guild["entryTerm"];
            guild["entryPower"] = Int(data, "needPower", (int)guild["entryPower"]);
            guild["des"] = Text(data, "guildDes") ?? (string)guild["des"];
            return GuildReply(me);
        }

        /// <summary>
        /// A leader's action on another member of the guild: the member, or a failure reply.
        /// allowVice: a vice leader may also act (on plain members only).
        /// </summary>
        JsonData ManagedMember(Session session, JsonData data, bool allowVice, out string me, out JsonData guild, out JsonData failure)
        {
            guild = AskerGuild(session, data, out me);
            failure = null;
            string target = Text(data, "memberUUID");
            string myAuthor = guild == null ? null : Author(guild, me);
            JsonData member = guild == null || target == me ? null : Member(guild, target ?? string.Empty);
            if (member == null)
            {
                failure = Failure(0, "该成员不在公会中");
                return null;
            }
            bool allowed = myAuthor == "Leader" || (allowVice && myAuthor == "ViceLeader" && (string)member["author"] == "Member");
            if (!allowed)
            {
                failure = Failure(0, "没有权限");
                return null;
            }
            return member;
        }

        [Request("changeGuildLeader")]
        JsonData ChangeGuildLeader(Session session, JsonData data)
        {
            string me;
            JsonData guild, failure;
            JsonData member = ManagedMember(session, data, false, out me, out guild, out failure);
            if (member == null)
            {
                return failure;
            }
            string target = (string)member["uuid"];
            member["author"] = "Leader";
            Member(guild, me)["author"] = "Member";
            GuildLog(guild, target, "ChangeLeader");
            Push(target, "becomeGuildLeader", GuildReply(target));
            return GuildReply(me);
        }

        [Request("kickGuildMember")]
        JsonData KickGuildMember(Session session, JsonData data)
        {
            string me;
            JsonData guild, failure;
            JsonData member = ManagedMember(session, data, true, out me, out guild, out failure);
            if (member == null)
            {
                return failure;
            }
            string target = (string)member["uuid"];
            GuildLog(guild, target, "Kicked");
            RemoveMember(guild, target);
            Save();
            Push(target, "kickedFromGuild", Result(true));
            return GuildReply(me);
        }

        [Request("authorImprove")]
        JsonData AuthorImprove(Session session, JsonData data)
        {
            return ChangeAuthor(session, data, "Member", "ViceLeader", "该成员已经是副会长", "Improve", "authorImproved");
        }

        [Request("authorDemote")]
        JsonData AuthorDemote(Session session, JsonData data)
        {
            return ChangeAuthor(session, data, "ViceLeader", "Member", "该成员不是副会长", "Demote", "authorDemoted");
        }

        /// <summary>The leader makes a member a vice leader or a vice leader a member again.</summary>
        JsonData ChangeAuthor(Session session, JsonData data, string from, string to, string wrongAuthor, string action, string pushName)
        {
            string me;
            JsonData guild, failure;
            JsonData member = ManagedMember(session, data, false, out me, out guild, out failure);
            if (member == null)
            {
                return failure;
            }
            if ((string)member["author"] != from)
            {
                return Failure(0, wrongAuthor);
            }
            string target = (string)member["uuid"];
            member["author"] = to;
            GuildLog(guild, target, action);
            Push(target, pushName, GuildReply(target));
            return GuildReply(me);
        }

        /// <summary>
        /// The day's donations (errorCode 1 when none is left); the guild gains the exp of the
        /// donation's GuildCommonSettingList row and levels up (to level 10) when it has enough.
        /// </summary>
        [Request("guildDonate")]
        JsonData GuildDonate(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            JsonData hero = Heroes[me];
            if (RemainDonate(hero) <= 0)
            {
                return Failure(1, "今日已经进行过捐献");
            }
            GuildDay(guild);
            int level = Int(data, "donateLvl", 1);
            hero["donateCount"] = (int)hero["donateCount"] + 1;
            hero["donateLevel"] = level;
            JsonData log = new JsonData();
            log["name"] = hero["UserHeroName"];
            log["level"] = level;
            guild["donateLogs"].Add(log);
            int exp = (int)guild["exp"] + Int(Row("GuildCommonSettingList", "ValueDescribe", "Donate" + level), "GetValue2", 0);
            int guildLevel = (int)guild["level"];
            while (guildLevel < GuildMaxLevel && exp >= GuildExpNeeded(guildLevel))
            {
                exp -= GuildExpNeeded(guildLevel);
                guildLevel++;
                guild["level"] = guildLevel;
                GuildLog(guild, me, "LevelUp");
            }
            guild["exp"] = exp;
            GuildLog(guild, me, "Donate");
            Save();
            return Result(true);
        }

        /// <summary>A member asks the guild for fragments of a genius (one request a day).</summary>
        [Request("sendGeniusRequest")]
        JsonData SendGeniusRequest(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            JsonData hero = Heroes[me];
            HeroGuildDay(hero);
            GuildDay(guild);
            int total = Int(data, "totalNeed", 0);
            if ((int)hero["giftCount"] >= GuildDailyGiftRequests)
            {
                return Failure(0, "今日请求次数已用完");
            }
            if (total <= 0 || Int(data, "geniusID", 0) <= 0)
            {
                return Failure(0, "请求无效");
            }
            hero["giftCount"] = (int)hero["giftCount"] + 1;
            JsonData request = new JsonData();
            request["requestID"] = NextId("nextGiftRequestId");
            request["geniusID"] = Int(data, "geniusID", 0);
            request["curNumber"] = 0;
            request["totalNumber"] = total;
            request["memberUUID"] = me;
            request["senders"] = NewObject();
            guild["giftRequests"].Add(request);
            Save();
            return Result(true);
        }

        /// <summary>
        /// One fragment for another member's open request, up to upperLimit from one giver; the
        /// fragment reaches the asker by mail.
        /// </summary>
        [Request("sendAGeniusFrag")]
        JsonData SendAGeniusFrag(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            GuildDay(guild);
            JsonData request = null;
            foreach (JsonData one in guild["giftRequests"])
            {
                if (one["requestID"].ToString() == Text(data, "requestID"))
                {
                    request = one;
                }
            }
            if (request == null || (string)request["memberUUID"] == me || (string)request["memberUUID"] != Text(data, "memberUUID"))
            {
                return Failure(0, "该请求已失效");
            }
            if ((int)request["curNumber"] >= (int)request["totalNumber"])
            {
                return Failure(0, "该请求已经完成");
            }
            int sent = Int(request["senders"], me, 0);
            if (sent >= Int(data, "upperLimit", 0))
            {
                return Failure(0, "已达到赠送上限");
            }
            request["senders"][me] = sent + 1;
            request["curNumber"] = (int)request["curNumber"] + 1;
            int geniusId = (int)request["geniusID"];
            string owner = (string)request["memberUUID"];
            if (Heroes.ContainsKey(owner))
            {
                AddMail(owner, "公会赠送", (string)Heroes[me]["UserHeroName"] + "赠送了你一个天赋碎片", "公会", "Normal",
                    Rewards("GeniusFrag", 1, geniusId));
            }
            Save();
            return Success("sendGeniusID", geniusId);
        }

        /// <summary>The hero's tech bonuses, kept for the views other players get of it.</summary>
        [Request("saveTechBonus")]
        JsonData SaveTechBonus(Session session, JsonData data)
        {
            string me = Asker(session, data);
            if (me != null)
            {
                Heroes[me]["hpBonus"] = Text(data, "HPBonus") ?? "0";
                Heroes[me]["dmgBonus"] = Text(data, "DMGBonus") ?? "0";
                Save();
            }
            return null;
        }

        /// <summary>Tech levels are learned in order, and no higher than the guild's level.</summary>
        [Request("learnGuildTech")]
        JsonData LearnGuildTech(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            string key = Text(data, "type") == "HP" ? "techHP" : "techDMG";
            int level = Int(data, "level", 0);
            if (level != Int(Heroes[me], key, 0) + 1)
            {
                return Failure(0, "请先学习前一级科技");
            }
            if (level > (int)guild["level"])
            {
                return Failure(0, "公会等级不足");
            }
            Heroes[me][key] = level;
            Save();
            return Result(true);
        }

        /// <summary>A fight with an open boss uses one of the day's chances.</summary>
        [Request("guildBossFightStart")]
        JsonData GuildBossFightStart(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            JsonData hero = Heroes[me];
            HeroGuildDay(hero);
            GuildDay(guild);
            if ((int)hero["bossChances"] <= 0)
            {
                return Failure(0, "今日挑战次数已用完");
            }
            if (!BossOpen(guild, Int(data, "bossID", 0)))
            {
                return Failure(0, "该BOSS还不能挑战");
            }
            hero["bossChances"] = (int)hero["bossChances"] - 1;
            Save();
            return Result(true);
        }

        /// <summary>The damage of a finished fight goes to the boss, the member and the guild.</summary>
        [Request("guildBossFightDamageData")]
        JsonData GuildBossFightDamageData(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null)
            {
                return null;
            }
            GuildDay(guild);
            JsonData hero = Heroes[me];
            HeroGuildDay(hero);
            int damage = Math.Max(0, Int(data, "damage", 0));
            foreach (JsonData boss in guild["bosses"])
            {
                if ((int)boss["bossID"] == Int(data, "bossID", 0))
                {
                    boss["hpRemain"] = Math.Max(0, (int)boss["hpRemain"] - damage);
                }
            }
            hero["bossDamage"] = (int)hero["bossDamage"] + damage;
            guild["totalDamage"] = Int(guild, "totalDamage", 0) + damage;
            JsonData member = Member(guild, me);
            member["bossDamage"] = Int(member, "bossDamage", 0) + damage;
            Save();
            return null;
        }

        [Request("encourageGuildBossFight")]
        JsonData EncourageGuildBossFight(Session session, JsonData data)
        {
            string me = Asker(session, data);
            if (me == null || GuildOfHero(me) == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            JsonData hero = Heroes[me];
            HeroGuildDay(hero);
            if ((int)hero["encourageCount"] >= Table("GuildBossEncourageCostDataList").Count)
            {
                return Failure(0, "鼓舞次数已满");
            }
            hero["encourageCount"] = (int)hero["encourageCount"] + 1;
            Save();
            return Result(true);
        }

        /// <summary>Guilds by today's boss damage, best first.</summary>
        List<JsonData> GuildsByDamage()
        {
            List<JsonData> list = new List<JsonData>();
            foreach (KeyValuePair<string, JsonData> guild in Guilds)
            {
                GuildDay(guild.Value);
                list.Add(guild.Value);
            }
            list.Sort((a, b) => Int(b, "totalDamage", 0).CompareTo(Int(a, "totalDamage", 0)));
            return list;
        }

        [Request("getGuildBossRankData")]
        JsonData GetGuildBossRankData(Session session, JsonData data)
        {
            if (Asker(session, data) == null)
            {
                return Failure(0, "角色未登录");
            }
            JsonData list = NewArray();
            List<JsonData> ranked = GuildsByDamage();
            for (int i = 0; i < ranked.Count; i++)
            {
                JsonData row = new JsonData();
                row["iconID"] = ranked[i]["iconID"];
                row["rank"] = i + 1;
                row["name"] = ranked[i]["guildName"];
                row["level"] = ranked[i]["level"];
                row["totalPower"] = GuildPower(ranked[i]);
                row["totalDamage"] = Int(ranked[i], "totalDamage", 0);
                list.Add(row);
            }
            return Success("guildBossRankList", list);
        }

        /// <summary>
        /// Once a day, diamonds by the guild's boss-damage rank (100 for the first, 10 less for each
        /// place, at least 10), sent by mail.
        /// </summary>
        [Request("getGuildBossRankReward")]
        JsonData GetGuildBossRankReward(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            if (guild == null)
            {
                return Failure(0, "你还没有加入公会");
            }
            JsonData hero = Heroes[me];
            if (Text(hero, "rankRewardDay") == Today)
            {
                return Failure(0, "今日已经领取过了");
            }
            if (Int(guild, "totalDamage", 0) <= 0)
            {
                return Failure(0, "公会今日还没有伤害");
            }
            int rank = GuildsByDamage().IndexOf(guild) + 1;
            hero["rankRewardDay"] = Today;
            AddMail(me, "公会BOSS排行奖励", "你的公会在公会BOSS伤害排行中位列第" + rank + "名", "公会", "Normal",
                Rewards("Diamond", Math.Max(10, 110 - 10 * rank), 0));
            return Result(true);
        }

        // ---------------------------------------------------------------- chat

        const int ChatRoomCount = 3;
        const int ChatLinesKept = 50;

        /// <summary>The room each connection is in (0: none), and the lines of each room and guild.</summary>
        readonly Dictionary<Session, int> chatRooms = new Dictionary<Session, int>();
        readonly Dictionary<string, List<JsonData>> chatLines = new Dictionary<string, List<JsonData>>();
        readonly Dictionary<int, JsonData> redPacks = new Dictionary<int, JsonData>();
        int nextPackId = 1;

        static string RoomKey(bool isGuild, int roomId, JsonData guild)
        {
            return isGuild ? "guild" + guild["guildID"] : "room" + roomId;
        }

        List<JsonData> Lines(string key)
        {
            if (!chatLines.ContainsKey(key))
            {
                chatLines[key] = new List<JsonData>();
            }
            return chatLines[key];
        }

        int RoomCount(int roomId)
        {
            int count = 0;
            foreach (KeyValuePair<Session, int> room in chatRooms)
            {
                if (room.Value == roomId && sessions.Contains(room.Key))
                {
                    count++;
                }
            }
            return count;
        }

        JsonData ChatLine(string uuid, bool isGuild, string content, string lineType)
        {
            JsonData hero = Heroes[uuid];
            JsonData line = new JsonData();
            line["senderName"] = hero["UserHeroName"];
            line["senderId"] = int.Parse((string)hero["userId"]);
            line["level"] = (int)HeroRow(uuid)["CurLevel"];
            line["content"] = content;
            line["sendTime"] = Now().ToString();
            line["isGuild"] = isGuild;
            line["heroType"] = hero["HeroType"];
            line["lineType"] = lineType;
            return line;
        }

        /// <summary>A line goes to the room's (or the guild's) history and to everyone there.</summary>
        void PostLine(JsonData line, bool isGuild, int roomId, JsonData guild)
        {
            line["roomId"] = roomId;
            List<JsonData> lines = Lines(RoomKey(isGuild, roomId, guild));
            lines.Add(line);
            if (lines.Count > ChatLinesKept)
            {
                lines.RemoveAt(0);
            }
            foreach (Session session in sessions.ToArray())
            {
                bool reaches = isGuild
                    ? session.HeroUUID != null && GuildOfHero(session.HeroUUID) == guild
                    : chatRooms.ContainsKey(session) && chatRooms[session] == roomId;
                if (reaches)
                {
                    Send(session, "newChatLine", Copy(line));
                }
            }
        }

        static JsonData LineList(List<JsonData> lines, long after)
        {
            JsonData list = NewArray();
            foreach (JsonData line in lines)
            {
                if (long.Parse(line["sendTime"].ToString()) > after)
                {
                    list.Add(Copy(line));
                }
            }
            return list;
        }

        [Request("getChatRoomList")]
        JsonData GetChatRoomList(Session session, JsonData data)
        {
            if (Asker(session, data) == null)
            {
                return Result(false);
            }
            JsonData rooms = NewArray();
            for (int id = 1; id <= ChatRoomCount; id++)
            {
                int count = RoomCount(id);
                JsonData room = new JsonData();
                room["roomId"] = id;
                room["roomName"] = "聊天室" + id;
                room["roomStatus"] = count < 10 ? "low" : count < 30 ? "medium" : "high";
                rooms.Add(room);
            }
            return Success("roomList", rooms);
        }

        [Request("enterChatRoom")]
        JsonData EnterChatRoom(Session session, JsonData data)
        {
            int roomId = Int(data, "roomId", 0);
            if (Asker(session, data) == null || roomId < 1 || roomId > ChatRoomCount)
            {
                return Fail("聊天室不存在");
            }
            chatRooms[session] = roomId;
            JsonData reply = Result(true);
            reply["roomId"] = roomId;
            reply["chatList"] = LineList(Lines(RoomKey(false, roomId, null)), 0);
            return reply;
        }

        [Request("enterGuildChatRoom")]
        JsonData EnterGuildChatRoom(Session session, JsonData data)
        {
            string me;
            JsonData guild = AskerGuild(session, data, out me);
            return guild == null ? Fail("你还没有加入公会") : Success("chatList", LineList(Lines(RoomKey(true, 0, guild)), 0));
        }

        [Request("getChatCache")]
        JsonData GetChatCache(Session session, JsonData data)
        {
            int roomId = Int(data, "roomId", 0);
            if (Asker(session, data) == null || roomId < 1 || roomId > ChatRoomCount)
            {
                return Result(false);
            }
            long after;
            long.TryParse(Text(data, "lastTime"), out after);
            return Success("chatList", LineList(Lines(RoomKey(false, roomId, null)), after));
        }

        [Request("leaveChatRoom")]
        JsonData LeaveChatRoom(Session session, JsonData data)
        {
            chatRooms.Remove(session);
            return null;
        }

        [Request("sendChatMessage")]
        JsonData SendChatMessage(Session session, JsonData data)
        {
            string me = Asker(session, data);
            string content = Text(data, "content");
            if (me == null || string.IsNullOrEmpty(content))
            {
                return null;
            }
            bool isGuild = Text(data, "isGuild") == "True";
            JsonData guild = isGuild ? GuildOfHero(me) : null;
            int roomId = Int(data, "roomId", 0);
            if (isGuild ? guild == null : !chatRooms.ContainsKey(session) || chatRooms[session] != roomId)
            {
                return null;
            }
            string lineType = Text(data, "lineType") == "whisper" ? "whisper" : "normal";
            PostLine(ChatLine(me, isGuild, content, lineType), isGuild, roomId, guild);
            return null;
        }

        /// <summary>
        /// A red packet of diamonds split into shares (equal, or random for "lucky"), posted as a
        /// chat line; the sender pays the diamonds on its side when this succeeds.
        /// </summary>
        [Request("sendRedPack")]
        JsonData SendRedPack(Session session, JsonData data)
        {
            string me = Asker(session, data);
            bool isGuild = Text(data, "isGuild") == "True";
            JsonData guild = me == null || !isGuild ? null : GuildOfHero(me);
            int roomId = Int(data, "roomId", 0);
            int diamond = Int(data, "diamond", 0);
            int attenders = Int(data, "attenders", 0);
            if (me == null || (isGuild && guild == null) || (!isGuild && (!chatRooms.ContainsKey(session) || chatRooms[session] != roomId)))
            {
                return Fail("无法在这里发红包");
            }
            if (diamond <= 0 || attenders <= 0 || attenders > diamond)
            {
                return Fail("红包无效");
            }
            string packType = Text(data, "packType") == "lucky" ? "lucky" : "normal";
            List<int> shares = new List<int>();
            int left = diamond;
            for (int i = attenders; i > 0; i--)
            {
                // Every share gets at least one diamond; a lucky share takes up to twice the average.
                int share = i == 1 ? left
                    : packType == "lucky" ? random.Next(1, Math.Max(2, Math.Min(left - (i - 1), 2 * left / i) + 1))
                    : left / i;
                shares.Add(share);
                left -= share;
            }
            int packId = nextPackId++;
            JsonData line = ChatLine(me, isGuild, Text(data, "content") ?? string.Empty, "redpack");
            line["packId"] = packId;
            line["diamond"] = diamond;
            line["attenders"] = attenders;
            line["packType"] = packType;
            JsonData pack = Copy(line);
            pack["shares"] = JsonMapper.ToObject(JsonMapper.ToJson(shares));
            pack["logList"] = NewArray();
            pack["guildId"] = guild == null ? "" : guild["guildID"].ToString();
            pack["room"] = isGuild ? 0 : roomId;
            redPacks[packId] = pack;
            PostLine(line, isGuild, roomId, guild);
            return Result(true);
        }

        /// <summary>The next share to the opener, once per hero; the pack's state in every case.</summary>
        [Request("openRedPack")]
        JsonData OpenRedPack(Session session, JsonData data)
        {
            string me = Asker(session, data);
            int packId = Int(data, "packId", 0);
            if (me == null || !redPacks.ContainsKey(packId))
            {
                return Fail("红包不存在");
            }
            JsonData pack = redPacks[packId];
            if ((bool)pack["isGuild"] && (GuildOfHero(me) == null || GuildOfHero(me)["guildID"].ToString() != (string)pack["guildId"]))
            {
                return Fail("红包不存在");
            }
            string myName = (string)Heroes[me]["UserHeroName"];
            int myDiamond = 0;
            bool isNewGet = false;
            foreach (JsonData log in pack["logList"])
            {
                if ((string)log["uuid"] == me)
                {
                    myDiamond = (int)log["diamond"];
                }
            }
            int opened = pack["logList"].Count;
            if (myDiamond == 0 && opened < pack["shares"].Count)
            {
                myDiamond = (int)pack["shares"][opened];
                isNewGet = true;
                JsonData log = new JsonData();
                log["uuid"] = me;
                log["name"] = myName;
                log["diamond"] = myDiamond;
                pack["logList"].Add(log);
            }
            int diamondOut = 0;
            JsonData logs = NewArray();
            foreach (JsonData log in pack["logList"])
            {
                diamondOut += (int)log["diamond"];
                JsonData row = new JsonData();
                row["name"] = log["name"];
                row["diamond"] = log["diamond"];
                logs.Add(row);
            }
            JsonData state = Copy(pack);
            state["curAttenderCount"] = pack["logList"].Count;
            state["curDiamondOut"] = diamondOut;
            state["logList"] = logs;
            JsonData reply = Result(true);
            reply["pack"] = state;
            reply["myDiamond"] = myDiamond;
            reply["isNewGet"] = isNewGet;
            return reply;
        }

        /// <summary>Packets in the hero's room and guild with shares left that it has not opened.</summary>
        [Request("checkRedPack")]
        JsonData CheckRedPack(Session session, JsonData data)
        {
            string me = Asker(session, data);
            if (me == null)
            {
                return Result(false);
            }
            JsonData guild = GuildOfHero(me);
            int roomId = Int(data, "roomId", 0);
            JsonData list = NewArray();
            foreach (JsonData pack in redPacks.Values)
            {
                bool here = (bool)pack["isGuild"]
                    ? guild != null && guild["guildID"].ToString() == (string)pack["guildId"]
                    : (int)pack["room"] == roomId;
                bool mine = false;
                foreach (JsonData log in pack["logList"])
                {
                    mine |= (string)log["uuid"] == me;
                }
                if (here && !mine && pack["logList"].Count < pack["shares"].Count)
                {
                    JsonData line = Copy(pack);
                    line.Remove("shares");
                    list.Add(line);
                }
            }
            return Success("packList", list);
        }
    }
}
