/*
 * Runs the login window. It looks up its child widgets once, wires button clicks to SDK or
 * quick-login actions, and reacts to "Data" messages broadcast through MessageManager. SDK login
 * buttons only start the SDK call and show a waiting overlay. The result comes back later as an
 * "SdkStateChange" message, which either binds the device account to the SDK account (when
 * IsBinding is set) or refreshes the district list and connects to the current server. LoadContent
 * must run before OnInitialize and OnWindowOpen, because both use the fields it fills.
 */
using UnityEngine;
using System;
using System.Collections;
using IxdeZo.Data;
using FensaVel.UI;
using BestHTTP;
using LitJson;
using XLua;

namespace IxdeZo.UI
{
    /// <summary>
    /// The widget fields are filled by LoadContent from named children. The static flags
    /// ShowSDKLogin and IsBinding are shared by every instance and keep their values between
    /// openings of the window.
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class LoginWindowUI : MMUIBaseWindow
    {
        /// <summary>
        /// RefreshLoginUI shows exactly one of LoginPanel and SDKPanel.
        /// </summary>
        GameObject LoginPanel;
        GameObject SDKPanel;
        GameObject btn_weChat;
        GameObject btn_qq;
        GameObject btn_visitor;
        GameObject btn_quickLogin;
        GameObject btn_wechatLogout;
        /// <summary>
        /// progressBar and btn_quickLogin take turns: Refresh shows the button and hides the bar,
        /// and QuickLogin does the reverse.
        /// </summary>
        GameObject progressBar;
        UITexture curProgress;
        UIInput inputId;
        GameObject districtPage;

        // 当前服务器状态
        UISprite curStateIcon;

        // 当前状态描述
        UILabel curStateLabel;

        // 当前服务器名称
        UILabel curDistrictDes;
        GameObject btn_changeDistrict;
        UILabel label_versionName;
        GameObject bindingPage;

        /// <summary>
        /// A one-shot request: OnWindowOpen reads it, starts SDK login if it is true, then clears
        /// it.
        /// </summary>
        public static bool ShowSDKLogin = false;

        public LoginWindowUI()
        {
        }
        public void RegisterEvent()
        {
            // Listens on the "Data" channel; OnInitialize calls this once during setup.
            MessageManager.Instance.AddListener(DataEventHandler, "Data");
        }
        public void DataEventHandler(string key, System.Collections.Hashtable hash)
        {
            // ChangeDistrict is ignored while the window is inactive. Otherwise the labels are
            // refreshed before reconnecting, and then the district page is closed.
            if (key == "ChangeDistrict" && gameObject.activeSelf)
            {
                Refresh();
                MonoSingleton<ServerManager>.Instance.ConnectCurServer();
                districtPage.SetActive(false);
            }
            if (key == "SdkStateChange")
            {
                // The hash must carry a bool under "isSuccess"; unboxing throws if the key is
                // missing or holds another type.
                bool isSuccess = (bool)hash["isSuccess"];
                if (isSuccess)
                {
                    // Only the binding page buttons set IsBinding, and they do so after their
                    // login call, so a plain SDK login takes the district path instead.
                    if (IsBinding)
                    {
                        Binding();
                    }
                    else
                    {
                        // Both outcomes hide the waiting overlay and rebuild the panels. Only
                        // success reveals the district button, closes the binding page and
                        // connects to the server; failure shows the returned message.
                        IxdeZo.Data.DistrictManager.RefreshDistrictList((bool state, string message) =>
                        {
                            if (state)
                            {
                                btn_changeDistrict.SetActive(true);
                                bindingPage.SetActive(false);
                                CommonWaiting.Instance.SetActive(false);
                                RefreshLoginUI();
                                Refresh();
                                MonoSingleton<ServerManager>.Instance.ConnectCurServer();
                            }
                            else
                            {
                                CommonWaiting.Instance.SetActive(false);
                                RefreshLoginUI();
                                Refresh();
                                MessageHelper.ShowShortMessage(message);
                            }
                        });
                    }
                }
                else
                {
                    // A failed SDK login just restores the panels and labels, with no message.
                    CommonWaiting.Instance.SetActive(false);
                    RefreshLoginUI();
                    Refresh();
                }
            }

        }
        /// <summary>
        /// True only while a login started from the binding page is pending; WechatLogin, QQLogin
        /// and VisitorLogin all reset it to false.
        /// </summary>
        public static bool IsBinding = false;
        public override void LoadContent()
        {
            base.LoadContent();
            // Names must match the prefab hierarchy. Later lookups search only under SDKPanel,
            // progressBar, btn_changeDistrict or curStateIcon, so those must be assigned first, as
            // the order here does.
            LoginPanel = MMUIHelper.FindDeepChild(gameObject, "LoginPanel").gameObject;
            SDKPanel = MMUIHelper.FindDeepChild(gameObject, "SDKPanel").gameObject;
            btn_weChat = MMUIHelper.FindDeepChild(SDKPanel, "btn_weChat").gameObject;
            btn_qq = MMUIHelper.FindDeepChild(SDKPanel, "btn_qq").gameObject;
            btn_visitor = MMUIHelper.FindDeepChild(SDKPanel, "btn_visitor").gameObject;
            btn_quickLogin = MMUIHelper.FindDeepChild(gameObject, "btn_quickLogin").gameObject;
            btn_wechatLogout = MMUIHelper.FindDeepChild(gameObject, "wechatLogout").gameObject;
            progressBar = MMUIHelper.FindDeepChild(gameObject, "progress").gameObject;
            curProgress = MMUIHelper.FindDeepChild<UITexture>(progressBar, "curProgress");
            inputId = MMUIHelper.FindDeepChild<UIInput>(gameObject, "inputID");
            districtPage = MMUIHelper.FindDeepChild(gameObject, "selectDistrictBg").gameObject;
            btn_changeDistrict = MMUIHelper.FindDeepChild(gameObject, "btn_district").gameObject;
            curStateIcon = MMUIHelper.FindDeepChild<UISprite>(btn_changeDistrict, "state");
            curStateLabel = MMUIHelper.FindDeepChild<UILabel>(curStateIcon.gameObject, "Label");
            curDistrictDes = MMUIHelper.FindDeepChild<UILabel>(btn_changeDistrict, "label_disName");
            label_versionName = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_versionName");
            bindingPage = MMUIHelper.FindDeepChild(gameObject, "bindingPage").gameObject;
        }
        public override void OnInitialize()
        {
            base.OnInitialize();
            RegisterEvent();
            // Quick login goes through CheckBinding, which may offer binding before logging in.
            UIEventListener.Get(btn_quickLogin).onClick = CheckBinding;
            UIEventListener.Get(btn_weChat).onClick = WechatLogin;
            UIEventListener.Get(btn_qq).onClick = QQLogin;
            UIEventListener.Get(btn_visitor).onClick = VisitorLogin;
            UIEventListener.Get(btn_wechatLogout).onClick = WechatLogout;
            // 绑定页的微信/QQ登录：登录成功后绑定游客账号
            UIEventListener.Get(MMUIHelper.FindDeepChild(bindingPage, "btn_weChat").gameObject).onClick = (GameObject a) => { WechatLogin(a); IsBinding = true; };
            UIEventListener.Get(MMUIHelper.FindDeepChild(bindingPage, "btn_qq").gameObject).onClick = (GameObject a) => { QQLogin(a); IsBinding = true; };
            // Opens the district page and refreshes it; the ChangeDistrict message closes it
            // again.
            UIEventListener.Get(btn_changeDistrict).onClick = (GameObject a) =>
            {
                districtPage.SetActive(true);
                districtPage.GetComponent<DistrictPageUI>().Refresh();
            };
            // Stays hidden until a district list refresh succeeds after SDK login.
            btn_changeDistrict.SetActive(false);
        }
        public override void OnWindowOpen(System.Collections.Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            CommonWaiting.Instance.SetActive(false);
            // Needs an object named "UIRoot" carrying GameEntry; if it is absent, the chained
            // calls throw.
            label_versionName.text = GameObject.Find("UIRoot").GetComponent<GameEntry>().VersionName;
            Refresh();
            RefreshLoginUI();
            IxviVexBrige.OnEnterLogin();
            if (ShowSDKLogin)
            {

                MonoSingleton<MMSDKBrige>.Instance.SDKLogin();
                ShowSDKLogin = false;
            }

        }

        // 刷新登录界面
        public void RefreshLoginUI()
        {
            btn_wechatLogout.SetActive(false);
            // When no SDK panel is needed, the logout button appears only when IOSSdkType is
            // WeChatAndQQ. This checks the SDK type, not the running platform.
            bool needSDKLogin = MonoSingleton<MMSDKBrige>.Instance.NeedWechatLoginButton();
            if (needSDKLogin)
            {

                SDKPanel.SetActive(true);
                LoginPanel.SetActive(false);
            }
            else
            {
                SDKPanel.SetActive(false);
                LoginPanel.SetActive(true);

                //在IOS上已经微信登录的情况下出现退出登录按钮
                if (MonoSingleton<MMSDKBrige>.Instance.IOSSdkType == MMSDKBrige.IOSSDKType.WeChatAndQQ)
                {
                    btn_wechatLogout.SetActive(true);
                }
            }
        }

        // 刷新数据（有用的只有刷新服务器状态）
        private void Refresh()
        {
            btn_quickLogin.SetActive(true);
            progressBar.SetActive(false);

            // With no current district, the button and bar are still reset, but the labels keep
            // their previous text.
            if (DistrictManager.CurDistrict != null)
            {

                curStateIcon.spriteName = CommonUIUtil.GetDistrictStateSN(DistrictManager.CurDistrict.DisState);
                curStateLabel.text = CommonUIUtil.GetDistrictStateDes(DistrictManager.CurDistrict.DisState);
                // For example, district id 3 shows as "3区  " followed by its name.
                curDistrictDes.text = DistrictManager.CurDistrict.DisId + "区  " + DistrictManager.CurDistrict.DisName;
            }
        }

        /// <summary>
        /// 检查绑定
        /// </summary>
        /// <param name="button">Button.</param>
        void CheckBinding(GameObject button)
        {
            // CheckGuestLoginTime runs first and records the login as a side effect, so the very
            // first quick login never shows the prompt. Later ones prompt only when LoginType is
            // 0.
            if (CheckGuestLoginTime() && MMSDKBrige.LoginType == 0)
            {
                string content = "您的账号还是游客账号，是否要绑定账号？";
                Action yes = () =>
                {
                    bindingPage.SetActive(true);
                };
                Action no = () =>
                {
                    QuickLogin(button);
                };
                // The popup receives the text and two actions: yes opens the binding page, and no
                // continues with the quick login.
                MMUIManager.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", content, "action_yes", yes, "action_no", no));
            }
            else
            {
                QuickLogin(button);
            }

        }

        void QuickLogin(GameObject button)
        {
            // An SDK configured on iOS or Android logs in with the SDK user name. Any other case,
            // such as another platform or an SDK type of Null, uses the device identifier.
            if (
                ((Application.platform == RuntimePlatform.IPhonePlayer && MonoSingleton<MMSDKBrige>.Instance.IOSSdkType != MMSDKBrige.IOSSDKType.Null)
                || (Application.platform == RuntimePlatform.Android && MonoSingleton<MMSDKBrige>.Instance.AndroidSdkType != MMSDKBrige.AndroidSDKType.Null)))
            {
                // With no SDK user name yet, SDK login is started and the method returns without
                // touching the progress UI; the result arrives through SdkStateChange.
                if (String.IsNullOrEmpty(MMSDKBrige.SDKUserName))
                {
                    MonoSingleton<MMSDKBrige>.Instance.SDKLogin();
                    return;
                }
                IxdeZo.Data.AccountManager.Instance.Login(MMSDKBrige.SDKUserName);

            }
            else
            {
                IxdeZo.Data.AccountManager.Instance.Login(SystemInfo.deviceUniqueIdentifier);
            }
            // Shows a fixed three-quarter progress fill until Refresh resets the button and bar.
            btn_quickLogin.SetActive(false);
            progressBar.SetActive(true);
            curProgress.fillAmount = 0.75f;
        }

        void WechatLogin(GameObject btn)
        {
            IsBinding = false;
            CommonWaiting.Instance.SetActive(true);
            MonoSingleton<MMSDKBrige>.Instance.WeChatLogin();
        }

        void QQLogin(GameObject btn)
        {
            IsBinding = false;
            CommonWaiting.Instance.SetActive(true);
            MonoSingleton<MMSDKBrige>.Instance.QQLogin();
        }

        void VisitorLogin(GameObject btn)
        {
            IsBinding = false;
            CommonWaiting.Instance.SetActive(true);
            MonoSingleton<MMSDKBrige>.Instance.VisitorLogin();
        }


        void WechatLogout(GameObject btn)
        {
            MonoSingleton<MMSDKBrige>.Instance.WechatLogout();
        }

        /// <summary>
        /// 检查是否第一次登录，记录玩家登录情况
        /// </summary>

        bool CheckGuestLoginTime()
        {
            // Only the key's presence matters. Because PlayerPrefs persists it, this returns true
            // on every call after the first, even across restarts.
            if (PlayerPrefs.HasKey("guestLogined"))
            {
                return true;
            }
            PlayerPrefs.SetString("guestLogined", "true");
            PlayerPrefs.Save();
            return false;
        }

        #region  绑定账号

        void Binding()
        {
            // Posts a form with 8-second request and connect timeouts.
            HTTPRequest request = new HTTPRequest(new Uri("https://account.example/user/binding"));
            request.MethodType = HTTPMethods.Post;
            request.Timeout = new TimeSpan(0, 0, 8);
            request.ConnectTimeout = new TimeSpan(0, 0, 8);

            // oldUserName is the device identifier, the same value QuickLogin uses without an SDK;
            // userName and loginType come from the SDK login that just succeeded.
            request.AddField("oldUserName", SystemInfo.deviceUniqueIdentifier);
            request.AddField("userName", MMSDKBrige.SDKUserName);
            request.AddField("loginType", MMSDKBrige.LoginType.ToString());
            request.Send();

            request.Callback = BindingCallBack;
        }

        /// <summary>
        /// Transport failure, an unsuccessful response or a status other than 200 all end the
        /// binding with a short failure message.
        /// </summary>
        void BindingCallBack(HTTPRequest originalRequest, HTTPResponse response)
        {
            if (response == null || !response.IsSuccess || response.StatusCode != 200)
            {
                Debug.Log("binding fail");
                CommonWaiting.Instance.SetActive(false);
                MessageHelper.ShowShortMessage("绑定失败");
                return;
            }
            // The body must be JSON with a bool "isSuccess" and, on refusal, a "message"; a
            // missing field makes the cast or ToString throw.
            JsonData binResult = JsonMapper.ToObject(response.DataAsText);
            bool isSuccess = (bool)binResult["isSuccess"];
            if (!isSuccess)
            {
                CommonWaiting.Instance.SetActive(false);
                MessageHelper.ShowShortMessage(binResult["message"].ToString());
                return;
            }

            bindingPage.SetActive(false);
            CommonWaiting.Instance.SetActive(false);
            RefreshLoginUI();
            Refresh();
            // After a successful binding, quick login proceeds at once. QuickLogin never reads its
            // button argument, so null is accepted.
            QuickLogin(null);
        }

        #endregion
    }
}
