/*
 * Keeps the client's lists of friends, incoming friend requests and recommended players, sends
 * friend actions to the server as JSON and updates the lists when the replies come back. Public
 * methods check local conditions, build a JsonData request and pass it to ServerManager.Send under
 * the action's event name; apart from PassFriendRequest's already-a-friend branch, they change no
 * local state, because changes happen only when the reply arrives. OnServerMessage maps each
 * reply's event name to a handler stored in HandleServerCallBack, which HandleServerCallBackMethod
 * runs only if the reply reports isSuccess. The whole set of lists is rebuilt from the payload of
 * AccountManager's TimeRelateEvent. Most handlers then cast a "Data" event through MessageManager
 * so that listening UI can redraw.
 */
namespace IxdeZo.Data {
    using System;
    using System.Collections.Generic;
    using CodeStage.AntiCheat.ObscuredTypes;
    using LitJson;
    using FensaVel.UI;
    using UnityEngine;
    using XLua;

    [LuaCallCSharp(GenFlag.No)][Hotfix(HotfixFlag.Stateless)]
    public class FriendsManager : Singleton<FriendsManager> {
        /// <summary>
        /// Set by a successful searchFriend reply, and cleared when a friend request to that same
        /// UUID succeeds, so a player who was just sent a request is not left as the search result.
        /// </summary>
        public FriendInfo SearchedFriend;
        /// <summary>
        /// Holds accepted friends. It is replaced wholesale on login or refresh, and changed one
        /// entry at a time by the addFriend, deleteFriend and newFriend handlers. PassFriendRequest
        /// treats 100 entries as full.
        /// </summary>
        public List<FriendInfo> FriendsList = new List<FriendInfo>();
        /// <summary>
        /// Holds incoming requests, matched by FriendRequestId when one is accepted or ignored.
        /// </summary>
        public List<FriendRequestInfo> FriendRequestList = new List<FriendRequestInfo>();
        /// <summary>
        /// Holds recommended players. Entries carry IsApply, which marks players who already have a
        /// request from this hero, so that batch requests skip them.
        /// </summary>
        public List<FriendInfo> RecommendFriendList = new List<FriendInfo>();

        /// <summary>
        /// Holds the handler for the reply being dispatched. OnServerMessage sets it and
        /// HandleServerCallBackMethod clears it after each use, so it never carries over to a later
        /// message.
        /// </summary>
        private HandleServerCallBackDelegate HandleServerCallBack;

        private delegate void HandleServerCallBackDelegate(JsonData data);

        /// <summary>
        /// Must run before any request is sent; otherwise the replies and the login payload never
        /// reach this manager.
        /// </summary>
        public override void InitEventListener() {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += this.OnServerMessage;
            Singleton<AccountManager>.Instance.TimeRelateEvent += HandleLoginOrRefreshEvent;
        }

        /// <summary>
        /// The event names are distinct, so at most one of the checks below matches. Unmatched
        /// names leave HandleServerCallBack null, and the data is then ignored unless it is one of
        /// the two pushed events at the end.
        /// </summary>
        private void OnServerMessage(string eventName, JsonData data) {
            if(eventName == "deleteFriend") {
                HandleServerCallBack = HandleDeleteFriend;
            }

            if(eventName == "addFriend") {
                HandleServerCallBack = HandleAddFriend;
            }

            if(eventName == "sendFriendRequest") {
                HandleServerCallBack = HandleSendFriendRequest;
            }

            if(eventName == "searchFriend") {
                HandleServerCallBack = HandleSearchFriend;
            }

            if(eventName == "sendFriendCoin") {
                HandleServerCallBack = HandleSendFriendCoin;
            }

            if(eventName == "receiveFriendCoin") {
                HandleServerCallBack = HandleReceiveFriendCoin;
            }

            if(eventName == "refreshRecomFriend") {
                HandleServerCallBack = HandleRefreshRecommendFriendList;
            }

            if(eventName == "getSimpleInfo") {
                HandleServerCallBack = HandleShowFriend;
            }

            if(eventName == "ignoreFriend") {
                HandleServerCallBack = HandleIgnoreFriend;
            }

            // Only the replies matched above go through the isSuccess check.
            if(HandleServerCallBack != null)
                HandleServerCallBackMethod(data);

            // These two events are pushed by the server without a request. They are handled
            // directly and do not need an isSuccess field.
            if(eventName == "newFriendRequest") {
                HandleNewFriendRequest(data);
            }

            if(eventName == "newFriend") {
                HandleNewFriend(data);
            }
        }

        /// <summary>
        /// Both checks are local. The daily counter and IsSendToday are updated only in
        /// HandleSendFriendCoin once the server confirms.
        /// </summary>
        public void SendFriendCoin(FriendInfo friend) {
            int number = Singleton<DailyDataManager>.Instance.LeftFriCoinSendTime;
            // A count of 0 or below blocks the send.
            if((int)(number) <= 0) {
                MessageHelper.ShowShortMessage(new string[] {
                    Localization.Get("notEnoughFCSendTime")
                });
                return;
            }

            if(friend.IsSendToday) {
                MessageHelper.ShowShortMessage(new string[] {
                    Localization.Get("sendAlready")
                });
                return;
            }

            JsonData sendData = new JsonData();
            sendData["HeroUUID"] = friend.UUID;
            sendData["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("sendFriendCoin", sendData, "sendFriendCoin");
        }

        /// <summary>
        /// Unlike sending, there is no per-friend check here. The friend's ReceiveState is set only
        /// after the server replies.
        /// </summary>
        public void ReceiveFriendCoin(FriendInfo friend) {
            int number = Singleton<DailyDataManager>.Instance.LeftFriCoinReceiveTime;
            if((int)(number) <= 0) {
                MessageHelper.ShowShortMessage(new string[] {
                    Localization.Get("notEnoughFCReceiveTime")
                });
                return;
            }

            JsonData sendData = new JsonData();
            sendData["HeroUUID"] = friend.UUID;
            sendData["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("receiveFriendCoin", sendData, "receiveFriendCoin");
        }

        public void SearchFriend(string uuid) {
            JsonData sendData = new JsonData();
            sendData["HeroUUID"] = uuid;
            MonoSingleton<ServerManager>.Instance.Send("searchFriend", sendData, "searchFriend");
        }

        /// <summary>
        /// Builds one request for every player in the list who does not yet have a request from
        /// this hero. For example, three entries with two already marked IsApply produce a
        /// heroUUIDList of one element.
        /// </summary>
        public void SendFriendRequest(List<FriendInfo> recFriendList) {
            JsonData jsonArray = new JsonData();
            jsonArray.SetJsonType(JsonType.Array);
            foreach(FriendInfo i in recFriendList) {
                if(i.IsApply) continue;
                JsonData jObj = new JsonData();
                jObj["HeroUUID"] = i.UUID;
                jsonArray.Add(jObj);
            }

            // If every entry was already applied to, or the list was empty, nothing is sent and no
            // reply or message follows.
            if(jsonArray.Count == 0)
                return;

            JsonData sendData = new JsonData();
            sendData["myUUID"] = User.Me.CurHero.HeroUUID;
            sendData["heroUUIDList"] = jsonArray;
            MonoSingleton<ServerManager>.Instance.Send("sendFriendRequest", sendData, "sendFriendRequest");
        }

        /// <summary>
        /// Checks the single-player case locally and then goes through the list overload, so a
        /// player already marked IsApply is still skipped silently there.
        /// </summary>
        public void SendFriendRequest(FriendInfo friend) {
            if(friend.UUID == User.Me.CurHero.HeroUUID) {
                MessageHelper.ShowShortMessage(new string[] {
                    "不能添加自己！"
                });
                return;
            }

            FriendInfo result = FriendsList.Find(t => t.UUID == friend.UUID);
            if(result != null) {
                MessageHelper.ShowShortMessage(new string[] {
                    "已经在好友列表中！"
                });
                return;
            }

            List<FriendInfo> recFriendList = new List<FriendInfo>();
            recFriendList.Add(friend);
            Singleton<FriendsManager>.Instance.SendFriendRequest(recFriendList);
        }

        /// <summary>
        /// At 100 or more friends the request is refused locally, before any duplicate check.
        /// </summary>
        public void PassFriendRequest(FriendRequestInfo requestInfo) {
            if(FriendsList.Count >= 100) {
                MessageHelper.ShowShortMessage(new string[] {
                    "好友已满！"
                });
                return;
            }

            // If the requester is already a friend, the request is dropped locally without
            // contacting the server. The "ignoreFriend" UI event is reused so request views
            // refresh just as they do after an ignore.
            FriendInfo result = FriendsList.Find(t => t.UUID == requestInfo.UUID);
            if(result != null) {
                FriendRequestInfo requestResult = FriendRequestList.Find(t => t.FriendRequestId == requestInfo.FriendRequestId);
                FriendRequestList.Remove(requestResult);
                Singleton<MessageManager>.Instance.CastEvent("Data", "ignoreFriend");
                MessageHelper.ShowShortMessage(new string[] {
                    "已经在你的好友列表中！"
                });
                return;
            }

            // The reply is handled by HandleAddFriend. It must echo friendRequestId and carry the
            // new friend's full fields.
            JsonData sendData = new JsonData();
            sendData["myUUID"] = User.Me.CurHero.HeroUUID;
            sendData["targetUUID"] = requestInfo.UUID;
            sendData["friendRequestId"] = requestInfo.FriendRequestId;
            MonoSingleton<ServerManager>.Instance.Send("addFriend", sendData, "addFriend");
        }

        public void IgnoreFriendRequest(FriendRequestInfo requestInfo) {
            JsonData sendData = new JsonData();
            sendData["myUUID"] = User.Me.CurHero.HeroUUID;
            sendData["friendRequestId"] = requestInfo.FriendRequestId;
            MonoSingleton<ServerManager>.Instance.Send("ignoreFriend", sendData, "ignoreFriend");
        }

        /// <summary>
        /// There is no empty check here, so an empty list still sends a request with an empty
        /// heroUUIDList.
        /// </summary>
        public void DeleteFriend(List<FriendInfo> friendList) {
            JsonData jsonArray = new JsonData();
            jsonArray.SetJsonType(JsonType.Array);
            foreach(FriendInfo i in friendList) {
                JsonData jObj = new JsonData();
                jObj["HeroUUID"] = i.UUID;
                jsonArray.Add(jObj);
            }

            JsonData sendData = new JsonData();
            sendData["myUUID"] = User.Me.CurHero.HeroUUID;
            sendData["heroUUIDList"] = jsonArray;
            MonoSingleton<ServerManager>.Instance.Send("deleteFriend", sendData, "deleteFriend");
        }

        /// <summary>
        /// The reply is routed to HandleRefreshRecommendFriendList, so it must contain a
        /// RecomFriendList array.
        /// </summary>
        public void SendRefreshRecFriend() {
            JsonData sendData = new JsonData();
            sendData["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("refreshRecomFriend", sendData, "refreshRecomFriend");
        }

        /// <summary>
        /// All three overloads send getSimpleInfo. They differ only in IsRankData: false here, true
        /// for the string overload, and absent for a friend request. HandleShowFriend reads
        /// IsRankData back from the reply's simpleInfo object, not from this request.
        /// </summary>
        public void ShowSimpleInfo(FriendInfo theFriend) {
            JsonData sendData = new JsonData();
            sendData["HeroUUID"] = theFriend.UUID;
            sendData["IsRankData"] = false;
            MonoSingleton<ServerManager>.Instance.Send("getSimpleInfo", sendData, "getSimpleInfo");
        }

        public void ShowSimpleInfo(string HeroUUID) {
            JsonData sendData = new JsonData();
            sendData["HeroUUID"] = HeroUUID;
            sendData["IsRankData"] = true;
            MonoSingleton<ServerManager>.Instance.Send("getSimpleInfo", sendData, "getSimpleInfo");
        }

        public void ShowSimpleInfo(FriendRequestInfo theFriend) {
            JsonData sendData = new JsonData();
            sendData["HeroUUID"] = theFriend.UUID;
            MonoSingleton<ServerManager>.Instance.Send("getSimpleInfo", sendData, "getSimpleInfo");
        }

        /// <summary>
        /// data must contain a boolean isSuccess. On success the stored handler runs and is then
        /// cleared. On failure it is cleared first, and the error field's text is shown as is,
        /// without localization.
        /// </summary>
        private void HandleServerCallBackMethod(JsonData data) {
            bool isSuccess = (bool)data["isSuccess"];
            if(isSuccess) {
                HandleServerCallBack(data);
                HandleServerCallBack = null;
            } else {
                HandleServerCallBack = null;
                string errorCode = data["error"].ToString();
                MessageHelper.ShowShortMessage(new string[] {
                    errorCode
                });
            }
        }

        /// <summary>
        /// Likability is parsed before the null check, so the reply must carry it even if the
        /// friend is no longer in FriendsList. The daily send counter is decremented only when the
        /// friend is found locally, but the success message and UI event fire in both cases.
        /// </summary>
        private void HandleSendFriendCoin(JsonData data) {
            string uuid = data["HeroUUID"].ToString();
            FriendInfo theFriend = FriendsList.Find(f => f.UUID == uuid);
            int friendLikability = int.Parse(data["Likability"].ToString());
            if(theFriend != null) {
                theFriend.IsSendToday = true;
                Singleton<DailyDataManager>.Instance.LeftFriCoinSendTime--;
                theFriend.Likability = friendLikability;
            }

            MessageHelper.ShowShortMessage(new string[] {
                Localization.Get("sendFriendCoinSuccess")
            });
            // The UI event carries newValue = 1 as its payload.
            Singleton<MessageManager>.Instance.CastEvent("Data", "sendFriendCoin", MMUIHelper.Hash(new object[] {
                "newValue",
                1
            }));
        }

        /// <summary>
        /// Credits the coin locally instead of reading a new total from the reply. For example, a
        /// hero holding 10 FriendCoin with SendFriendCoinNumOnce of 5 ends at 15. The daily receive
        /// counter also drops by one. None of this happens if the friend is not in FriendsList.
        /// </summary>
        private void HandleReceiveFriendCoin(JsonData data) {
            string uuid = data["HeroUUID"].ToString();
            FriendInfo theFriend = FriendsList.Find(f => f.UUID == uuid);
            if(theFriend != null) {
                theFriend.ReceiveState = ReceiveState.Received;

                HeroInfo heroInfo = User.Me.CurHero;
                // FriendCoin is an ObscuredInt, so it is read as an int, added to, and wrapped
                // back.
                heroInfo.FriendCoin = (ObscuredInt)((int)heroInfo.FriendCoin + Singleton<CommonData>.Instance.SendFriendCoinNumOnce);

                Singleton<DailyDataManager>.Instance.LeftFriCoinReceiveTime--;
            }

            MessageHelper.ShowShortMessage(new string[] {
                Localization.Get("receiveFriendCoinSuccess")
            });
            Singleton<MessageManager>.Instance.CastEvent("Data", "receiveFriendCoin");
        }

        private void HandleSearchFriend(JsonData data) {
            // Uses the recommended-friend parser, so the result has no likability or send/receive
            // state, but it does have IsApply if the reply includes isApply.
            SearchedFriend = CreateRecomFriendInfo(data);
            Singleton<MessageManager>.Instance.CastEvent("Data", "searchFriend");
        }

        private void HandleSendFriendRequest(JsonData data) {
            // The reply key is "HeroUUIDList" with a capital H, unlike the "heroUUIDList" key used
            // in the request.
            JsonData heroUUIDList = data["HeroUUIDList"];
            for(int i = 0; i < heroUUIDList.Count; ++i) {
                string uuid = heroUUIDList[i]["HeroUUID"].ToString();
                FriendInfo recFriend = RecommendFriendList.Find(f => f.UUID == uuid);
                // UUIDs that are not in the recommended list are skipped here, but they can still
                // clear SearchedFriend below.
                if(recFriend != null) {
                    RecommendFriendList.Find(t => t.UUID == recFriend.UUID).IsApply = true;
                }

                if(SearchedFriend != null && SearchedFriend.UUID == uuid) {
                    SearchedFriend = null;
                }
            }

            MessageHelper.ShowShortMessage(new string[] {
                Localization.Get("sendFriendRequestSuccess")
            });
            Singleton<MessageManager>.Instance.CastEvent("Data", "sendFriendRequest");
        }

        private void HandleDeleteFriend(JsonData data) {
            // Each returned UUID is removed if present. When Find returns null, Remove has nothing
            // to remove, so unknown UUIDs are harmless.
            JsonData heroUUIDList = data["HeroUUIDList"];
            for(int i = 0; i < heroUUIDList.Count; ++i) {
                string uuid = heroUUIDList[i]["HeroUUID"].ToString();
                FriendInfo friend = FriendsList.Find(f => f.UUID == uuid);
                FriendsList.Remove(friend);
            }

            MessageHelper.ShowShortMessage(new string[] {
                Localization.Get("deleteFriendSuccess")
            });
            Singleton<MessageManager>.Instance.CastEvent("Data", "deleteFriend");
        }

        /// <summary>
        /// Adds without a duplicate check, unlike HandleNewFriend. The request is then removed by
        /// the echoed friendRequestId.
        /// </summary>
        private void HandleAddFriend(JsonData data) {
            FriendInfo newfriend = CreateFriendInfo(data);
            FriendsList.Add(newfriend);

            string requestId = data["friendRequestId"].ToString();
            FriendRequestInfo requestinfo = FriendRequestList.Find(fr => fr.FriendRequestId == requestId);
            FriendRequestList.Remove(requestinfo);

            MessageHelper.ShowShortMessage(new string[] {
                Localization.Get("addFriendSuccess")
            });
            Singleton<MessageManager>.Instance.CastEvent("Data", "addFriend");
        }

        /// <summary>
        /// Only local state changes here: the matching request is removed and request views are
        /// told to refresh.
        /// </summary>
        private void HandleIgnoreFriend(JsonData data) {
            string requestId = data["friendRequestId"].ToString();
            FriendRequestInfo requestinfo = FriendRequestList.Find(t => t.FriendRequestId == requestId);
            FriendRequestList.Remove(requestinfo);
            Singleton<MessageManager>.Instance.CastEvent("Data", "ignoreFriend");
        }

        /// <summary>
        /// Appends without checking for a repeated RequestId.
        /// </summary>
        private void HandleNewFriendRequest(JsonData data) {
            FriendRequestInfo newRequest = CreateFriendRequestInfo(data);
            FriendRequestList.Add(newRequest);
            Singleton<MessageManager>.Instance.CastEvent("Data", "newFriendRequest");
        }

        /// <summary>
        /// Pushed when another player accepts this hero's request. It skips UUIDs that are already
        /// friends, which prevents duplicates when addFriend and newFriend cover the same
        /// friendship. No UI event is cast, only a message naming the friend.
        /// </summary>
        private void HandleNewFriend(JsonData data) {
            FriendInfo newFriend = CreateFriendInfo(data);
            FriendInfo result = FriendsList.Find(friend => friend.UUID == newFriend.UUID);
            if(result == null) {
                FriendsList.Add(newFriend);
                MessageHelper.ShowShortMessage(new string[] {
                    newFriend.Name + "通过了你的好友请求！"
                });
            }
        }

        /// <summary>
        /// Builds a PvpSimpleInfo from the reply's simpleInfo object and opens the shared hero
        /// popup. The rank variant adds a PvpRank entry with a fixed value.
        /// </summary>
        private void HandleShowFriend(JsonData data) {
            JsonData simpleInfo = data["simpleInfo"];
            PvpSimpleInfo simpleHero = new PvpSimpleInfo(simpleInfo);
            simpleHero.RefreshGeniusSlot(simpleInfo);
            simpleHero.RefreshFashionData(simpleInfo);
            simpleHero.RefreshPetData(simpleInfo);
            simpleHero.RefreshGuildData(simpleInfo);
            // A direct bool cast, so simpleInfo must contain IsRankData as a JSON boolean even
            // when the request omitted it.
            bool isRankData = (bool)simpleInfo["IsRankData"];
            if(isRankData) {
                Singleton<MMUIManager>.Instance.OpenWindow("CommonHeroInfoPopup", MMUIHelper.Hash(new object[] {
                    "Hero", simpleHero,
                    "GeniusList", simpleHero.GeniusSlotInfo,
                    "PvpRank", "111"
                }));
            } else {
                Singleton<MMUIManager>.Instance.OpenWindow("CommonHeroInfoPopup", MMUIHelper.Hash(new object[] {
                    "Hero", simpleHero,
                    "GeniusList", simpleHero.GeniusSlotInfo
                }));
            }
        }

        /// <summary>
        /// All three lists are rebuilt from the same payload, in this order. Only the
        /// recommended-list step casts a UI event.
        /// </summary>
        private void HandleLoginOrRefreshEvent(JsonData data) {
            HandleRefreshFriendsList(data);
            HandleRefreshFriendRequestList(data);
            HandleRefreshRecommendFriendList(data);
        }

        /// <summary>
        /// If FriendList is not an array, the old list is kept and an error is logged. An empty
        /// array clears the list.
        /// </summary>
        private void HandleRefreshFriendsList(JsonData data) {
            JsonData friendArray = data["FriendList"];
            if(friendArray.GetJsonType() == JsonType.Array) {
                FriendsList.Clear();
                for(int index = 0; index < friendArray.Count; index++) {
                    FriendInfo info = CreateFriendInfo(friendArray[index]);
                    FriendsList.Add(info);
                }
            } else {
                Debug.LogError("Invalid jsonArray data when refresh frineds");
            }
        }

        /// <summary>
        /// Same replace-or-keep rule as the friend list, applied to FriendRequestList.
        /// </summary>
        private void HandleRefreshFriendRequestList(JsonData data) {
            JsonData friendRequestArray = data["FriendRequestList"];
            if(friendRequestArray.GetJsonType() == JsonType.Array) {
                FriendRequestList.Clear();
                for(int index = 0; index < friendRequestArray.Count; index++) {
                    FriendRequestInfo info = CreateFriendRequestInfo(friendRequestArray[index]);

                    FriendRequestList.Add(info);
                }
            } else {
                Debug.LogError("Invalid jsonArray data when refresh friend request");
            }
        }

        /// <summary>
        /// Also used as the refreshRecomFriend reply handler. Any IsApply marks are lost, because
        /// entries are rebuilt from isApply in the payload.
        /// </summary>
        private void HandleRefreshRecommendFriendList(JsonData data) {
            JsonData recFriendArray = data["RecomFriendList"];
            if(recFriendArray.GetJsonType() == JsonType.Array) {
                RecommendFriendList.Clear();
                for(int index = 0; index < recFriendArray.Count; index++) {
                    FriendInfo info = CreateRecomFriendInfo(recFriendArray[index]);
                    RecommendFriendList.Add(info);
                }

                Singleton<MessageManager>.Instance.CastEvent("Data", "refreshRecFriendList");
            } else {
                Debug.LogError("Invalid jsonArray data when refresh recommend friend request");
            }
        }

        /// <summary>
        /// Required keys are HeroUUID, Name, HeroType, Power, CurLevel, OfflineTime, IsSendToday
        /// and ReceiveState. Likability, UpgradeLevel, CardType and Privilege default to 0 when
        /// absent. A non-integer value makes int.Parse throw FormatException, and a HeroType name
        /// that is not in the enum makes Enum.Parse throw ArgumentException.
        /// </summary>
        private FriendInfo CreateFriendInfo(JsonData data) {
            string heroUUID = data["HeroUUID"].ToString();
            string heroName = data["Name"].ToString();
            HeroType heroType = (HeroType)Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
            int heroPower = int.Parse(data["Power"].ToString());
            int heroLevel = int.Parse(data["CurLevel"].ToString());
            int likeability = 0;
            if(data.Contains("Likability")) {
                likeability = int.Parse(data["Likability"].ToString());
            }

            int highRankLevel = 0;
            if(data.Contains("UpgradeLevel")) {
                highRankLevel = int.Parse(data["UpgradeLevel"].ToString());
            }

            int cardType = 0;
            if(data.Contains("CardType")) {
                cardType = int.Parse(data["CardType"].ToString());
            }

            int privilege = 0;
            if(data.Contains("Privilege")) {
                privilege = int.Parse(data["Privilege"].ToString());
            }

            DateTime heroOfflineTime = TimeHelper.TimeStampToDateTime(data["OfflineTime"].ToString());
            // A direct bool cast, so IsSendToday must be a JSON boolean, not a string.
            bool isSendToday = (bool)data["IsSendToday"];
            int receiveState = int.Parse(data["ReceiveState"].ToString());
            FriendInfo info = new FriendInfo(heroUUID, heroName, heroType, heroPower, heroLevel, heroOfflineTime, isSendToday, receiveState, likeability, cardType, privilege, highRankLevel);
            return info;
        }

        /// <summary>
        /// The request's id is read from "RequestId" here, while replies that handle a request echo
        /// it as "friendRequestId".
        /// </summary>
        private FriendRequestInfo CreateFriendRequestInfo(JsonData data) {
            string requestId = data["RequestId"].ToString();
            string requestHeroUUID = data["HeroUUID"].ToString();
            string requestHeroName = data["Name"].ToString();
            HeroType requestHeroType = (HeroType)Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
            int requestHeroPower = int.Parse(data["Power"].ToString());
            int requestHeroLevel = int.Parse(data["CurLevel"].ToString());
            int highRankLevel = 0;
            if(data.Contains("UpgradeLevel")) {
                highRankLevel = int.Parse(data["UpgradeLevel"].ToString());
            }

            int cardType = 0;
            if(data.Contains("CardType")) {
                cardType = int.Parse(data["CardType"].ToString());
            }

            int privilege = 0;
            if(data.Contains("Privilege")) {
                privilege = int.Parse(data["Privilege"].ToString());
            }

            DateTime requestHeroOfflineTime = TimeHelper.TimeStampToDateTime(data["OfflineTime"].ToString());
            FriendRequestInfo info = new FriendRequestInfo(requestId, requestHeroUUID, requestHeroName, requestHeroType, requestHeroPower, requestHeroLevel, requestHeroOfflineTime, cardType, privilege, highRankLevel);
            return info;
        }

        /// <summary>
        /// Parses the fields shared with CreateFriendInfo, but uses the FriendInfo constructor
        /// without likability and send or receive state. Used for both recommended players and
        /// search results.
        /// </summary>
        private FriendInfo CreateRecomFriendInfo(JsonData data) {
            string heroUUID = data["HeroUUID"].ToString();
            string heroName = data["Name"].ToString();
            HeroType heroType = (HeroType)Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
            int heroPower = int.Parse(data["Power"].ToString());
            int heroLevel = int.Parse(data["CurLevel"].ToString());
            int highRankLevel = 0;
            if(data.Contains("UpgradeLevel")) {
                highRankLevel = int.Parse(data["UpgradeLevel"].ToString());
            }

            int cardType = 0;
            if(data.Contains("CardType")) {
                cardType = int.Parse(data["CardType"].ToString());
            }

            int privilege = 0;
            if(data.Contains("Privilege")) {
                privilege = int.Parse(data["Privilege"].ToString());
            }

            DateTime heroOfflineTime = TimeHelper.TimeStampToDateTime(data["OfflineTime"].ToString());
            FriendInfo info = new FriendInfo(heroUUID, heroName, heroType, heroPower, heroLevel, heroOfflineTime, cardType, privilege, highRankLevel);

            // bool.Parse accepts "True" or "true", so a JSON boolean converted with ToString
            // parses. Without the key, IsApply keeps whatever value the constructor gave it.
            if(data.Contains("isApply")) {
                info.IsApply = bool.Parse(data["isApply"].ToString());
            }

            return info;
        }
    }
}
