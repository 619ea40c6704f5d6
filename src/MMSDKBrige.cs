/*
 * Connects the game to the login and payment SDKs, choosing a path by the running platform (iOS or
 * Android) and by the SDK type fields set on this component. Awake initializes the chosen SDK and
 * subscribes OnServerMessage to ServerManager's server events. Login calls then reach the native
 * or SDK API; the iOS WeChatAndQQ mode instead restores a token kept in PlayerPrefs. A purchase
 * first sends product and hero data to the game server to get an order ID, and the reply arrives
 * in OnServerMessage, which passes it to a per-SDK handler that builds that SDK's pay parameters.
 * Login outcomes are broadcast through StateChange, and the static LoginType and SDKUserName hold
 * the current account.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;
using LitJson;
using IxdeZo;
using IxdeZo.UI.UIScreens;
using IxdeZo.Data;
using IxdeZo.Audio;
using FensaVel.UI;
using BestHTTP;
using com.alriro.lib.core;
using org.json;

/// <summary>
/// Holds the per-platform SDK choice and the pending-payment flag; the static login fields belong
/// to the type rather than to an instance.
/// </summary>
public class MMSDKBrige : MonoSingleton<MMSDKBrige>
{
    /// <summary>
    /// Selects the iOS integration; None skips native initialization and login, and Null is an
    /// alias that compares equal to None.
    /// </summary>
    public enum IOSSDKType
    {
        None,
        Null = None,
        HeyiJoy,
        WeChatAndQQ
    }
    /// <summary>
    /// Android SDK choice with explicit numbers from 10 up, so a value stored in a scene or prefab
    /// maps by number, not by position; only U8 has a setup step in InitializeSDK.
    /// </summary>
    public enum AndroidSDKType
    {
        None = 0,
        Null = None,
        U8 = 10,
        MiSDK = 11,
        QuickSDK = 12,
        FanSDK = 13,
        IxviVex = 14
    }
    public IOSSDKType IOSSdkType;
    /// <summary>
    /// Defaults to U8, so an instance with no configured value initializes U8 on Android.
    /// </summary>
    public AndroidSDKType AndroidSdkType = AndroidSDKType.U8;

    /// <summary>
    /// Set when an order-ID request is sent on the iOS WeChatAndQQ, QuickSDK and IxviVex paths;
    /// cleared in OnServerMessage when those order replies fail, and in the QuickSDK and IxviVex
    /// order handlers once pay is handed to the SDK.
    /// </summary>
    private bool isPaying;

    #region external static
    /// <summary>
    /// Native entry points bound through the __Internal library name, which resolves to code linked
    /// into the iOS player itself.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _InitializeSDK();
    [DllImport("__Internal")]
    private static extern void _Login();
    [DllImport("__Internal")]
    private static extern void _ShowUserCenter();
    [DllImport("__Internal")]
    private static extern void _SwitchUser();
    [DllImport("__Internal")]
    private static extern void _Purchase(string productId, string orderId);
    #endregion
    /// <summary>
    /// 登陆类型
    /// </summary>
    public enum SDKLoginType
    {
        /// <summary>
        /// Stored as its integer in PlayerPrefs under loginType: VisitorLogin writes 0,
        /// AuthCallBack writes 1 for QQ and 2 for WeChat, matching these positions, and SDKLogin
        /// casts the stored int back.
        /// </summary>
        Guest = 0,
        QQ,
        WeChat,
        XiaoMi,
        QuickSDk,
        IxviVexSDK,
        FanSDK
    }
    /// <summary>
    /// 登陆方式
    /// </summary>
    public static SDKLoginType LoginType = SDKLoginType.Guest;
    /// <summary>
    /// sdk登陆返回的玩家ID
    /// </summary>
    public static string SDKUserName = string.Empty;
    #region IOSProductsID
    private string ProductID_60gem = "com.baozoudungeons.cn.do60";
    private string ProductID_120gem = "com.baozoudungeons.cn.do120";
    private string ProductID_300gem = "com.baozoudungeons.cn.do300";
    private string ProductID_680gem = "com.baozoudungeons.cn.680";
    private string ProductID_1280gem = "com.baozoudungeons.cn.do1280";
    private string ProductID_3280gem = "com.baozoudungeons.cn.do3280";
    private string ProductID_6480gem = "com.baozoudungeons.cn.do6480";
    private string ProductID_monthCard = "com.baozoudungeons.cn.pack1";
    private string ProductID_lifelongCard = "com.baozoudungeons.cn.pack2";
    #endregion

    /// <summary>
    /// Runs InitializeSDK when the component loads; RequestProducts is called only on an iPhone
    /// player in WeChatAndQQ mode.
    /// </summary>
    private void Awake()
    {
        InitializeSDK();
        if (Application.platform == RuntimePlatform.IPhonePlayer
            &&IOSSdkType == IOSSDKType.WeChatAndQQ)
        {
            RequestProducts();
        }
    }

    void Start()
    {
    }

    public void InitializeSDK()
    {
        // Subscribes before any SDK setup, so order and verification replies reach this object on
        // every platform, including runs where no SDK is initialized; each call of this method
        // adds the handler once more.
        ServerManager.Instance.OnServerMessageEvent += OnServerMessage;
        if (Application.platform == RuntimePlatform.IPhonePlayer
            && IOSSdkType != IOSSDKType.None)
        {
            // On iOS every non-None type uses the same native initializer; the type only matters
            // later in SDKLogin and Purchase.
            _InitializeSDK();
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            // Only U8 needs setup here; the other Android SDKs get no initialization from this
            // class.
            switch (AndroidSdkType)
            {
                case AndroidSDKType.U8:
                    InitializeU8SDK();
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Starts a login for the configured SDK; results come back later through SDK callbacks, such
    /// as OnU8SDKLoginSuc for U8. The iOS WeChatAndQQ path instead completes at once from
    /// PlayerPrefs, or does nothing when no token is stored.
    /// </summary>
    public void SDKLogin()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer
            && IOSSdkType != IOSSDKType.None)
        {
            switch (IOSSdkType)
            {
                case IOSSDKType.HeyiJoy:
                    _Login();
                    break;
                case IOSSDKType.WeChatAndQQ:
                    // A stored userToken comes from an earlier WeChat, QQ or visitor login;
                    // restoring it and the stored loginType skips the third-party prompt. Without
                    // the key nothing happens here, and NeedWechatLoginButton reports true for
                    // exactly that case.
                    if(PlayerPrefs.HasKey("userToken"))
                    {
                        // Default 0 maps to Guest when loginType was never written.
                        LoginType = (SDKLoginType)PlayerPrefs.GetInt("loginType", 0);
                        SDKUserName = PlayerPrefs.GetString("userToken");
                        StateChange(true);
                    }
                    
                    break;
                default:
                    break;
            }
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            switch (AndroidSdkType)
            {
                case AndroidSDKType.U8:
                    U8SDKInterface.Instance.Login();
                    break;
                case AndroidSDKType.MiSDK:
                    LoginType = SDKLoginType.XiaoMi;
                    // IsTryingSDKLogin stops a second MiSDK login from starting while one is
                    // pending; it is set only after SDKBridge.Login is called and is not cleared
                    // anywhere in this class.
                    if (SDKMessageManager.SharedInstance.IsTryingSDKLogin)
                    {
                        MessageHelper.ShowShortMessage(new string[] {"SDK登录中，请稍后"});
                    }
                    else
                    {
                        SDKBridge.Login(string.Empty);
                        SDKMessageManager.SharedInstance.IsTryingSDKLogin = true;
                    }
                    break;
                case AndroidSDKType.QuickSDK:
                    LoginType = SDKLoginType.QuickSDk;
                    // LoginType is set before the call; the login outcome is delivered by the SDK,
                    // not returned here.
                    quicksdk.QuickSDK.getInstance().login();
                    break;
                case AndroidSDKType.IxviVex:
                    LoginType = SDKLoginType.IxviVexSDK;
                    IxviVexBrige.Login();
                    break;
                case AndroidSDKType.FanSDK:
                    LoginType = SDKLoginType.FanSDK;
                    FanSDKBrige.Login();
                    break;
                default:
                    break;
            }
        }
    }

    public void ShowUserCenter()
    {
        // There is no platform check here, so this must only be called where the native iOS plugin
        // is linked; the same holds for SwithUser.
        _ShowUserCenter();
    }

    public void SwithUser()
    {
        _SwitchUser();
    }

    /// <summary>
    /// Does not pay directly: it asks the game server for an order ID under an SDK-specific event
    /// name, and payment starts when OnServerMessage gets the reply with that name. productId and
    /// orderId are passed on as given only on the iOS HeyiJoy path; the other paths ignore orderId
    /// and add the current hero's UUID and name plus server fields.
    /// </summary>
    public void Purchase(string productId, string orderId, string productName, string productDesc, int price)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            switch (IOSSdkType)
            {
                case IOSSDKType.HeyiJoy:
                    _Purchase(productId, orderId);
                    break;
                case IOSSDKType.WeChatAndQQ:

					// Shows a short notice while an earlier order request is pending; either way
					// execution continues to the send below.
					if(isPaying){
						MessageHelper.ShowShortMessage(new string[] { "支付请求已经发送，求稍候" });
					}

					isPaying = true;

                    JsonData jsonData = new JsonData();
                    JsonData extensionData = new JsonData();
                    jsonData["userID"] = SDKUserName;
                    jsonData["productID"] = productId;
                    jsonData["productName"] = productName;
                    jsonData["productDesc"] = productDesc;
                    // money is sent as the unchanged int price, and the order handlers read it
                    // back with an int cast.
                    jsonData["money"] = price;
                    jsonData["roleID"] = User.Me.CurHero.HeroUUID;
                    jsonData["roleName"] = User.Me.CurHero.UserHeroName;
                    jsonData["serverID"] = DistrictManager.CurDistrict.DisId;
                    jsonData["serverName"] = DistrictManager.CurDistrict.DisName;
                    extensionData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                    // extension is sent as a JSON string, not a nested object: for a hero UUID of
                    // abc it becomes {"HeroUUID":"abc"}, and the handlers pass it back to the SDK
                    // as text.
                    jsonData["extension"] = extensionData.ToJson();
                    // The request name and the reply event name match, and OnServerMessage
                    // branches on that name.
                    ServerManager.Instance.Send("getIOSOrderID", jsonData, "getIOSOrderID");
                    Debug.Log("send get orderId request");
                    break;
                default:
                    break;
            }
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            // Built once before the switch so each Android branch fills the same objects; the
            // default branch sends nothing.
            JsonData jsonData = new JsonData();
            JsonData extensionData = new JsonData();
            switch (AndroidSdkType)
            {
                case AndroidSDKType.U8:
                    jsonData["userID"] = SDKUserName;
                    jsonData["productID"] = productId;
                    jsonData["productName"] = productName;
                    jsonData["productDesc"] = productDesc;
                    jsonData["money"] = price;
                    jsonData["roleID"] = User.Me.CurHero.HeroUUID;
                    jsonData["roleName"] = User.Me.CurHero.UserHeroName;
                    // U8 and MiSDK send a fixed server ID and name instead of the current district
                    // used by the other paths.
                    jsonData["serverID"] = "1";
                    jsonData["serverName"] = "世界";
                    extensionData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                    jsonData["extension"] = extensionData.ToJson();
                    
                    ServerManager.Instance.Send("getOrderID", jsonData, "getOrderID");
                    Debug.Log("send get orderId request");
                    break;
                case AndroidSDKType.MiSDK:
                    jsonData["userID"] = SDKUserName;
                    jsonData["productID"] = productId;
                    jsonData["productName"] = productName;
                    jsonData["productDesc"] = productDesc;
                    jsonData["money"] = price;
                    jsonData["roleID"] = User.Me.CurHero.HeroUUID;
                    jsonData["roleName"] = User.Me.CurHero.UserHeroName;
                    jsonData["serverID"] = "1";
                    jsonData["serverName"] = "世界";
                    extensionData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                    jsonData["extension"] = extensionData.ToJson();
                    // The reply arrives as getMiOrderID and goes to HandleMiGetOrderID.
                    ServerManager.Instance.Send("getMiOrderID", jsonData, "getMiOrderID");
                    break;
                case AndroidSDKType.QuickSDK:

					if(isPaying){
						MessageHelper.ShowShortMessage(new string[] { "支付请求已经发送，求稍候" });
					}

                    isPaying = true;

                    jsonData["userID"] = SDKUserName;
                    jsonData["productID"] = productId;
                    jsonData["productName"] = productName;
                    jsonData["productDesc"] = productDesc;
                    jsonData["money"] = price;
                    jsonData["roleID"] = User.Me.CurHero.HeroUUID;
                    jsonData["roleName"] = User.Me.CurHero.UserHeroName;
                    jsonData["serverID"] = DistrictManager.CurDistrict.DisId;
                    jsonData["serverName"] = DistrictManager.CurDistrict.DisName;
                    extensionData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                    jsonData["extension"] = extensionData.ToJson();
                    // The reply arrives as getQuickSDKOrderID and goes to
                    // HandleQuickSDKGetOrderID, which clears isPaying after starting pay.
                    ServerManager.Instance.Send("getQuickSDKOrderID", jsonData, "getQuickSDKOrderID");
                    Debug.Log("send get orderId request");
                    break;
                case AndroidSDKType.IxviVex:
					if(isPaying){
						MessageHelper.ShowShortMessage(new string[] { "支付请求已经发送，求稍候" });
					}
                    isPaying = true;
                    jsonData["userID"] = SDKUserName;
                    jsonData["productID"] = productId;
                    jsonData["productName"] = productName;
                    jsonData["productDesc"] = productDesc;
                    jsonData["money"] = price;
                    jsonData["roleID"] = User.Me.CurHero.HeroUUID;
                    jsonData["roleName"] = User.Me.CurHero.UserHeroName;
                    jsonData["serverID"] = DistrictManager.CurDistrict.DisId;
                    jsonData["serverName"] = DistrictManager.CurDistrict.DisName;
                    extensionData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                    jsonData["extension"] = extensionData.ToJson();
                    // The reply arrives as getIxviVexOrderID and goes to HandleIxviVexGetOrderID.
                    ServerManager.Instance.Send("getIxviVexOrderID", jsonData, "getIxviVexOrderID");
                    Debug.Log("send get orderId request");
                    break;
                default:
                    break;
            }
            
        }
    }

    /// <summary>
    /// Test entry marked [Button] that sends a fixed sample order under the IxviVex event name, so
    /// its reply runs HandleIxviVexGetOrderID like a real IxviVex purchase; like Purchase, it needs
    /// a current hero and district.
    /// </summary>
    [Button]
    public void TestPurchase()
    {
        JsonData jsonData = new JsonData();
        JsonData extensionData = new JsonData();

        jsonData["userID"] = "11111";
        jsonData["productID"] = "2222";
        jsonData["productName"] = "60gem";
        jsonData["productDesc"] = "666666";
        jsonData["money"] = 6;
        jsonData["roleID"] = User.Me.CurHero.HeroUUID;
        jsonData["roleName"] = User.Me.CurHero.UserHeroName;
        jsonData["serverID"] = DistrictManager.CurDistrict.DisId;
        jsonData["serverName"] = DistrictManager.CurDistrict.DisName;
        extensionData["HeroUUID"] = User.Me.CurHero.HeroUUID;
        jsonData["extension"] = extensionData.ToJson();
        ServerManager.Instance.Send("getIxviVexOrderID", jsonData, "getIxviVexOrderID");
        Debug.Log("send get orderId request");
    }

    [Button]
    public void TestVerifyAccount()
    {
        // Posts a fixed token and uid with BestHTTP, using 8-second request and connect timeouts,
        // then checks the isSuccess flag in the JSON reply.
        HTTPRequest request = new HTTPRequest(new Uri("http://verify.example/verify/verify-quicksdk-account"), HTTPMethods.Post);

        request.Timeout = new TimeSpan(0, 0, 8);
        request.ConnectTimeout = new TimeSpan(0, 0, 8);

        request.AddField("token", "22222");
        request.AddField("uid", "11111");

        request.Send();

        request.Callback = (originalRequest, response) =>
        {


            // A null response, a transport failure or any status other than 200 is handled like a
            // rejected account: a warning popup whose confirm action quits the application.
            if (response == null || !response.IsSuccess || response.StatusCode != 200)
            {
                System.Action confirmAction = () =>
                { Application.Quit(); };
                MMUIManager.Instance.OpenWindow("WarnMessagePopup",
       MMUIHelper.Hash("content", "账号验证失败，请重新登录游戏", "action_confirm", confirmAction)
       );
                return;
            }

            JsonData jsonResponse = JsonMapper.ToObject(response.DataAsText);
            // A reply without a boolean isSuccess makes this cast throw.
            bool isSuccess = (bool)jsonResponse["isSuccess"];
            if (isSuccess)
            {
                MessageHelper.ShowShortMessage(new string[] { "验证账号成功" });
            }
            else
            {
                System.Action confirmAction = () =>
                { Application.Quit(); };
                MMUIManager.Instance.OpenWindow("WarnMessagePopup",
       MMUIHelper.Hash("content", "账号验证失败，请重新登录游戏", "action_confirm", confirmAction)
       );
            }

        };


    }

    /// <summary>
    /// Builds a fresh role snapshot on each read from the current hero, district, privilege and
    /// registration time, so the values reflect the moment of the call; HandleQuickSDKGetOrderID
    /// passes it to the SDK's pay call. Several fields are fixed text rather than game data.
    /// </summary>
    public quicksdk.GameRoleInfo GameRoleInfo
    {
        get
        {

            return new quicksdk.GameRoleInfo
            {
                gameRoleBalance = User.Me.CurHero.Diamond.ToString(),
                gameRoleID = User.Me.CurHero.HeroUUID,
                gameRoleLevel = User.Me.CurHero.CurLevel.ToString(),
                gameRoleName = User.Me.CurHero.UserHeroName,
                partyName = string.Empty,
                serverID = DistrictManager.CurDistrict.DisId.ToString(),
                serverName = DistrictManager.CurDistrict.DisName,
                vipLevel = PrivilegeManager.Instance.UserPrivilege.ToString(),
                roleCreateTime = TimeHelper.DateTimeToTimeStamp(HappySevenDayManager.Instance.RegisterTime),
                gameRoleGender = "男",
                gameRolePower = User.Me.CurHero.TotalPower.ToString(),
                partyId = "1100",
                professionId = "1",
                profession = User.Me.CurHero.HeroType.ToString(),
                partyRoleId = "1",
                partyRoleName = "帮主",
                friendlist = "无"
            };
        }
    }

    public void AuthCallBack(USharePlatform platform, int stCode, Dictionary<string, string> message)
    {
        // Status 200 counts as success. Only a uid entry sets SDKUserName, saves it as userToken
        // with the platform's loginType and reports success, so a 200 result without uid just logs
        // the pairs. Any other status reports failure through StateChange(false) and leaves a
        // stored token in place.
        if (stCode == 200)
        {
            Debug.Log("xxxxxx message=" + message.Count);
            var text = "success";
            foreach (KeyValuePair<string, string> kvp in message)
            {
                string key = kvp.Key;
                string value = kvp.Value;
                // text collects every pair for the log line only.
                text = text + "   " + key + ":" + value;
                if (kvp.Key.Equals("uid"))
                {
                    SDKUserName = kvp.Value;
                    PlayerPrefs.SetString("userToken", SDKUserName);
                    // Platforms other than QQ and WEIXIN leave any earlier loginType in place.
                    switch (platform)
                    {
                        case USharePlatform.QQ:
                            PlayerPrefs.SetInt("loginType", 1);        
                            break;
                        case  USharePlatform.WEIXIN:
                            PlayerPrefs.SetInt("loginType", 2);
                            break;
                    }
                    //登陆成功
                    StateChange(true);
                    Debug.Log("SDKUserName = " + SDKUserName);
                    MessageHelper.ShowShortMessage(new string[] { "登录成功" });
                }
            }
            Debug.Log(text);
        }
        else
        {
            var text = "fail=";
            foreach (var kvp in message)
            {
                var key = kvp.Key;
                var value = kvp.Value;
                text = text + "   " + key + ":" + value;
            }
            Debug.Log(text);
            //登陆失败
            StateChange(false);
            MessageHelper.ShowShortMessage(new string[] { "登录失败" });
        }
    }

    public bool NeedWechatLoginButton()
    {
        // True only in WeChatAndQQ mode when no userToken is stored, which is exactly the case
        // where SDKLogin does nothing.
        if (IOSSdkType == IOSSDKType.WeChatAndQQ
            && !PlayerPrefs.HasKey("userToken"))
        {
            return true;
        }
        return false;
    }

    public void WeChatLogin()
    {
        // LoginType is set right after Authorize starts; AuthCallBack writes loginType to
        // PlayerPrefs from its platform argument, not from this field.
        Social.Authorize(USharePlatform.WEIXIN, AuthCallBack);
        LoginType = SDKLoginType.WeChat;
    }

    public void QQLogin()
    {
        Social.Authorize(USharePlatform.QQ, AuthCallBack);
        LoginType = SDKLoginType.QQ;
    }

    /// <summary>
    /// 游客登陆
    /// </summary>
    public void VisitorLogin()
    {
        LoginType = SDKLoginType.Guest;
        // Uses the device identifier as the account name and stores it like a social login, so the
        // next SDKLogin restores it as Guest.
        SDKUserName = SystemInfo.deviceUniqueIdentifier;
        PlayerPrefs.SetString("userToken", SDKUserName);
        PlayerPrefs.SetInt("loginType", 0);
        StateChange(true);
        MessageHelper.ShowShortMessage(new string[] { "登录成功" });
    }

    /// <summary>
    /// On success, takes the user name of UnityEngine.Social.localUser as the account and stores it
    /// as userToken; loginType is left as it was, and a failure does nothing.
    /// </summary>
    private void GameCenterLoginResult(bool isSuccess)
    {
        if (isSuccess)
        {
            SDKUserName = UnityEngine.Social.localUser.userName;
            PlayerPrefs.SetString("userToken", SDKUserName);
            StateChange(true);
            MessageHelper.ShowShortMessage(new string[] { "登录成功" });
        }
    }

    /// <summary>
    /// Removing userToken makes the next WeChatAndQQ SDKLogin find nothing and
    /// NeedWechatLoginButton return true; loginType stays stored but is only read together with a
    /// token.
    /// </summary>
    public void WechatLogout()
    {
        SDKUserName = string.Empty;
        PlayerPrefs.DeleteKey("userToken");
        StateChange(false);
        MessageHelper.ShowShortMessage(new string[] { "登出成功" });
    }
    private void LoginResult(string result)
    {
        SDKUserName = result;
    }

    /// <summary>
    /// Clears the account, starts a fade transition and asks the server to log out.
    /// </summary>
    private void Logout()
    {
        SDKUserName = string.Empty;
        UI.UIScripts.AlphaMaskTransition.Create().SimpleFadeInOut(0.3f);
        GameManager.Instance.SendLogoutRequest();
    }

    /// <summary>
    /// With QuickSDK on Android and sdkLogout true, only the SDK logout starts and no server logout
    /// request is sent here; sdkLogout false, or any other setup, sends the server logout directly.
    /// </summary>
    public void LogoutCharacter(bool sdkLogout = true)
    {
        if(Application.platform == RuntimePlatform.Android
            && AndroidSdkType == AndroidSDKType.QuickSDK)
        {
            if (sdkLogout)
            {
                quicksdk.QuickSDK.getInstance().logout();
            }
            else
            {
                GameManager.Instance.SendLogoutRequest();
            }
            
        }
        else
        {
            GameManager.Instance.SendLogoutRequest();
        }
        
    }

    private void PurchaseResult(string result)
    {
        // Hands the raw SDK payment result string to SDKPayMentManager without parsing it here.
        SDKPayMentManager.Instance.GetMsgFromSDK(result);
    }

    #region U8SDK

    /// <summary>
    /// Assigning the delegates with = replaces any earlier U8 handlers rather than adding to them,
    /// so repeated initialization leaves one handler each.
    /// </summary>
    public void InitializeU8SDK()
    {
        U8SDKCallback.InitCallback();
        U8SDKInterface.Instance.OnLoginSuc = (U8LoginResult result) =>
            {
                OnU8SDKLoginSuc(result);
            };

        U8SDKInterface.Instance.OnLogout = () =>
            { OnU8SDKLogout(); };
    }

    /// <summary>
    /// A failed result stops here with a message. On an account switch the server logout is
    /// requested before SDKUserName takes the new ID; on a first login the account center is shown
    /// where supported. Either way userID, sdkUserID and token go to the server as verifyAccount,
    /// and OnServerMessage only shows a message for its reply.
    /// </summary>
    void OnU8SDKLoginSuc(U8LoginResult result)
    {
        if (!result.isSuc)
        {
            MessageHelper.ShowShortMessage(new string[] { "SDK登录失败" });
            return;
        }

        if(result.isSwitchAccount)
        {
            GameManager.Instance.SendLogoutRequest();
            SDKUserName = result.userID;
        }
        else
        {
            SDKUserName = result.userID;
            if(U8SDKInterface.Instance.IsSupportAccountCenter())
            {
                U8SDKInterface.Instance.ShowAccountCenter();
            }
        }
        JsonData jsonData = new JsonData();
        jsonData["userID"] = result.userID;
        jsonData["sdkUserID"] = result.sdkUserID;
        jsonData["token"] = result.token;
        ServerManager.Instance.Send("verifyAccount", jsonData, "verifyAccount");
    }

    void OnU8SDKLogout()
    {
        SDKUserName = string.Empty;
        GameManager.Instance.SendLogoutRequest();
    }
    #endregion

    public void StateChange(bool isSuccess)
    {
        // Broadcasts a Data/SdkStateChange event carrying an isSuccess entry for listeners
        // elsewhere in the game.
        MessageManager.Instance.CastEvent("Data", "SdkStateChange", MMUIHelper.Hash("isSuccess", isSuccess));
    }
    /// <summary>
    /// Checks each event name with independent ifs, and each matching branch casts isSuccess, so a
    /// reply without a boolean isSuccess for a handled name throws. Here isPaying is cleared only
    /// on failed iOS, QuickSDK and IxviVex order replies.
    /// </summary>
    public void OnServerMessage(string eventName, JsonData data)
    {
        if (eventName == "getOrderID")
        {
            if ((bool)data["isSuccess"])
            {
                HandleU8GetOrderID(data);
            }
            else
            {
                MessageHelper.ShowShortMessage(new string[] { "获取订单失败" });
            }
        }

        if (eventName == "getMiOrderID")
        {
            if ((bool)data["isSuccess"])
            {
                HandleMiGetOrderID(data);
            }
            else
            {
                MessageHelper.ShowShortMessage(new string[] { "获取订单失败" });
            }
        }

        if (eventName == "getIOSOrderID")
        {
            if ((bool)data["isSuccess"])
            {
                HandleIOSGetOrderID(data);
            }
            else
            {
                MessageHelper.ShowShortMessage(new string[] { "获取订单失败" });
                isPaying = false;
            }
        }

        if (eventName == "getQuickSDKOrderID")
        {
            if ((bool)data["isSuccess"])
            {
                HandleQuickSDKGetOrderID(data);
            }
            else
            {
                MessageHelper.ShowShortMessage(new string[] { "获取订单失败" });
                isPaying = false;
            }
        }

        if (eventName == "getIxviVexOrderID")
        {
            if ((bool)data["isSuccess"])
            {
                HandleIxviVexGetOrderID(data);
            }
            else
            {
                MessageHelper.ShowShortMessage(new string[] { "获取订单失败" });
                isPaying = false;
            }
        }

        if (eventName == "verifyAccount")
        {
            if ((bool)data["isSuccess"])
            {
                MessageHelper.ShowShortMessage(new string[] { "验证账号成功" });
            }
            else
            {
                MessageHelper.ShowShortMessage(new string[] { "验证账号失败" });
            }
        }

        if (eventName == "verifyQuickSDKAccount")
        {
            if ((bool)data["isSuccess"])
            {
                MessageHelper.ShowShortMessage(new string[] { "验证账号成功" });
            }
            else
            {
                // A rejected QuickSDK account gets the same quit-on-confirm warning as
                // TestVerifyAccount, not just a short message.
                System.Action confirmAction = () =>
                { Application.Quit(); };
                MMUIManager.Instance.OpenWindow("WarnMessagePopup",
       MMUIHelper.Hash("content", "账号验证失败，请重新登录游戏", "action_confirm", confirmAction)
       );
            }

        }

        if (eventName == "queryOrder")
        {
            // A successful order query clears ServerManager's cached order; on failure the return
            // leaves the cache set.
            if ((bool)data["isSuccess"])
            {
                ServerManager.Instance.CacheOrder = null;
            }
            else
            {
                return;
            }
        }

        if (eventName == "queryIOSOrder")
        {
            if ((bool)data["isSuccess"])
            {
                ServerManager.Instance.CacheOrder = null;
            }
            else
            {
                return;
            }
        }
    }

    void HandleU8VerifyAccount(JsonData _data)
    {
        // Reads userID from the reply as the account name, shows the account center where
        // supported, then shows a short message.
        SDKUserName = _data["userID"].ToString();
        if(U8SDKInterface.Instance.IsSupportAccountCenter())
        {
            U8SDKInterface.Instance.ShowAccountCenter();
        }
        MessageHelper.ShowShortMessage(new string[] { "验证账号成功" });
    }

    /// <summary>
    /// Turns the server's order reply into U8 pay parameters: product, price, server, order ID and
    /// extension come from the reply, role fields from the current hero, and buyNum and coinNum are
    /// fixed at 1 and 300. With a privilege value of 3, vip becomes v3.
    /// </summary>
    void HandleU8GetOrderID(JsonData _data)
    {
        U8PayParams u8PayParams = new U8PayParams();

        u8PayParams.productId = _data["productID"].ToString();
        u8PayParams.productName = _data["productName"].ToString();
        u8PayParams.productDesc = _data["productDesc"].ToString();
        u8PayParams.price = (int)_data["money"];
        u8PayParams.buyNum = 1;
        u8PayParams.coinNum = 300;
        u8PayParams.serverId = _data["serverID"].ToString();
        u8PayParams.serverName = _data["serverName"].ToString();
        u8PayParams.roleId = User.Me.CurHero.HeroUUID;
        u8PayParams.roleName = User.Me.CurHero.UserHeroName;
        u8PayParams.roleLevel = User.Me.CurHero.RoleLevel;
        u8PayParams.vip = "v" + PrivilegeManager.Instance.UserPrivilege;
        u8PayParams.orderID = _data["orderID"].ToString();
        u8PayParams.extension = _data["extension"].ToString();
        
        U8SDKInterface.Instance.Pay(u8PayParams);
    }

    void HandleQuickSDKGetOrderID(JsonData _data)
    {
        quicksdk.OrderInfo orderInfo = new quicksdk.OrderInfo();

        orderInfo.goodsID = _data["productID"].ToString();
        orderInfo.goodsName = _data["productName"].ToString();
        // amount and price both take money: for money 6 both are 6, with count 1.
        orderInfo.amount = (int)_data["money"];
        orderInfo.count = 1;
        orderInfo.cpOrderID = _data["orderID"].ToString();
        orderInfo.extrasParams = _data["extension"].ToString();
        orderInfo.price = (int)_data["money"];
        orderInfo.quantifier = "个";
        orderInfo.goodsDesc = _data["productDesc"].ToString();
        
        quicksdk.QuickSDK.getInstance().pay(orderInfo, GameRoleInfo);
		// isPaying is cleared as soon as pay is handed to the SDK, not when payment finishes.
		isPaying = false;
        MessageHelper.ShowShortMessage(new string[] { "获取订单成功，准备发起支付" });
    }

    void HandleIxviVexGetOrderID(JsonData _data)
    {
        // Builds the IxviVex pay string with the org.json-style JsonObject; the reply must contain
        // notifyUrl, and price is the int money.
        JsonOrg.JsonObject jsonObject = new JsonOrg.JsonObject();
        jsonObject.Put("orderId", _data["orderID"].ToString());
        jsonObject.Put("cpUserInfo", _data["extension"].ToString());
        jsonObject.Put("productId", _data["productID"].ToString());
        jsonObject.Put("productName", _data["productName"].ToString());
        jsonObject.Put("notifyUrl", _data["notifyUrl"].ToString());
        jsonObject.Put("userName", User.Me.CurHero.UserHeroName);
        jsonObject.Put("userId", User.Me.CurHero.HeroUUID);
        jsonObject.Put("price", (int)_data["money"]);
        string payInfo = jsonObject.ToString();
		isPaying = false;
        MessageHelper.ShowShortMessage(new string[] { "获取订单成功，准备发起支付" });
        IxviVexBrige.Pay(payInfo);
    }

    void HandleMiGetOrderID(JsonData _data)
    {
        JsonOrg.JsonObject jsonObject = new JsonOrg.JsonObject();
        jsonObject.Put("orderId", _data["orderID"].ToString());
        jsonObject.Put("cpUserInfo", _data["extension"].ToString());
        // userBalance is sent as fixed text, and vipLevel uses the same v-prefix form as the U8
        // parameters.
        jsonObject.Put("userBalance", "1000");
        jsonObject.Put("vipLevel", "v" + PrivilegeManager.Instance.UserPrivilege);
        jsonObject.Put("userLevel", User.Me.CurHero.RoleLevel.ToString());
        jsonObject.Put("userName", User.Me.CurHero.UserHeroName);
        jsonObject.Put("serverName", _data["serverName"].ToString());
        jsonObject.Put("userId", User.Me.CurHero.HeroUUID);
        jsonObject.Put("price", (int)_data["money"]);
        string payInfo = jsonObject.ToString();
        SDKBridge.Pay(payInfo);
    }

    void HandleIOSGetOrderID(JsonData _data)
    {
        // Logs the returned product ID through the error log; no payment call and no isPaying
        // change happen here.
        Debug.LogError("iOS ProductID = " + _data["productID"]);
    }

    private void RequestProducts()
    {
    }
}
