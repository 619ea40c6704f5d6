/*
 * Keeps one connection to the selected district server and sends each request as a JSON object
 * holding the event name and its data. Update reads received messages on the main thread, clears
 * the waited request when a reply with its name arrives, and raises OnServerMessageEvent for every
 * message. While a hero is in play, Send or Update reopens a dropped connection. A reConnect
 * message carrying the saved login name goes out first, and queued requests follow in order.
 * Server time is the local clock plus an offset that RefreshTime sets, and both daily events fire
 * when that time passes midnight.
 */
using System;
using System.Collections.Generic;
using GameServer;
using IxdeZo.Data;
using LitJson;
using UnityEngine;

namespace IxdeZo
{
    /// <summary>
    /// 与游戏服务器的长连接：按事件名收发 JSON 消息。回复和推送在主线程的下一帧通过
    /// OnServerMessageEvent 分发；服务器时间以登录、刷新时服务器给的 curTime 为准。
    /// 连接断开后自动重连并发送 "reConnect"，服务器回 "refresh"，再由 AccountManager
    /// 补发缓存的订单与未得到回复的请求。
    /// </summary>
    public class ServerManager : MonoSingleton<ServerManager>
    {
        public delegate void OnServerMessageDelegate(string key, JsonData data);

        /// <summary>服务器的回复与推送（事件名, 数据）</summary>
        public event OnServerMessageDelegate OnServerMessageEvent;

        /// <summary>服务器时间跨天（每日刷新）</summary>
        public event Action DailyCommonRefreshServer;

        /// <summary>服务器时间跨天（签到类刷新）</summary>
        public event Action DailySignUpRefreshServer;

        /// <summary>待查询的支付订单，"refresh" 之后重新查询</summary>
        public CachedOrder CacheOrder { get; set; }

        /// <summary>已发出但尚未收到回复的请求，"refresh" 之后重发</summary>
        public CachedWaitingRequest CachedRequest { get; private set; }

        /// <summary>
        /// Null until ConnectCurServer finds a district, and null again after OnDestroy; each
        /// caller of Post checks it first.
        /// </summary>
        private ServerConnection connection;
        /// <summary>
        /// Saved from the last "login" request so Reconnect can send it; null until a login is
        /// sent.
        /// </summary>
        private string loginUserName;
        /// <summary>
        /// Requests with no wait name that were sent while the in-game connection was down;
        /// Reconnect posts them in arrival order after reConnect.
        /// </summary>
        private readonly Queue<KeyValuePair<string, JsonData>> unsent = new Queue<KeyValuePair<string, JsonData>>();

        // 服务器时间 = 本机时间 + 偏移（只信任本机流逝的时间，不信任本机时钟）
        private TimeSpan serverOffset = TimeSpan.Zero;
        /// <summary>
        /// Day-change checks in Update stay off until the first RefreshTime.
        /// </summary>
        private bool timeSynced;
        /// <summary>
        /// Server date last seen; Update compares the current server date against it to detect a
        /// day change.
        /// </summary>
        private DateTime lastServerDay;

        public DateTime CurrentServerTime
        {
            get { return DateTime.Now + serverOffset; }
        }

        public void RefreshTime(string curTime)
        {
            // Example: if the server reports 10:00:05 when the local clock reads 10:00:00, the
            // offset is +5 s and later reads stay 5 s ahead of the local clock.
            serverOffset = TimeHelper.TimeStampToDateTime(curTime) - DateTime.Now;
            // Set here so a refresh does not itself count as a day change in Update.
            lastServerDay = CurrentServerTime.Date;
            timeSynced = true;
        }

        /// <summary>连接当前选中的区服</summary>
        public void ConnectCurServer()
        {
            // Only one connection is kept: any previous one is closed before a new one opens.
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
            // With no district the connection stays null, and callers test for that.
            if (DistrictManager.CurDistrict == null)
            {
                Debug.LogError("No district to connect to");
                return;
            }
            connection = GameServerHost.Connect(DistrictManager.CurDistrict.Address);
        }

        public void Send(string eventName, JsonData data)
        {
            Send(eventName, data, null);
        }

        /// <summary>
        /// 发送请求；waitEventName 不为空时表示等待同名回复，回复到达前记为 CachedRequest。
        /// </summary>
        public void Send(string eventName, JsonData data, string waitEventName)
        {
            if (eventName == "login")
            {
                // 断线重连时用同一账号恢复会话
                loginUserName = data["userName"].ToString();
            }
            // Only one waited request is held, and a newer one replaces it; events in
            // NoCachedEventList are never held.
            if (!string.IsNullOrEmpty(waitEventName) && !CachedWaitingRequest.NoCachedEventList.Contains(eventName))
            {
                CachedRequest = new CachedWaitingRequest(eventName, data, waitEventName);
            }
            if (connection == null || !connection.IsOpen)
            {
                // Without a hero there is no session to resume, so the connection is reopened and
                // the message posted at once, with no reConnect.
                if (connection == null || User.Me.CurHero == null)
                {
                    // 还没有进入游戏：直接（重新）连接后发送
                    ConnectCurServer();
                    if (connection != null)
                    {
                        Post(eventName, data);
                    }
                    return;
                }
                // 游戏中断线：等待回复的请求在 "refresh" 之后重发，其余的在重连后补发
                if (string.IsNullOrEmpty(waitEventName))
                {
                    unsent.Enqueue(new KeyValuePair<string, JsonData>(eventName, data));
                }
                // Reconnect posts the queue, including this message, right after reConnect; if no
                // district is set the queue is kept for a later attempt.
                Reconnect();
                return;
            }
            Post(eventName, data);
        }

        /// <summary>行为日志（钻石收支、抽奖、战斗等）</summary>
        public void UserBehavior(string title, string detail)
        {
            JsonData data = new JsonData();
            // Before a hero is chosen, the log entry carries an empty HeroUUID.
            data["HeroUUID"] = User.Me.CurHero != null ? User.Me.CurHero.HeroUUID : string.Empty;
            data["title"] = title;
            data["detail"] = detail;
            Send("userBehavior", data);
        }

        /// <summary>
        /// Every outgoing message is wrapped as {"event": name, "data": data}, the same shape that
        /// Update reads back.
        /// </summary>
        private void Post(string eventName, JsonData data)
        {
            JsonData message = new JsonData();
            message["event"] = eventName;
            message["data"] = data;
            connection.Send(message.ToJson());
        }

        private void Reconnect()
        {
            ConnectCurServer();
            if (connection == null)
            {
                return;
            }
            // reConnect is sent only with a hero in play; queued messages are flushed either way.
            if (User.Me.CurHero != null)
            {
                JsonData data = new JsonData();
                data["userName"] = loginUserName;
                data["HeroUUID"] = User.Me.CurHero.HeroUUID;
                data["versionCode"] = GameManager.LocalVersionCode;
                data["deviceId"] = SystemInfo.deviceUniqueIdentifier;
                Post("reConnect", data);
            }
            while (unsent.Count > 0)
            {
                KeyValuePair<string, JsonData> pending = unsent.Dequeue();
                Post(pending.Key, pending.Value);
            }
        }

        void OnDestroy()
        {
            // 游戏退出时连接随之断开
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }

        void Update()
        {
            // Checked every frame, so reconnection is tried again on each frame while the
            // connection stays closed and a hero exists.
            if (connection != null && !connection.IsOpen && User.Me.CurHero != null)
            {
                Reconnect();
            }
            string message;
            // Drains every message received so far this frame; connection is checked again on each
            // pass because a handler may send and reopen it.
            while (connection != null && connection.Receive(out message))
            {
                JsonData json = JsonMapper.ToObject(message);
                string eventName = (string)json["event"];
                JsonData data = json["data"];
                // Matching is by event name only. Clearing happens before dispatch, so a waited
                // request that a handler sends is not cleared by this message.
                if (CachedRequest != null && CachedRequest.WaitEventName == eventName)
                {
                    CachedRequest = null;
                }
                if (OnServerMessageEvent != null)
                {
                    OnServerMessageEvent(eventName, data);
                }
            }
            // Example: with server time at 23:59:59, the first frame after midnight sees a new
            // date and fires both events once, the common one first and then the sign-up one.
            if (timeSynced && User.Me.CurHero != null && CurrentServerTime.Date != lastServerDay)
            {
                lastServerDay = CurrentServerTime.Date;
                if (DailyCommonRefreshServer != null)
                {
                    DailyCommonRefreshServer();
                }
                if (DailySignUpRefreshServer != null)
                {
                    DailySignUpRefreshServer();
                }
            }
        }
    }
}
