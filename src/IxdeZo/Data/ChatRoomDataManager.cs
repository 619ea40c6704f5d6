/*
 * Keeps the client's chat state: room list, current and pending room, public and guild line lists
 * capped at MaxLineCount, cached history and unclaimed red packs. Every request goes through
 * ServerManager.Send with a JSON body that carries myUUID. Replies return through OnServerMessage,
 * which InitEventListener must subscribe first; each reply case updates state and then casts a
 * "Data" event. Room entry has two steps: EnterARoom records waitingRoomData, and only a
 * successful "enterChatRoom" reply promotes it. Red-pack diamonds are charged only when a
 * successful "sendRedPack" reply arrives, using the cost remembered in sendingRedPackCost when the
 * request was sent.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using FensaVel;
using FensaVel.UI;
using LitJson;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 聊天室、公会聊天、表情与红包。聊天窗口在 Lua 里，通过这里收发消息：
    /// 公共聊天分成若干房间（服务器按人数给出 低/中/高 的拥挤程度），公会聊天只给本公会成员；
    /// 新消息由服务器推送 "newChatLine"。红包按档位花钻石发出，服务器分份，抢到的钻石记到自己身上。
    /// 界面通过 "Data" 事件刷新：RefreshChatRoomList、EnterChatRoom、EnterGuildChatRoom、NewChatLine、
    /// NewGuildChatLine、RefreshChatCache、OpenRedPack、RedPackRemain。
    /// </summary>
    [LuaCallCSharp]
    [Hotfix(HotfixFlag.Stateless)]
    public class ChatRoomDataManager : Singleton<ChatRoomDataManager>
    {
        /// <summary>
        /// 每个聊天列表最多保留的条数，超出时去掉最早的。
        /// </summary>
        const int MaxLineCount = 50;

        /// <summary>
        /// 红包档位（SendRedPack 的 redPackType，从 1 开始）：钻石总数与可抢人数。
        /// </summary>
        static readonly int[] RedPackDiamonds = { 100, 300, 500 };
        /// <summary>
        /// Indexed together with RedPackDiamonds by redPackType - 1, so both arrays must stay the
        /// same length. Example: type 2 → 300 diamonds shared by 10 people.
        /// </summary>
        static readonly int[] RedPackAttenders = { 5, 10, 20 };

        /// <summary>
        /// 稀有物品红包：每一级品质的钻石数，可抢人数。
        /// </summary>
        const int ItemRedPackDiamondPerQuality = 10;
        /// <summary>
        /// Example: quality 3 → 3 × 10 = 30 diamonds for 5 people.
        /// </summary>
        const int ItemRedPackAttenders = 5;

        const string EmotionPath = "NewResource/Prefab/Emotion";
        const string GuildChatTimeKey = "_GuildChatLastTime";
        /// <summary>
        /// Matches "#" followed by exactly two digits anywhere in a string, so "#123" counts once,
        /// as "#12".
        /// </summary>
        static readonly Regex EmotionRegex = new Regex("#[0-9]{2}");

        /// <summary>
        /// Filled by LoadEmotions. GetEmotion searches it by prefab name.
        /// </summary>
        public List<GameObject> EmotionCacheList = new List<GameObject>();
        /// <summary>
        /// Public lines for the current room only. AddLine keeps it at MaxLineCount or fewer.
        /// </summary>
        public List<ChatLineData> CurrentChatLineDataList = new List<ChatLineData>();
        public List<ChatLineData> CurrentGuildChatLineDataList = new List<ChatLineData>();
        public List<ChatRoomData> CurrentChatRoomDataList = new List<ChatRoomData>();
        /// <summary>
        /// The room that public messages go to. It is null before the first successful entry and
        /// after ResetChatRoomData.
        /// </summary>
        public ChatRoomData CurrentRoomData;
        public bool isInChatRoom;
        public bool isInGuildRoom;
        /// <summary>
        /// 正在进入的房间，进入成功（EnterRoomSuccess）后成为 CurrentRoomData。
        /// </summary>
        public ChatRoomData waitingRoomData;
        /// <summary>
        /// 最近一次从服务器取到的历史消息。
        /// </summary>
        public List<ChatLineData> CachedChatMsgList = new List<ChatLineData>();
        /// <summary>
        /// 上次看公会聊天的时间，之后的公会消息算未读。
        /// </summary>
        public DateTime GuildChatLastTime;
        /// <summary>
        /// 聊天框里表情显示的上下边界（界面排版用）。
        /// </summary>
        public float EmotionTopThreshold = 20f;
        public float EmotionBottomThreshold = -20f;
        /// <summary>
        /// 正在打开的红包，打开后带着领取情况。
        /// </summary>
        public LuckyPackState waitingPack;
        /// <summary>
        /// 当前房间里自己还没抢过、还有剩余的红包（CheckRedPackRemain 的结果）。
        /// </summary>
        public List<ChatLineData> RedPackResultList = new List<ChatLineData>();

        /// <summary>
        /// 等待回复的红包花费（发出成功后才扣钻石）。
        /// </summary>
        int sendingRedPackCost;

        /// <summary>
        /// 还没有房间列表时要进入初始房间：列表到了再进。
        /// </summary>
        bool enterAfterRoomList;

        public void LoadEmotions()
        {
            EmotionCacheList.Clear();
            // Replaces the cache with every GameObject under Resources at EmotionPath. GetEmotion
            // finds nothing until this has run.
            EmotionCacheList.AddRange(Resources.LoadAll<GameObject>(EmotionPath));
        }

        /// <summary>
        /// 表情写作 "#" 加两位数字，对应名字为这两位数字的表情预制体；没有时为 null。
        /// </summary>
        public GameObject GetEmotion(string emotionStr)
        {
            // Only one leading "#" is stripped, so "#05" looks up a prefab named "05". A null
            // argument throws.
            string name = emotionStr.StartsWith("#") ? emotionStr.Substring(1) : emotionStr;
            // Null entries are skipped. When names are duplicated, the first loaded prefab wins.
            return EmotionCacheList.Find(t => t != null && t.name == name);
        }

        /// <summary>
        /// 一条消息里的表情个数。
        /// </summary>
        public int CountEmotion(string chatMsg)
        {
            // Example: "hi #01#02" → 2.
            return string.IsNullOrEmpty(chatMsg) ? 0 : EmotionRegex.Matches(chatMsg).Count;
        }

        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
        }

        JsonData NewRequest()
        {
            JsonData data = new JsonData();
            // Every request is stamped with the current hero's UUID, so CurHero must be set before
            // any chat call.
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            return data;
        }

        public void GetRoomListDataFromServer()
        {
            MonoSingleton<ServerManager>.Instance.Send("getChatRoomList", NewRequest(), "getChatRoomList");
        }

        /// <summary>
        /// 打开聊天时进入最不拥挤的房间（同样拥挤取编号小的）；还没有房间列表时先取列表，取到后再进。
        /// </summary>
        public void EnterAInitRoom()
        {
            // The flag makes DealRoomList call this method again once a non-empty list arrives.
            if (CurrentChatRoomDataList.Count == 0)
            {
                enterAfterRoomList = true;
                GetRoomListDataFromServer();
                return;
            }
            ChatRoomData best = null;
            foreach (ChatRoomData room in CurrentChatRoomDataList)
            {
                // Strict < keeps the earlier room on ties, so list order breaks ties. Example:
                // statuses [mid, low, low] picks the second room.
                if (best == null || room.RoomStatus < best.RoomStatus)
                {
                    best = room;
                }
            }
            EnterARoom(best.ID);
        }

        public void EnterARoom(int roomSid)
        {
            // An id missing from the list gets a placeholder room with an empty name and low
            // status, so EnterRoomSuccess still has a room to promote.
            waitingRoomData = CurrentChatRoomDataList.Find(t => t.ID == roomSid);
            if (waitingRoomData == null)
            {
                waitingRoomData = new ChatRoomData(roomSid, string.Empty, ChatRoomStatus.low);
            }
            JsonData data = NewRequest();
            data["roomId"] = roomSid;
            MonoSingleton<ServerManager>.Instance.Send("enterChatRoom", data, "enterChatRoom");
        }

        public void EnterRoomSuccess()
        {
            // Called from the "enterChatRoom" reply after the public list is cleared and before
            // the reply's lines are added, so EnterChatRoom listeners see an empty list. Each line
            // then raises NewChatLine.
            CurrentRoomData = waitingRoomData;
            waitingRoomData = null;
            isInChatRoom = true;
            Singleton<MessageManager>.Instance.CastEvent("Data", "EnterChatRoom");
        }

        /// <summary>
        /// 公会聊天：不在公会时只提示。
        /// </summary>
        public void EnterGuildRoom()
        {
            // The guild check is done locally. Without a guild, no request is sent.
            if (!Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.IsInGuild)
            {
                MessageHelper.ShowShortMessage("请先加入公会");
                return;
            }
            MonoSingleton<ServerManager>.Instance.Send("enterGuildChatRoom", NewRequest(), "enterGuildChatRoom");
        }

        /// <summary>
        /// 取房间 idx 在 chatLastTime（时间戳，空表示不限）之后的历史消息。
        /// </summary>
        public void GetInitRoomChatCache(int idx, string chatLastTime)
        {
            JsonData data = NewRequest();
            data["roomId"] = idx;
            // Null is sent as an empty string, which means no lower time bound.
            data["lastTime"] = chatLastTime ?? string.Empty;
            MonoSingleton<ServerManager>.Instance.Send("getChatCache", data, "getChatCache");
        }

        public void GetNormalRoomChatCache(int idx)
        {
            GetInitRoomChatCache(idx, string.Empty);
        }

        /// <summary>
        /// 发一条消息：公会消息发到公会，其他发到当前房间；消息经服务器推送回来才显示。
        /// </summary>
        public void SendAChatMessage(ChatLineData chatLineData)
        {
            // Null or empty content is dropped silently.
            if (string.IsNullOrEmpty(chatLineData.Content))
            {
                return;
            }
            // Guild messages need no current room.
            if (!chatLineData.isGuildMsg && CurrentRoomData == null)
            {
                MessageHelper.ShowShortMessage("请先进入聊天室");
                return;
            }
            JsonData data = NewRequest();
            data["isGuild"] = chatLineData.isGuildMsg;
            // Guild messages always send room 0.
            data["roomId"] = chatLineData.isGuildMsg ? 0 : CurrentRoomData.ID;
            data["content"] = chatLineData.Content;
            // Sent as the enum member name, such as "normal".
            data["lineType"] = chatLineData.chatLineType.ToString();
            // No reply key is given, so no handler runs. The line appears only when the server
            // pushes it back as "newChatLine".
            MonoSingleton<ServerManager>.Instance.Send("sendChatMessage", data);
        }

        public void SendRedPack(string chatLineData, int roomId, int redPackType, RedPackTypeEnum enumRedPackType)
        {
            SendRedPack(chatLineData, roomId, false, redPackType, enumRedPackType);
        }

        public void SendGuildRedPack(string chatLineData, int roomId, int redPackType, RedPackTypeEnum enumRedPackType)
        {
            SendRedPack(chatLineData, roomId, true, redPackType, enumRedPackType);
        }

        /// <summary>
        /// 档位不存在或钻石不够时不发；发出成功（回复 "sendRedPack"）后扣钻石。
        /// </summary>
        void SendRedPack(string content, int roomId, bool isGuild, int redPackType, RedPackTypeEnum packType)
        {
            // redPackType is 1-based. 0 or anything above the array length returns with no
            // message.
            if (redPackType < 1 || redPackType > RedPackDiamonds.Length)
            {
                return;
            }
            int diamond = RedPackDiamonds[redPackType - 1];
            // This only checks the balance. The diamonds are charged in the "sendRedPack" reply
            // handler.
            if ((int)User.Me.CurHero.Diamond < diamond)
            {
                RewardHelper.ShowLack(UsedItemType.Diamond);
                return;
            }
            // The reply handler charges this amount. Sending again before the reply arrives
            // overwrites it.
            sendingRedPackCost = diamond;
            SendPackRequest(content, roomId, isGuild, diamond, RedPackAttenders[redPackType - 1], packType, false);
        }

        /// <summary>
        /// 获得稀有物品时在当前房间发一个系统红包（不花自己的钻石），钻石数随品质增加。
        /// </summary>
        public void GetRedPackDiamond(int itemType, int itemQuality)
        {
            // Only sent while in a public room with a positive quality. Guild-only or room-less
            // states send nothing.
            if (!isInChatRoom || CurrentRoomData == null || itemQuality <= 0)
            {
                return;
            }
            // A zero cost means the reply handler charges nothing for this system pack.
            sendingRedPackCost = 0;
            string content = User.Me.CurHero.UserHeroName + "获得了稀有物品，发红包庆祝！";
            SendPackRequest(content, CurrentRoomData.ID, false, itemQuality * ItemRedPackDiamondPerQuality,
                ItemRedPackAttenders, RedPackTypeEnum.lucky, true);
        }

        void SendPackRequest(string content, int roomId, bool isGuild, int diamond, int attenders, RedPackTypeEnum packType, bool isSystem)
        {
            JsonData data = NewRequest();
            data["content"] = content ?? string.Empty;
            data["roomId"] = roomId;
            data["isGuild"] = isGuild;
            data["diamond"] = diamond;
            data["attenders"] = attenders;
            // The pack type is sent as its enum name. isSystem separates item-triggered packs from
            // paid ones.
            data["packType"] = packType.ToString();
            data["isSystem"] = isSystem;
            MonoSingleton<ServerManager>.Instance.Send("sendRedPack", data, "sendRedPack");
        }

        public void OpenRedPack(int chatId)
        {
            JsonData data = NewRequest();
            // The reply is handled by DealOpenRedPack, which stores the result in waitingPack.
            data["packId"] = chatId;
            MonoSingleton<ServerManager>.Instance.Send("openRedPack", data, "openRedPack");
        }

        /// <summary>
        /// 问服务器当前房间（和公会）里还有哪些自己没抢过的红包，结果在 RedPackResultList。
        /// </summary>
        public void CheckRedPackRemain()
        {
            JsonData data = NewRequest();
            // With no current room, room 0 is sent.
            data["roomId"] = CurrentRoomData == null ? 0 : CurrentRoomData.ID;
            MonoSingleton<ServerManager>.Instance.Send("checkRedPack", data, "checkRedPack");
        }

        public void ResetCurrentChatLineData()
        {
            // Only the public list is cleared. Guild lines and cached history are kept.
            CurrentChatLineDataList.Clear();
        }

        public void AddANewChatLine(ChatLineData chatLineData)
        {
            // The event carries the line itself as its argument, so listeners can append it
            // without rereading the list.
            AddLine(CurrentChatLineDataList, chatLineData);
            Singleton<MessageManager>.Instance.CastEvent("Data", null, chatLineData, "NewChatLine");
        }

        public void AddANewGuildChatLine(ChatLineData chatLineData)
        {
            AddLine(CurrentGuildChatLineDataList, chatLineData);
            Singleton<MessageManager>.Instance.CastEvent("Data", null, chatLineData, "NewGuildChatLine");
        }

        static void AddLine(List<ChatLineData> list, ChatLineData line)
        {
            list.Add(line);
            // Example: a list at 50 plus one new line is 51, so index 0 is removed and the oldest
            // line is gone.
            while (list.Count > MaxLineCount)
            {
                list.RemoveAt(0);
            }
        }

        /// <summary>
        /// 离开聊天：退出房间并清空消息（房间列表保留）。
        /// </summary>
        public void ResetChatRoomData()
        {
            // A leave request is sent only if a room was entered. It has no reply key.
            if (isInChatRoom || isInGuildRoom)
            {
                MonoSingleton<ServerManager>.Instance.Send("leaveChatRoom", NewRequest());
            }
            // The room list, emotion cache and GuildChatLastTime survive this reset.
            isInChatRoom = false;
            isInGuildRoom = false;
            CurrentRoomData = null;
            waitingRoomData = null;
            waitingPack = null;
            CurrentChatLineDataList.Clear();
            CurrentGuildChatLineDataList.Clear();
            CachedChatMsgList.Clear();
            RedPackResultList.Clear();
        }

        /// <summary>
        /// 看过公会聊天：记下当前服务器时间。
        /// </summary>
        public void SaveGuildChatLastTime()
        {
            // Uses the server's clock rather than the device's, and persists the value under
            // GuildChatTimeKey so LoadGuildChatLastTime can restore it.
            GuildChatLastTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveDateTime(GuildChatTimeKey, GuildChatLastTime);
        }

        public void LoadGuildChatLastTime()
        {
            GuildChatLastTime = SerializeSingleton<LocalSaveDataManager>.Instance.LoadDateTime(GuildChatTimeKey);
        }

        /// <summary>
        /// 换公会后所有公会消息都算未读。
        /// </summary>
        public void ResetGuildChatLastTime()
        {
            // MinValue precedes any real time, so every guild message counts as after it.
            GuildChatLastTime = DateTime.MinValue;
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveDateTime(GuildChatTimeKey, GuildChatLastTime);
        }

        void OnServerMessage(string eventName, JsonData data)
        {
            switch (eventName)
            {
                case "getChatRoomList":
                    // A failed reply keeps the old list, and any pending enterAfterRoomList stays
                    // set.
                    if ((bool)data["isSuccess"])
                    {
                        DealRoomList(data["roomList"]);
                    }
                    break;
                case "enterChatRoom":
                    if ((bool)data["isSuccess"])
                    {
                        // Cleared before promotion so lines from the previous room don't mix with
                        // the new room's.
                        CurrentChatLineDataList.Clear();
                        EnterRoomSuccess();
                        foreach (ChatLineData line in ToLines(data["chatList"]))
                        {
                            AddANewChatLine(line);
                        }
                    }
                    else
                    {
                        // On failure only the pending room is dropped. The current room and
                        // isInChatRoom stay as they were.
                        waitingRoomData = null;
                        MessageHelper.ShowShortMessage(data["error"].ToString());
                    }
                    break;
                case "enterGuildChatRoom":
                    if ((bool)data["isSuccess"])
                    {
                        isInGuildRoom = true;
                        CurrentGuildChatLineDataList.Clear();
                        foreach (ChatLineData line in ToLines(data["chatList"]))
                        {
                            // AddLine is used directly here, so the initial fill raises no
                            // per-line NewGuildChatLine events, only the single EnterGuildChatRoom
                            // event after it.
                            AddLine(CurrentGuildChatLineDataList, line);
                        }
                        Singleton<MessageManager>.Instance.CastEvent("Data", "EnterGuildChatRoom");
                    }
                    else
                    {
                        MessageHelper.ShowShortMessage(data["error"].ToString());
                    }
                    break;
                case "getChatCache":
                    if ((bool)data["isSuccess"])
                    {
                        // The list object is replaced, so code holding the previous list keeps the
                        // old lines. Each new line is marked as cached.
                        CachedChatMsgList = ToLines(data["chatList"]);
                        foreach (ChatLineData line in CachedChatMsgList)
                        {
                            line.iscached = true;
                        }
                        Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshChatCache");
                    }
                    break;
                case "newChatLine":
                    // Pushed lines carry no isSuccess. Guild lines are always stored, even outside
                    // the guild room. Public lines are kept only when their roomId matches the
                    // current room.
                    ChatLineData newLine = ToLine(data);
                    if (newLine.isGuildMsg)
                    {
                        AddANewGuildChatLine(newLine);
                    }
                    else if (isInChatRoom && CurrentRoomData != null && CurrentRoomData.ID == (int)data["roomId"])
                    {
                        AddANewChatLine(newLine);
                    }
                    break;
                case "sendRedPack":
                    if ((bool)data["isSuccess"])
                    {
                        // A system pack remembers cost 0 and is not charged. Otherwise the
                        // remembered cost is passed to RewardHelper.IsCostAvailable under "发红包".
                        if (sendingRedPackCost > 0)
                        {
                            RewardHelper.IsCostAvailable(UsedItemType.Diamond, sendingRedPackCost, "发红包");
                        }
                    }
                    else
                    {
                        MessageHelper.ShowShortMessage(data["error"].ToString());
                    }
                    // Reset after both success and failure, so a later reply cannot charge the
                    // same cost twice.
                    sendingRedPackCost = 0;
                    break;
                case "openRedPack":
                    DealOpenRedPack(data);
                    break;
                case "checkRedPack":
                    if ((bool)data["isSuccess"])
                    {
                        // The event passes only the count of unclaimed packs. Listeners read the
                        // lines from RedPackResultList.
                        RedPackResultList = ToLines(data["packList"]);
                        Singleton<MessageManager>.Instance.CastEvent("Data", null, RedPackResultList.Count, "RedPackRemain");
                    }
                    break;
            }
        }

        void DealRoomList(JsonData roomList)
        {
            CurrentChatRoomDataList.Clear();
            for (int i = 0; i < roomList.Count; i++)
            {
                JsonData room = roomList[i];
                // roomId is parsed from its string form. roomStatus must parse as a ChatRoomStatus
                // or Enum.Parse throws.
                CurrentChatRoomDataList.Add(new ChatRoomData(int.Parse(room["roomId"].ToString()), room["roomName"].ToString(),
                    (ChatRoomStatus)Enum.Parse(typeof(ChatRoomStatus), room["roomStatus"].ToString())));
            }
            // Cast before the deferred entry, so the room list refreshes before any entry request
            // goes out.
            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshChatRoomList");
            if (enterAfterRoomList && CurrentChatRoomDataList.Count > 0)
            {
                // The flag is cleared first. EnterAInitRoom then finds a non-empty list and enters
                // directly instead of requesting the list again.
                enterAfterRoomList = false;
                EnterAInitRoom();
            }
        }

        /// <summary>
        /// 抢到的钻石记到自己身上；已抢过、抢完了的红包只显示领取情况。
        /// </summary>
        void DealOpenRedPack(JsonData data)
        {
            // On failure waitingPack keeps its previous value and no OpenRedPack event fires.
            if (!(bool)data["isSuccess"])
            {
                MessageHelper.ShowShortMessage(data["error"].ToString());
                return;
            }
            JsonData pack = data["pack"];
            LuckyPackState state = new LuckyPackState();
            // LuckyPackState is passed where a ChatLineData is expected, so the pack's shared
            // fields are filled by the same code as a chat line.
            FillLine(state, pack);
            state.curAttenderCount = int.Parse(pack["curAttenderCount"].ToString());
            state.curDiamondOut = int.Parse(pack["curDiamondOut"].ToString());
            state.MyDiamondCount = int.Parse(data["myDiamond"].ToString());
            // isNewGet is true only when this open grabbed diamonds. Reopening an already grabbed
            // or empty pack just shows the log.
            state.isDiamondGet = (bool)data["isNewGet"];
            JsonData logList = pack["logList"];
            for (int i = 0; i < logList.Count; i++)
            {
                LuckyPackLog log = new LuckyPackLog();
                log.Name = logList[i]["name"].ToString();
                log.DiamondNum = int.Parse(logList[i]["diamond"].ToString());
                state.LogList.Add(log);
            }
            waitingPack = state;
            // Example: isNewGet true and myDiamond 12 → 12 diamonds are granted and recorded as
            // "抢红包". isNewGet false → nothing is credited.
            if (state.isDiamondGet && state.MyDiamondCount > 0)
            {
                List<CommonRewardData> reward = new List<CommonRewardData>();
                reward.Add(new CommonRewardData(CommonRewardType.Diamond, state.MyDiamondCount));
                RewardHelper.GetReward(reward);
                RewardHelper.RewardFigureOut("抢红包", reward);
            }
            // Cast after waitingPack is set, so listeners can read it as well as the event
            // argument.
            Singleton<MessageManager>.Instance.CastEvent("Data", null, state, "OpenRedPack");
        }

        static List<ChatLineData> ToLines(JsonData list)
        {
            List<ChatLineData> lines = new List<ChatLineData>();
            for (int i = 0; i < list.Count; i++)
            {
                lines.Add(ToLine(list[i]));
            }
            return lines;
        }

        static ChatLineData ToLine(JsonData json)
        {
            ChatLineData line = new ChatLineData();
            FillLine(line, json);
            return line;
        }

        /// <summary>
        /// Every field outside the red-pack block is required. A value that int.Parse or Enum.Parse
        /// cannot read throws and aborts the whole reply's handling.
        /// </summary>
        static void FillLine(ChatLineData line, JsonData json)
        {
            line.SenderName = json["senderName"].ToString();
            line.SenderUUID = int.Parse(json["senderId"].ToString());
            line.SendUserLevel = int.Parse(json["level"].ToString());
            line.Content = json["content"].ToString();
            // The timestamp is handed to TimeHelper as a string.
            line.SendTime = TimeHelper.TimeStampToDateTime(json["sendTime"].ToString());
            line.isGuildMsg = (bool)json["isGuild"];
            line.SenderHeroType = (HeroType)Enum.Parse(typeof(HeroType), json["heroType"].ToString());
            line.chatLineType = (ChatLineTypeEnum)Enum.Parse(typeof(ChatLineTypeEnum), json["lineType"].ToString());
            // Red-pack fields are read only for redpack lines. Other lines leave them at their
            // defaults.
            if (line.chatLineType == ChatLineTypeEnum.redpack)
            {
                line.RedPackID = int.Parse(json["packId"].ToString());
                line.RedPackTotal = int.Parse(json["diamond"].ToString());
                line.AttenderTotal = int.Parse(json["attenders"].ToString());
                line.RedPackType = (RedPackTypeEnum)Enum.Parse(typeof(RedPackTypeEnum), json["packType"].ToString());
            }
        }
    }
}
