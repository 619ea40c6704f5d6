// Stand-in for the game server's task and activity part: VIP points earned by tasks, gift codes
// (rewards by mail), the happy-seven-days grand prize sent by mail, and the power, stage, bonus and
// arena-damage rankings computed from the heroes' latest saves. (The activity calendar and the
// turntable contents are settings that every login-type answer carries.)
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace GameServer
{
    public partial class GameWorld
    {
        const int TaskRankSize = 50;

        /// <summary>VIP points of a claimed task: added to the hero's VIP money.</summary>
        [Request("vipValue")]
        JsonData VipValue(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            int value = Int(data, "vipValue", 0);
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            JsonData hero = Heroes[uuid];
            if (value > 0)
            {
                ShopAddMoney(hero, value);
                Save();
            }
            return Success("privilegeInfo", ShopPrivilegeInfo(hero));
        }

        [Request("exchangeGift")]
        JsonData ExchangeGift(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            string code = (Text(data, "giftId") ?? string.Empty).Trim();
            JsonData codes = Settings["giftCodes"];
            if (!codes.ContainsKey(code))
            {
                return Fail("兑换码无效");
            }
            JsonData hero = Heroes[uuid];
            JsonData used = Field(hero, "giftCodesUsed", NewObject());
            if (used.ContainsKey(code))
            {
                return Fail("该兑换码已经使用过了");
            }
            used[code] = Now();
            foreach (JsonData reward in codes[code]["rewards"])
            {
                AddMail(uuid, "兑换码奖励", "兑换码 " + code + " 的奖励", "系统", "Normal",
                    Rewards((string)reward["Type"], Int(reward, "Value", 0), Int(reward, "ID", 0)));
            }
            Save();
            return Success("message", Text(codes[code], "message") ?? "兑换成功");
        }

        /// <summary>
        /// The happy-seven-days grand prize not claimed in the game: Num fragments of genius Id, by
        /// mail, once.
        /// </summary>
        [Request("happySevenReward")]
        JsonData HappySevenReward(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
            {
                return null;
            }
            JsonData hero = Heroes[uuid];
            if (hero.ContainsKey("happySevenRewarded"))
            {
                Debug.Log("GameServer: happySevenReward already sent");
                return null;
            }
            int num = Int(data, "Num", 0);
            if (num <= 0)
            {
                return null;
            }
            hero["happySevenRewarded"] = true;
            AddMail(uuid, "七天乐大奖", "七天乐活动的大奖", "系统", "Normal", Rewards("GeniusFrag", num, Int(data, "Id", 0)));
            return null;
        }

        // ---------------------------------------------------------------- rankings

        /// <summary>
        /// The top heroes by a value read from their saves, best first (ties keep the older hero
        /// ahead), and the asker's place (1 the best).
        /// </summary>
        JsonData TaskRank(Session session, JsonData data, Func<string, int> value, bool damage)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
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

            JsonData list = NewArray();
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
            JsonData reply = Success("pvpRank", list);
            reply["myRank"] = sorted.IndexOf(uuid) + 1;
            return reply;
        }

        [Request("getPowerRank")]
        JsonData GetPowerRank(Session session, JsonData data)
        {
            return TaskRank(session, data, uuid => Int(Section(Heroes[uuid], "heroCommonData"), "CurrentPower", 0), false);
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
    }
}
