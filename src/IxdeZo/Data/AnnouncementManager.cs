/*
 * Holds the current game announcement title and content, filled either from the login reply
 * through GetAnnouncementWhenLogin or from a "getAnnouncement" reply that reaches OnServerMessage
 * once InitEventListener has subscribed it. Both paths end in SetAnnouncement, which also sets the
 * loaded flag. Only the server-reply path casts "AnnouncementLoaded" on the "Data" channel.
 */
using LitJson;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 游戏公告：登录（selectHero）时服务器随回复下发，也可以用 "getAnnouncement" 重新获取。
    /// 公告窗口 AnnouncementPopup 读取 AnnouncementTitle / AnnouncementContent。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class AnnouncementManager : Singleton<AnnouncementManager>
    {
        public string AnnouncementTitle { get; private set; }

        public string AnnouncementContent { get; private set; }

        public bool IsAnnouncementLoaded { get; private set; }

        public override void InitEventListener()
        {
            ServerManager.Instance.OnServerMessageEvent += OnServerMessage;
        }

        /// <summary>
        /// 向服务器请求最新公告
        /// </summary>
        public void GetAnnoucement()
        {
            JsonData data = new JsonData();
            // With no current hero, an empty UUID is sent instead of dereferencing null.
            data["HeroUUID"] = User.Me.CurHero != null ? User.Me.CurHero.HeroUUID : string.Empty;
            ServerManager.Instance.Send("getAnnouncement", data, "getAnnouncement");
        }

        /// <summary>
        /// 登录回复中带有的公告
        /// </summary>
        public void GetAnnouncementWhenLogin(JsonData data)
        {
            // A login reply that lacks an "announcement" object leaves the previous title, content
            // and loaded flag unchanged.
            if (data != null && data.IsObject && data.ContainsKey("announcement"))
            {
                SetAnnouncement(data["announcement"]);
            }
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            // A failed reply changes nothing and raises no event.
            if (eventName == "getAnnouncement" && (bool)data["isSuccess"])
            {
                SetAnnouncement(data["announcement"]);
                // The event is cast after the fields are set, so listeners read the new title and
                // content.
                Singleton<MessageManager>.Instance.CastEvent("Data", "AnnouncementLoaded");
            }
        }

        private void SetAnnouncement(JsonData announcement)
        {
            AnnouncementTitle = announcement["title"].ToString();
            AnnouncementContent = announcement["content"].ToString();
            IsAnnouncementLoaded = true;
        }
    }
}
