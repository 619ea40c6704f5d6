// Stand-in for the game server's task and activity part: the activity calendar and the turntable
// contents every login-type answer carries, VIP points earned by tasks, gift codes (rewards by
// mail), the happy-seven-days grand prize sent by mail, and the power, stage, bonus, arena-damage
// and guild-power rankings computed from the heroes' latest saves.
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace GameServer
{
    public partial class GameWorld
    {
        const int TaskRankSize = 50;

        /// <summary>A setting of this part; written with its default on first use.</summary>
        JsonData TaskSetting(string key)
        {
            if (!Settings.ContainsKey(key))
            {
                switch (key)
                {
                    case "activities":
                        // The calendar of dated activities (SingleActivity rows); a version rise resets one.
                        Settings[key] = JsonMapper.ToObject(
                            "[{\"ButtonName\":\"btn_sevenDay\",\"ActivityName\":\"七日登录\",\"BeginDate\":\"2000-01-01 00:00:00\",\"EndDate\":\"2099-12-31 23:59:59\",\"DiscountValue\":0,\"ActivityVersion\":1}," +
                            "{\"ButtonName\":\"btn_firstBuy\",\"ActivityName\":\"首充礼包\",\"BeginDate\":\"2000-01-01 00:00:00\",\"EndDate\":\"2099-12-31 23:59:59\",\"DiscountValue\":0,\"ActivityVersion\":1}," +
                            "{\"ButtonName\":\"btn_sumDiamond\",\"ActivityName\":\"累计充值\",\"BeginDate\":\"2000-01-01 00:00:00\",\"EndDate\":\"2099-12-31 23:59:59\",\"DiscountValue\":0,\"ActivityVersion\":1}," +
                            "{\"ButtonName\":\"btn_fund\",\"ActivityName\":\"成长基金\",\"BeginDate\":\"2000-01-01 00:00:00\",\"EndDate\":\"2099-12-31 23:59:59\",\"DiscountValue\":0,\"ActivityVersion\":1}," +
                            "{\"ButtonName\":\"btn_geniusTence\",\"ActivityName\":\"天赋十连折扣\",\"BeginDate\":\"2000-01-01 00:00:00\",\"EndDate\":\"2099-12-31 23:59:59\",\"DiscountValue\":0.8,\"ActivityVersion\":1}]");
                        break;
                    case "plateRewards":
                        // The six turntable slots (PlateRewardData rows).
                        Settings[key] = JsonMapper.ToObject(
                            "[{\"Id\":1,\"Weight\":30,\"RewardType\":\"Diamond\",\"RewardID\":0,\"RewardNum\":20}," +
                            "{\"Id\":2,\"Weight\":25,\"RewardType\":\"Gold\",\"RewardID\":0,\"RewardNum\":5000}," +
                            "{\"Id\":3,\"Weight\":20,\"RewardType\":\"Diamond\",\"RewardID\":0,\"RewardNum\":50}," +
                            "{\"Id\":4,\"Weight\":15,\"RewardType\":\"Honour\",\"RewardID\":0,\"RewardNum\":500}," +
                            "{\"Id\":5,\"Weight\":8,\"RewardType\":\"Diamond\",\"RewardID\":0,\"RewardNum\":100}," +
                            "{\"Id\":6,\"Weight\":2,\"RewardType\":\"Diamond\",\"RewardID\":0,\"RewardNum\":500}]");
                        break;
                    case "giftCodes":
                        // Gift codes: each gives its rewards once per hero, by mail.
                        Settings[key] = JsonMapper.ToObject(
                            "{\"XINSHOU\":{\"message\":\"兑换成功，奖励已发送到邮箱\",\"rewards\":[{\"Type\":\"Diamond\",\"Value\":100,\"ID\":0},{\"Type\":\"Gold\",\"Value\":10000,\"ID\":0}]}}");
                        break;
                    case "maxVipValue":
                        // The most VIP points one task reward can carry.
                        Settings[key] = 1000;
                        break;
                }
                Save();
            }
            return Settings[key];
        }

        /// <summary>
        /// The fields of this part in every createHero/selectHero/refresh answer: card state, the
        /// activity calendar and the turntable slots.
        /// </summary>
        void StoreAndTaskFields(JsonData hero, JsonData reply)
        {
            reply["userCardInfo"] = ShopCardInfo(hero);
            reply["privilegeInfo"] = ShopPrivilegeInfo(hero);
            JsonData calendar = new JsonData();
            calendar["activityKey"] = ToJson(TaskSetting("activities"));
            reply["activityKey"] = calendar;
            JsonData plate = new JsonData();
            plate["plateReward"] = ToJson(TaskSetting("plateRewards"));
            reply["plateReward"] = plate;
        }

        /// <summary>VIP points of a claimed task: added to the hero's VIP money.</summary>
        [Request("vipValue")]
        JsonData VipValue(Session session, JsonData data)
        {
            string uuid = Text(data, "HeroUUID");
            int value = Int(data, "vipValue", 0);
            if (uuid == null || uuid != session.HeroUUID || !Heroes.ContainsKey(uuid))
            {
                return Fail("角色未登录");
            }
            JsonData hero = Heroes[uuid];
            if (value > 0 && value <= (int)TaskSetting("maxVipValue"))
            {
                ShopAddMoney(hero, value);
                Save();
            }
            JsonData reply = Result(true);
            reply["privilegeInfo"] = ShopPrivilegeInfo(hero);
            return reply;
        }

        [Request("exchangeGift")]
        JsonData ExchangeGift(Session session, JsonData data)
        {
            string uuid = Text(data, "HeroUUID");
            if (uuid == null || uuid != session.HeroUUID || !Heroes.ContainsKey(uuid))
            {
                return Fail("角色未登录");
            }
            string code = (Text(data, "giftId") ?? string.Empty).Trim();
            JsonData codes = TaskSetting("giftCodes");
            if (!codes.ContainsKey(code))
            {
                return Fail("兑换码无效");
            }
            JsonData hero = Heroes[uuid];
            JsonData used = ShopObject(hero, "giftCodesUsed");
            if (used.ContainsKey(code))
            {
                return Fail("该兑换码已经使用过了");
            }
            used[code] = Now();
            foreach (JsonData reward in codes[code]["rewards"])
            {
                AddMail(uuid, "兑换码奖励", "兑换码 " + code + " 的奖励", "系统", "Normal",
                    ShopRewards((string)reward["Type"], Int(reward, "Value", 0), Int(reward, "ID", 0)));
            }
            Save();
            JsonData reply = Result(true);
            reply["message"] = Text(codes[code], "message") ?? "兑换成功";
            return reply;
        }

        /// <summary>
        /// The happy-seven-days grand prize not claimed in the game: Num fragments of genius Id, by
        /// mail, once. Num is capped by the tasks the hero's own save shows as claimed.
        /// </summary>
        [Request("happySevenReward")]
        JsonData HappySevenReward(Session session, JsonData data)
        {
            string uuid = Text(data, "HeroUUID");
            if (uuid == null || uuid != session.HeroUUID || !Heroes.ContainsKey(uuid))
            {
                return null;
            }
            JsonData hero = Heroes[uuid];
            if (hero.ContainsKey("happySevenRewarded"))
            {
                Debug.Log("GameServer: happySevenReward already sent");
                return null;
            }
            int claimed = 0;
            string tasks = Text(Section(hero, "happySevenData"), "HappySevenData");
            if (!string.IsNullOrEmpty(tasks))
            {
                foreach (JsonData task in JsonMapper.ToObject(tasks))
                {
                    if (Text(task, "IsReceived") == "True")
                    {
                        claimed++;
                    }
                }
            }
            int num = Math.Min(Int(data, "Num", 0), claimed);
            if (num <= 0)
            {
                return null;
            }
            hero["happySevenRewarded"] = true;
            AddMail(uuid, "七天乐大奖", "七天乐活动的大奖", "系统", "Normal", ShopRewards("GeniusFrag", num, Int(data, "Id", 0)));
            return null;
        }

        // ---------------------------------------------------------------- rankings

        /// <summary>
        /// The top heroes by a value read from their saves, best first (ties keep the older hero
        /// ahead), and the asker's place (1 the best).
        /// </summary>
        JsonData TaskRank(Session session, JsonData data, Func<string, int> value, bool damage)
        {
            string uuid = Text(data, "HeroUUID");
            if (uuid == null || uuid != session.HeroUUID || !Heroes.ContainsKey(uuid))
            {
                return Fail("角色未登录");
            }
            List<string> order = new List<string>();
            foreach (KeyValuePair<string, JsonData> hero in Heroes)
            {
                order.Add(hero.Key);
            }
            Dictionary<string, int> values = new Dictionary<string, int>();
            foreach (string other in order)
            {
                values[other] = value(other);
            }
            List<string> sorted = new List<string>(order);
            sorted.Sort((a, b) => values[b] != values[a] ? values[b].CompareTo(values[a]) : order.IndexOf(a).CompareTo(order.IndexOf(b)));

            JsonData list = JsonMapper.ToObject("[]");
            for (int i = 0; i < sorted.Count && i < TaskRankSize; i++)
            {
                JsonData row;
                if (damage)
                {
                    row = new JsonData();
                    row["HeroUUID"] = sorted[i];
                    row["Name"] = Heroes[sorted[i]]["UserHeroName"];
                    row["PvpDamage"] = values[sorted[i]];
                    row["PvpRank"] = i + 1;
                }
                else
                {
                    row = HeroRow(sorted[i]);
                    row["CurrentRank"] = i + 1;
                }
                list.Add(row);
            }
            JsonData reply = Result(true);
            reply["pvpRank"] = list;
            reply["myRank"] = sorted.IndexOf(uuid) + 1;
            return reply;
        }

        int TaskPower(string uuid)
        {
            return Int(Section(Heroes[uuid], "heroCommonData"), "CurrentPower", 0);
        }

        [Request("getPowerRank")]
        JsonData GetPowerRank(Session session, JsonData data)
        {
            return TaskRank(session, data, TaskPower, false);
        }

        [Request("getStageRank")]
        JsonData GetStageRank(Session session, JsonData data)
        {
            return TaskRank(session, data, uuid => Int(Section(Heroes[uuid], "heroCommonData"), "CurMaxStage", 1), false);
        }

        [Request("getBonusRank")]
        JsonData GetBonusRank(Session session, JsonData data)
        {
            return TaskRank(session, data, uuid => Int(Heroes[uuid], "bonusScore", 0), false);
        }

        [Request("getPvpDamageRank")]
        JsonData GetPvpDamageRank(Session session, JsonData data)
        {
            return TaskRank(session, data, uuid => Int(Heroes[uuid], "pvpAccount", 0), true);
        }

        /// <summary>Guild rows (guildName, guildTotalPower, …) and the asker's guild, filled in by the guild part.</summary>
        partial void GuildPowerRank(string heroUUID, JsonData list, JsonData myGuild);

        [Request("getGuildTotalPowerRank")]
        JsonData GetGuildTotalPowerRank(Session session, JsonData data)
        {
            string uuid = Text(data, "HeroUUID");
            if (uuid == null || uuid != session.HeroUUID || !Heroes.ContainsKey(uuid))
            {
                return Fail("角色未登录");
            }
            JsonData list = JsonMapper.ToObject("[]");
            JsonData myGuild = JsonMapper.ToObject("{}");
            GuildPowerRank(uuid, list, myGuild);
            JsonData reply = Result(true);
            reply["guildTotalPowerRank"] = list;
            reply["myRank"] = myGuild;
            return reply;
        }
    }
}
