/*
 * Builds JSON requests for account actions (login, creating, selecting and renaming a hero) and
 * sends them through ServerManager, then applies the server's replies to the local user data and
 * the UI. Each request is sent under an event name, and the reply is expected under that same
 * name, where OnServerMessage routes it to the matching Handle method. InitEventListener must run
 * before any reply arrives, because it is what subscribes OnServerMessage. Successful createHero,
 * selectHero and refresh replies also set the server clock from curTime and then raise
 * TimeRelateEvent with the whole reply.
 */
using System;
using IxdeZo.Lua;
using LitJson;
using FensaVel.Guider;
using FensaVel.UI;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// A singleton shared by all account flows, exposed to Lua through XLua and marked as a
    /// stateless hotfix target, so Lua patches can replace its methods.
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class AccountManager : Singleton<AccountManager>
    {
        /// <summary>
        /// Receives the full reply JSON, not only its time fields, so listeners can read any key
        /// the reply carries.
        /// </summary>
        public delegate void TimeRelateEventHandler(JsonData data);

        /// <summary>
        /// Raised after a successful createHero, selectHero or refresh reply, always after
        /// ServerManager.RefreshTime has taken that reply's curTime.
        /// </summary>
        public event TimeRelateEventHandler TimeRelateEvent;

        /// <summary>
        /// Unity's per-device identifier; both the login and the selectHero requests carry it.
        /// </summary>
        public string DeviceId
        {
            get { return SystemInfo.deviceUniqueIdentifier; }
        }

        /// <summary>
        /// Does nothing when no listener is subscribed.
        /// </summary>
        public void OnTimeRelateEvent(JsonData data)
        {
            if(TimeRelateEvent != null)
            {
                TimeRelateEvent(data);
            }
        }

        /// <summary>
        /// Subscribing again adds a second handler to the event, so every reply would then be
        /// handled twice.
        /// </summary>
        public override void InitEventListener()
        {
            ServerManager.Instance.OnServerMessageEvent += OnServerMessage;
        }

        /// <summary>
        /// The reply comes back under the same "login" name and is processed by HandleLogin.
        /// </summary>
        public void Login(string userName)
        {
            JsonData loginData = new JsonData();
            loginData["userName"] = userName;
            loginData["versionCode"] = GameManager.LocalVersionCode; 
            //在iOS中此处内容为 UIDevice.currentDevice.identifierForVendor.UUIDString;
            //在Android中此处内容为 android.provider.Settings.Secure.getString(getContentResolver(), android.provider.Settings.Secure.ANDROID_ID); 
            loginData["deviceId"] = DeviceId;

            loginData["loginType"] = MMSDKBrige.LoginType.ToString();

            ServerManager.Instance.Send("login", loginData, "login");
        }

        public void CreateHero(HeroType type, string userHeroName)
        {
            JsonData heroData = new JsonData();
            heroData["userId"] = User.Me.UserId;
            heroData["heroType"] = type.ToString();
            // With two heroes already in HeroBaseList, the request carries userHeroId 3.
            heroData["userHeroId"] = User.Me.HeroBaseList.Count + 1;   //暂时先以英雄个数来当作相应英雄的自增ID
            heroData["userHeroName"] = userHeroName;
            heroData["versionCode"] = GameManager.LocalVersionCode;

            ServerManager.Instance.Send("createHero", heroData, "createHero");
        }

        public void SelectHero(HeroBaseData hero)
        {
            JsonData heroData = new JsonData();
            heroData["HeroUUID"] = hero.HeroUUID;
            // NeedAllData is true when ServerDataManager reports the saved local data for this
            // hero as invalid. HandleSelectHero reads the value echoed in the reply to decide
            // between loading local data and using recoveryData.
            heroData["NeedAllData"] = !ServerDataManager.Instance.ValidateLocalData(hero.HeroUUID);
            heroData["versionCode"] = GameManager.LocalVersionCode;
            
            //在iOS中此处内容为 UIDevice.currentDevice.identifierForVendor.UUIDString;
            //在Android中此处内容为 android.provider.Settings.Secure.getString(getContentResolver(), android.provider.Settings.Secure.ANDROID_ID); 
            heroData["deviceId"] = DeviceId;

            ServerManager.Instance.Send("selectHero", heroData, "selectHero");

            // Runs as soon as the request is sent, before any reply, whether or not the selection
            // later succeeds.
            IxviVexBrige.OnSelectRole(hero.UserHeroName);
        }

        /// <summary>
        /// Always renames the current hero. Diamonds are deducted only when HandleChangeName later
        /// sees success.
        /// </summary>
        public void AskForChangeName(string newName)
        {
            JsonData renameData = new JsonData();
            renameData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            renameData["NewName"] = newName;
            ServerManager.Instance.Send("changeName", renameData, "changeName");
        }

        /// <summary>
        /// Each branch compares the exact event name. Names not listed here are ignored, and at
        /// most one handler runs per message.
        /// </summary>
        public void OnServerMessage(string eventName, JsonData data)
        {
            if(eventName == "login")
            {
                HandleLogin(data);
            }
            if(eventName == "createHero")
            {
                HandleCreateHero(data);
            }
            if(eventName == "selectHero")
            {
                HandleSelectHero(data);
            }
            if(eventName == "refresh")
            {
                HandleRefresh(data);
            }
            if(eventName == "logout")
            {
                HandleLogout(data);
            }
            if(eventName == "changeName")
            {
                HandleChangeName(data);
            }
        }

        private void HandleLogin(JsonData data)
        {
            // The cast needs isSuccess to be a JSON boolean. HandleChangeName reads the same key
            // differently.
            bool isSuccess = (bool)data["isSuccess"];

            if(isSuccess)
            {
                JsonData heroInfoList = data["userHeroInfo"];
                // Replaces the whole hero list: the reply's array is turned back into JSON text
                // and parsed into HeroBaseData objects.
                User.Me.HeroBaseList = JsonHelper.JsonToClasses<HeroBaseData>(heroInfoList.ToJson());
                User.Me.UserId = data["userId"].ToString();

                bool isRegisterSdk = (bool)data["isRegister"];

                // The game starts before analytics are reported, in both the registration and the
                // plain-login branch.
                MonoSingleton<GameManager>.Instance.StartGame();

                if (isRegisterSdk)
                {
                    //渠道商登录，上传统计
                    DataAnalysisManager.SharedInstance.SetAccount(User.Me.UserId, MMSDKBrige.SDKUserName, 1, "default");
                    SDKBridge.MiStatistics_Register(User.Me.UserId);
                }
                else
                {
                    //游戏登录，上传统计
                    DataAnalysisManager.SharedInstance.SetAccount(User.Me.UserId, MMSDKBrige.SDKUserName, 1, "default");
                    SDKBridge.MiStatistics_Login(User.Me.UserId, "1");
                }
            }
            else
            {
                Debug.Log("loginFail");
                // Only codes 0 (outdated version), -1 (banned account) and 1 (maintenance) open a
                // warning popup, and each popup quits the app on confirm. Any other code only
                // leaves the log line above.
                int errorCode = (int)data["errorCode"];
                if (errorCode == 0)
                {
                    Action action = () => { Application.Quit(); };

                    Singleton<MMUIManager>.Instance.OpenWindow("WarnMessagePopup", MMUIHelper.Hash(
                        "content", "版本已过期，请下载最新版本进行游戏",
                        "action_confirm", action));
                }
                else if (errorCode == -1)
                {
                    Action action = () => { Application.Quit(); };

                    Singleton<MMUIManager>.Instance.OpenWindow("WarnMessagePopup", MMUIHelper.Hash(
                        "content", "该账号已封停，如有疑问请联系客服！",
                        "action_confirm", action));
                }
                else if (errorCode == 1)
                {
                    Action action = () => { Application.Quit(); };

                    Singleton<MMUIManager>.Instance.OpenWindow("WarnMessagePopup", MMUIHelper.Hash(
                        "content", "服务器维护中，稍候再来试试吧！",
                        "action_confirm", action));
                }
            }
        }

        private void HandleCreateHero(JsonData data)
        {
            bool isSuccess = (bool)data["isSuccess"];

            if(isSuccess)
            {
                // The loading popup opens before the main scene load starts, and it stays open
                // while the scene loads.
                Singleton<MMUIManager>.Instance.OpenWindow("LoadingPopup");

                // Enum.Parse throws if the reply's HeroType text is not a HeroType name, and that
                // happens before any local state changes.
                HeroType heroType = (HeroType)System.Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
                string userName = data["UserHeroName"].ToString();
                string uuid = data["HeroUUID"].ToString();
                
                //英雄的个数也随着英雄ID的增加而增加
                User.Me.CreateNewHero(heroType, userName, uuid);
                
                // RefreshTime runs before OnTimeRelateEvent, so listeners run after the clock has
                // taken curTime.
                ServerManager.Instance.RefreshTime(data["curTime"].ToString());
                OnTimeRelateEvent(data);

                // Role creation is reported to the Android SDK only when the build uses the SDK
                // type named in this check.
                if(MonoSingleton<MMSDKBrige>.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.QuickSDK)
                {
                    quicksdk.QuickSDK.getInstance().createRole(MonoSingleton<MMSDKBrige>.Instance.GameRoleInfo);
                }

                // The callback runs once the main scene has loaded. It swaps the hero-creation
                // window for the menu window.
                MonoSingleton<GameManager>.Instance.StartLoadMainScene(() =>
                                                                        {
                                                                            Singleton<MMUIManager>.Instance.CloseWindow("CreateHeroWindow");
                                                                            Singleton<MMUIManager>.Instance.OpenWindow("MenuFixWindow");
                                                                        });
            }
            else
            {
                Debug.Log("Fail to create new hero");
                MessageHelper.ShowShortMessage(data["error"].ToString());
            }
        }

        private void HandleSelectHero(JsonData data)
        {
            bool isSuccess = (bool)data["isSuccess"];

            if(isSuccess)
            {
                HeroType heroType = (HeroType)System.Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
                string userName = data["UserHeroName"].ToString();
                string uuid = data["HeroUUID"].ToString();

                User.Me.SelectHero(heroType, userName, uuid);

                bool needAllData = (bool)data["NeedAllData"];
                if (!needAllData)
                {
                    //如果不用下载全数据就读本地
                    Singleton<LocalDataManager>.Instance.LoadAllData();
                }
                else
                {
                    //下载所有数据 
                    Singleton<ServerDataManager>.Instance.OnGetServerData(data["recoveryData"]);
                    //把下载下来的数据存本地
                    Singleton<LocalDataManager>.Instance.SaveAllData();
                }
                //无论有没有数据都写到缓存里
                Singleton<OfflineBonusManager>.Instance.LastQuitTime = TimeHelper.TimeStampToDateTime(data["lastTime"].ToString());
                // The same clock-then-event order as in HandleCreateHero.
                ServerManager.Instance.RefreshTime(data["curTime"].ToString());
                OnTimeRelateEvent(data);

                if(MonoSingleton<MMSDKBrige>.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.QuickSDK)
                {
                    quicksdk.QuickSDK.getInstance().enterGame(MonoSingleton<MMSDKBrige>.Instance.GameRoleInfo);
                }
                // After the scene loads, the menu and fight windows always open. Announcements and
                // mail handling run only once the Welcome guide is finished.
                MonoSingleton<GameManager>.Instance.StartLoadMainScene(() =>
                                                                        {
                                                                            Singleton<MMUIManager>.Instance.OpenWindow("MenuFixWindow");
                                                                            Singleton<MMUIManager>.Instance.OpenWindow("FightWindow");
                                                                            if (Singleton<GuiderManager>.Instance.FOGuiderList.Find(guider => guider.Tag == GuiderTag.Welcome).IsFinished)
                                                                            {
                                                                                Singleton<AnnouncementManager>.Instance.GetAnnouncementWhenLogin(data);
                                                                                Singleton<MMUIManager>.Instance.OpenWindow("AnnouncementPopup");
                                                                                Singleton<SDKPayMentManager>.Instance.HandleMailDealMails();
                                                                            }
                                                                        });

                // Runs right after the scene load is started, not inside its callback, and its
                // return value is unused here, unlike in HandleRefresh.
                Singleton<OfflineBonusManager>.Instance.ProcessOfflineBonus();
            }
            else
            {
                // Only code 2 (the role is already logged in on another client) shows a popup that
                // quits on confirm. Other failures are only logged.
                int errorCode = (int)data["errorCode"];
                if (errorCode == 2)
                {
                    Action action = () => { Application.Quit(); };

                    Singleton<MMUIManager>.Instance.OpenWindow("WarnMessagePopup", MMUIHelper.Hash(
                        "content", "当前角色已在其他客户端登录！",
                        "action_confirm", action));
                }
                
                Debug.Log("Fail to select this hero");
            }
        }


        private void HandleRefresh(JsonData data)
        {
            bool isSuccess = (bool)data["isSuccess"];

            if(isSuccess)
            {
                // Refreshes the last quit time and the clock exactly as a successful selectHero
                // does, before raising TimeRelateEvent.
                Singleton<OfflineBonusManager>.Instance.LastQuitTime = TimeHelper.TimeStampToDateTime(data["lastTime"].ToString());
                ServerManager.Instance.RefreshTime(data["curTime"].ToString());
                OnTimeRelateEvent(data);

                Singleton<SDKPayMentManager>.Instance.HandleMailDealMails();

                Debug.Log("Refresh Success");
                
                // The popup opens only when ProcessOfflineBonus returns more than 1. A result of 1
                // or less still processes the bonus but shows nothing.
                if(Singleton<OfflineBonusManager>.Instance.ProcessOfflineBonus() > 1)
                {
                    Singleton<MMUIManager>.Instance.OpenWindow("OfflineBonusPopup", MMUIHelper.Hash(
                        "BonusData", Singleton<OfflineBonusManager>.Instance.CachedOfflineBonus, 
                        "Title", Localization.Get("offlineBonus")));
                }

                // The two checks are independent: after a successful refresh, a cached order is
                // sent and a cached request is resent, and both can happen in one refresh.
                if(ServerManager.Instance.CacheOrder != null)
                {
                    ServerManager.Instance.CacheOrder.Send();
                }

                if(ServerManager.Instance.CachedRequest != null)
                {
                    ServerManager.Instance.CachedRequest.Resend();
                }
            }
            else
            {
                // -1 (banned) and 1 (maintenance) show quit-on-confirm popups. Any other code only
                // logs.
                int errorCode = (int)data["errorCode"];

                if(errorCode == -1)
                {
                    Action action = () => { Application.Quit(); };

                    Singleton<MMUIManager>.Instance.OpenWindow("WarnMessagePopup", MMUIHelper.Hash(
                        "content", "该账号已封停，如有疑问请联系客服！",
                        "action_confirm", action));
                }
                else if(errorCode == 1)
                {
                    Action action = () => { Application.Quit(); };

                    Singleton<MMUIManager>.Instance.OpenWindow("WarnMessagePopup", MMUIHelper.Hash(
                        "content", "服务器维护中，稍候再来试试吧！",
                        "action_confirm", action));
                }

                Debug.Log("Fail to refresh game data");
            }
        }

        void HandleLogout(JsonData data)
        {
            bool isSuccess = (bool)data["isSuccess"];

            if(isSuccess)
            {
                MessageHelper.ShowShortMessage("账号注销成功");
                // After a successful logout the whole game is reloaded.
                MonoSingleton<GameManager>.Instance.ReloadGame();
            }
            else
            {
                MessageHelper.ShowShortMessage("账号注销失败");
            }
        }
        
        void HandleChangeName(JsonData data)
        {
            // The value is parsed from its text form, so both a JSON boolean and a string "true"
            // or "false", in any letter case, are accepted.
            bool isSuccess = bool.Parse(data["isSuccess"].ToString());
            
            if(isSuccess)
            {
                string newName = data["newName"].ToString();
                HeroInfo hero = User.Me.CurHero;
                // The price comes from CommonData on the client, not from the reply.
                hero.Diamond -= Singleton<CommonData>.Instance.ChangeNamePrice;
                User.Me.CurHero.UserHeroName = newName;

                // Broadcast on channel "Data" as "ChangeName" after both the diamonds and the name
                // have been updated.
                Singleton<MessageManager>.Instance.CastEvent("Data", "ChangeName");
            }
            else
            {
                string content = data["error"].ToString();
                MessageHelper.ShowShortMessage(content);
            }
        }
    }
}
