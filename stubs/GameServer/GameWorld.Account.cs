// Stand-in for the game server's account part: login (with its version, maintenance and ban
// refusals), hero creation, hero selection (with the recovery copy), reconnect (answered with a
// "refresh"), logout, renaming, account verification, the announcement and the behaviour log.
using System;
using System.Collections.Generic;
using LitJson;

namespace GameServer
{
    public partial class GameWorld
    {
        /// <summary>errorCode of a refused login: 0 version too old, 1 maintenance, -1 banned; null if allowed.</summary>
        int? Refusal(string userName, string versionCode)
        {
            // A versionCode that is missing or not a number leaves version at 0, so it is refused
            // with code 0 whenever minVersionCode is above 0; "abc" against a minimum of 10 gives
            // 0.
            int version;
            int.TryParse(versionCode, out version);
            // The checks run in this order, so a too-old client during maintenance gets 0, not 1,
            // and a ban is only reported once the version and maintenance checks pass.
            if (version < (int)Settings["minVersionCode"])
            {
                return 0;
            }
            if ((bool)Settings["maintenance"])
            {
                return 1;
            }
            // Root["banned"] is read as a list of user names, matched by exact, case-sensitive
            // text.
            foreach (JsonData banned in Root["banned"])
            {
                if ((string)banned == userName)
                {
                    return -1;
                }
            }
            return null;
        }

        [Request("login")]
        JsonData Login(Session session, JsonData data)
        {
            // A login without a user name is refused with code 3, which Refusal itself never
            // returns.
            string userName = Text(data, "userName");
            if (string.IsNullOrEmpty(userName))
            {
                return Refused(3);
            }
            int? refusal = Refusal(userName, Text(data, "versionCode"));
            if (refusal != null)
            {
                return Refused(refusal.Value);
            }
            // An unknown user name is registered on the spot, so the first login is also the
            // sign-up.
            bool isRegister = !Accounts.ContainsKey(userName);
            if (isRegister)
            {
                JsonData account = new JsonData();
                // The counter is read and advanced before the account is stored: with nextUserId
                // 1005 the account gets "1005" and the next registration 1006. The id is kept as
                // text, as the string comparisons with each hero's userId expect.
                int userId = (int)Root["nextUserId"];
                Root["nextUserId"] = userId + 1;
                account["userId"] = userId.ToString();
                account["createdTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                Accounts[userName] = account;
            }
            // Login type and device id are rewritten on every login, falling back to "Guest" and
            // an empty string.
            Accounts[userName]["loginType"] = Text(data, "loginType") ?? "Guest";
            Accounts[userName]["deviceId"] = Text(data, "deviceId") ?? string.Empty;
            session.UserName = userName;
            session.UserId = (string)Accounts[userName]["userId"];
            // The session starts with no hero; one is attached later by createHero, selectHero or
            // a reconnect.
            session.HeroUUID = null;
            Save();

            JsonData reply = Result(true);
            reply["userId"] = session.UserId;
            reply["isRegister"] = isRegister;
            JsonData heroList = NewArray();
            // The list holds just the heroes whose stored userId text equals this account's.
            foreach (KeyValuePair<string, JsonData> hero in Heroes)
            {
                if ((string)hero.Value["userId"] == session.UserId)
                {
                    heroList.Add(HeroBase(hero.Key, hero.Value));
                }
            }
            reply["userHeroInfo"] = heroList;
            return reply;
        }

        /// <summary>The row of the hero list at login, read from the hero's latest saves.</summary>
        JsonData HeroBase(string uuid, JsonData hero)
        {
            // Missing save fields fall back to level "1", power "0" and the empty fashion list
            // "[]".
            JsonData common = Section(hero, "heroCommonData");
            JsonData attri = Section(hero, "heroTotalAttri");
            JsonData row = new JsonData();
            row["HeroUUID"] = uuid;
            row["HeroType"] = hero["HeroType"];
            row["UserHeroId"] = hero["UserHeroId"].ToString();
            row["UserHeroName"] = hero["UserHeroName"];
            row["UserHeroLevel"] = Text(common, "CurLevel") ?? "1";
            row["UserHeroPower"] = Text(common, "CurrentPower") ?? "0";
            Attributes(attri, row);
            // Upgrade level 1 sets only IsUpgrade, level 2 or more sets both flags, and 0 sets
            // neither.
            int upgradeLevel = UpgradeLevel(hero);
            row["IsUpgrade"] = upgradeLevel >= 1;
            row["IsRevival"] = upgradeLevel >= 2;
            row["FSData"] = Text(Section(hero, "heroFashionData"), "WearFashionData") ?? "[]";
            row["BodyId"] = 1;
            return row;
        }

        static int UpgradeLevel(JsonData hero)
        {
            // UpgradeData is JSON text inside the save and is parsed again here; without it, or
            // without currentLevel, the level is 0, and a currentLevel whose text is not an
            // integer makes int.Parse throw.
            string upgrade = Text(Section(hero, "upgradeData"), "UpgradeData");
            if (string.IsNullOrEmpty(upgrade))
            {
                return 0;
            }
            JsonData upgradeData = JsonMapper.ToObject(upgrade);
            return upgradeData.ContainsKey("currentLevel") ? int.Parse(upgradeData["currentLevel"].ToString()) : 0;
        }

        /// <summary>A name is refused when blank or worn by another hero.</summary>
        string NameError(string name, string exceptUUID)
        {
            // A name of only spaces is refused too; the duplicate check compares exact text across
            // all heroes.
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
            {
                return "名字不能为空";
            }
            foreach (KeyValuePair<string, JsonData> hero in Heroes)
            {
                // exceptUUID lets a hero keep its own name in a rename; createHero passes null, so
                // every hero counts there.
                if (hero.Key != exceptUUID && (string)hero.Value["UserHeroName"] == name)
                {
                    return "该名字已被使用";
                }
            }
            return null;
        }

        [Request("createHero")]
        JsonData CreateHero(Session session, JsonData data)
        {
            // The request's userId must match the one this session logged in with.
            if (session.UserId == null || Text(data, "userId") != session.UserId)
            {
                return Fail("请先登录");
            }
            // Any refusal (version, maintenance or ban) collapses into one generic failure message
            // here.
            if (Refusal(session.UserName, Text(data, "versionCode")) != null)
            {
                return Fail("无法创建角色，请稍后再试");
            }
            string name = Text(data, "userHeroName");
            string error = NameError(name, null);
            if (error != null)
            {
                return Fail(error);
            }
            // The "N" format gives 32 hex digits without dashes.
            string uuid = Guid.NewGuid().ToString("N");
            JsonData hero = new JsonData();
            hero["userId"] = session.UserId;
            hero["HeroType"] = Text(data, "heroType");
            hero["UserHeroId"] = Text(data, "userHeroId");
            hero["UserHeroName"] = name;
            hero["createdTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            hero["lastTime"] = Now();
            // The rank is taken from the count before the hero is added, so a new hero ranks last:
            // with 4 heroes stored it gets 5, and its best rank starts the same.
            hero["pvpRank"] = Heroes.Count + 1;
            hero["topPvpRank"] = Heroes.Count + 1;
            hero["recovery"] = NewObject();
            Heroes[uuid] = hero;
            // The new hero is selected at once; it reaches the save file through the Save at the
            // end of TimeFields.
            session.HeroUUID = uuid;

            JsonData reply = TimeFields(uuid);
            reply["isSuccess"] = true;
            reply["HeroUUID"] = uuid;
            reply["HeroType"] = hero["HeroType"];
            reply["UserHeroName"] = name;
            return reply;
        }

        [Request("selectHero")]
        JsonData SelectHero(Session session, JsonData data)
        {
            string uuid = Text(data, "HeroUUID");
            // Unknown UUIDs and heroes of another account are refused with 3, and this check comes
            // before the version rules.
            if (uuid == null || !Heroes.ContainsKey(uuid) || (string)Heroes[uuid]["userId"] != session.UserId)
            {
                return Refused(3);
            }
            // Unlike login, every refusal reason is reported here as 0.
            if (Refusal(session.UserName, Text(data, "versionCode")) != null)
            {
                return Refused(0);
            }
            foreach (Session other in sessions)
            {
                if (other != session && other.HeroUUID == uuid)
                {
                    // Single login: the hero is being played from another client.
                    return Refused(2);
                }
            }
            JsonData hero = Heroes[uuid];
            session.HeroUUID = uuid;
            JsonData reply = TimeFields(uuid);
            // Only the exact text "True" asks for the recovery copy; "true" or "1" do not.
            bool needAllData = Text(data, "NeedAllData") == "True";
            reply["isSuccess"] = true;
            reply["HeroUUID"] = uuid;
            reply["HeroType"] = hero["HeroType"];
            reply["UserHeroName"] = hero["UserHeroName"];
            reply["NeedAllData"] = needAllData;
            if (needAllData)
            {
                reply["recoveryData"] = Recovery(hero);
            }
            reply["announcement"] = Copy(Settings["announcement"]);
            return reply;
        }

        /// <summary>After a reconnect the client names itself again; the server answers with a "refresh".</summary>
        [Request("reConnect")]
        JsonData ReConnect(Session session, JsonData data)
        {
            // The answer goes out as a separate "refresh" push through Send, and the handler
            // itself returns null.
            Send(session, "refresh", Resume(session, data));
            return null;
        }

        JsonData Resume(Session session, JsonData data)
        {
            // A reconnect may omit userName and fall back to the session's; Refusal runs before
            // the hero check, so a refused client gets its refusal code even when its hero is
            // unknown.
            string userName = Text(data, "userName") ?? session.UserName;
            int? refusal = Refusal(userName, Text(data, "versionCode"));
            if (refusal != null)
            {
                return Refused(refusal.Value);
            }
            string uuid = Text(data, "HeroUUID");
            // The hero must belong to the named account, compared by userId text; the session is
            // rebound only once both exist and match.
            if (userName == null || !Accounts.ContainsKey(userName) || uuid == null || !Heroes.ContainsKey(uuid)
                || (string)Heroes[uuid]["userId"] != (string)Accounts[userName]["userId"])
            {
                return Refused(3);
            }
            // Rebinding all three fields lets a fresh connection carry on as the one that was
            // dropped.
            session.UserName = userName;
            session.UserId = (string)Accounts[userName]["userId"];
            session.HeroUUID = uuid;
            JsonData reply = TimeFields(uuid);
            reply["isSuccess"] = true;
            return reply;
        }

        [Request("logout")]
        JsonData Logout(Session session, JsonData data)
        {
            // Keeps the hero's last-seen time, which Handle has just set.
            Save();
            // Clearing HeroUUID also frees the hero for selectHero from another client, since its
            // single-login check looks at other sessions' HeroUUID.
            session.HeroUUID = null;
            session.UserId = null;
            session.UserName = null;
            return Result(true);
        }

        [Request("changeName")]
        JsonData ChangeName(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            string name = Text(data, "NewName");
            // Passing the hero's own UUID lets a rename to its current name succeed.
            string error = NameError(name, uuid);
            if (error != null)
            {
                return Fail(error);
            }
            Heroes[uuid]["UserHeroName"] = name;
            Save();
            return Success("newName", name);
        }

        /// <summary>A U8 login: the token must be the channel's for that channel user, and the user id its.</summary>
        [Request("verifyAccount")]
        JsonData VerifyAccount(Session session, JsonData data)
        {
            // Both halves must hold: the token must be the lowercase SHA-256 hex of "token:" plus
            // the channel user id, and userID must be "u8_" plus the first 16 hex digits of the
            // SHA-256 of "user:" plus that id; an empty sdkUserID fails.
            string sdkUserId = Text(data, "sdkUserID");
            return Result(AccountHost.IsChannelToken(sdkUserId, Text(data, "token"))
                          && Text(data, "userID") == AccountHost.ChannelUserId(sdkUserId));
        }

        [Request("getAnnouncement")]
        JsonData GetAnnouncement(Session session, JsonData data)
        {
            return Success("announcement", Copy(Settings["announcement"]));
        }

        [Request("userBehavior")]
        JsonData UserBehavior(Session session, JsonData data)
        {
            // Without a selected hero the entry is dropped.
            if (session.HeroUUID == null)
            {
                return null;
            }
            JsonData hero = Heroes[session.HeroUUID];
            JsonData behaviors = Field(hero, "behaviors", NewArray());
            JsonData entry = new JsonData();
            entry["time"] = Now();
            entry["title"] = Text(data, "title");
            entry["detail"] = Text(data, "detail");
            behaviors.Add(entry);
            // Past 200 entries only the last 200 survive: at 201 the copy starts at index 1,
            // dropping the oldest.
            if (behaviors.Count > 200)
            {
                // Only the newest entries are kept.
                JsonData kept = NewArray();
                for (int i = behaviors.Count - 200; i < behaviors.Count; i++)
                {
                    kept.Add(behaviors[i]);
                }
                hero["behaviors"] = kept;
            }
            // Every entry is written to disk at once.
            Save();
            return null;
        }

        /// <summary>
        /// The fields every createHero/selectHero/refresh answer carries: server time, the hero's
        /// last-seen time (which becomes now), whether a new day began since the last answer (a new
        /// hero's first), and the hero's mails, purchases, cards, friends, arena, invasion and guild standing.
        /// </summary>
        JsonData TimeFields(string uuid)
        {
            JsonData hero = Heroes[uuid];
            JsonData reply = new JsonData();
            reply["curTime"] = Now().ToString();
            // The previous last-seen time goes into the reply before it is overwritten with now,
            // so the client sees when the hero was last seen, not this moment.
            reply["lastTime"] = hero["lastTime"].ToString();
            hero["lastTime"] = Now();
            // One comparison with Today drives all three refresh flags, and storing Today means
            // only the first answer of a day reports true.
            bool newDay = Text(hero, "dailyDay") != Today;
            hero["dailyDay"] = Today;
            reply["needRefreshCommonData"] = newDay;
            reply["needRefreshSignUp"] = newDay;
            reply["needRefreshStore"] = newDay;
            reply["createdTime"] = hero["createdTime"];
            reply["DressLastRefreshTime"] = Text(Section(hero, "dressStoreData"), "LastRefreshTime") ?? string.Empty;
            reply["emailData"] = hero.ContainsKey("mails") ? Copy(hero["mails"]) : NewArray();
            ShopFields(hero, reply);
            reply["FriendList"] = FriendList(uuid);
            reply["FriendRequestList"] = FriendRequestList(uuid);
            reply["RecomFriendList"] = RecommendList(uuid);
            // These casts need pvpRank and topPvpRank stored as integers.
            reply["currentPvpRank"] = (int)hero["pvpRank"];
            reply["topPvpRank"] = (int)hero["topPvpRank"];
            reply["invadeInfo"] = InvadeInfo(hero);
            reply["guildSimpleData"] = GuildSimpleData(uuid);
            // One setting fills both the receiving and the sending count.
            reply["FCReceiveTime"] = (int)Settings["friendCoinTimes"];
            reply["FCSendTime"] = (int)Settings["friendCoinTimes"];
            JsonData calendar = new JsonData();
            // Activities and plate rewards go out as JSON text wrapped in one-field objects, not
            // as nested JSON.
            calendar["activityKey"] = ToJson(Settings["activities"]);
            reply["activityKey"] = calendar;
            JsonData plate = new JsonData();
            plate["plateReward"] = ToJson(Settings["plateRewards"]);
            reply["plateReward"] = plate;
            // This Save keeps the new last-seen time and day, and for createHero the new hero
            // itself.
            Save();
            return reply;
        }
    }
}
