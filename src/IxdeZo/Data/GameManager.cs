/*
 * Runs the client from launch to the main scene and back again. Start sets up the popup manager
 * and begins the asset bundle update. The update UI then calls AssetBundleUpdateComplete, which
 * runs the Lua hotfix, loads the table data, lets each manager read its tables and register its
 * listeners, pre-builds the auto-load windows, and finally fetches the district list before
 * showing login. The later steps are called from outside, in order: StartGame after login,
 * StartLoadMainScene after a hero is chosen, and SendLogoutRequest then ReloadGame on logout. Two
 * flags stop the one-time setup and the scene load from running twice, and Update ticks StageShell
 * once it has started.
 */
using System;
using FensaVel.UI;
using IxdeZo.AB;
using IxdeZo.Lua;
using IxdeZo.Stage;
using LitJson;
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>
    /// 游戏流程：启动（数据包更新 → 热更新 → 配置表 → 各管理器 → 连接区服 → 登录界面）、
    /// 登录后进入选角、加载主场景、登出重载，以及每帧驱动 StageShell。
    /// 由 "UIRoot" 上的 GameEntry 建立。
    /// </summary>
    public class GameManager : MonoSingleton<GameManager>
    {
        /// <summary>客户端版本号，随 login / createHero / selectHero 发给服务器做版本检查</summary>
        public const int LocalVersionCode = 101;

        /// <summary>登录窗口在 UIWindowDataList 里的键</summary>
        public const string LoginWindowKey = "LoginWindow";

        /// <summary>
        /// Becomes true on the first completion callback and is never cleared. Any later call to
        /// AssetBundleUpdateComplete returns at once, so the managers never read their tables
        /// twice.
        /// </summary>
        private bool isDataReady;

        /// <summary>
        /// Is true from the start of StartLoadMainScene until the progress callback reaches 1.
        /// While it is true, a second load request is ignored. It also makes sure the finishing
        /// steps run only once, even if progress 1 is reported more than once.
        /// </summary>
        private bool isLoadingStage;

        void Start()
        {
            // 在所有 Awake 之后运行：更新进度界面此时已订阅 ConfigUpdateEvent。
            ServerManager server = MonoSingleton<ServerManager>.Instance;
            LuaBehavManager luaManager = MonoSingleton<LuaBehavManager>.Instance;
            MonoSingleton<PopupManager>.Instance.Init();
            // Only starts the update check. Control comes back through AssetBundleUpdateComplete,
            // which the update UI calls when the data is current or has finished downloading.
            Singleton<AssetBundleManager>.Instance.UpdateAssetBundle();
        }

        void Update()
        {
            // StageShell has no Update loop of its own here and is ticked only from this
            // MonoBehaviour. Before the load callback in StartLoadMainScene calls
            // StageShell.Start, this check skips it every frame.
            if (StageShell.Instance.IsStart)
            {
                StageShell.Instance.Update();
            }
        }

        /// <summary>
        /// 数据包已是最新（"NoUpdate"）或下载完毕（"FinishUpdating"）后由更新界面调用；只处理一次。
        /// </summary>
        public void AssetBundleUpdateComplete()
        {
            if (isDataReady)
            {
                return;
            }
            // The flag is set before any step runs. A repeated callback therefore returns early
            // even while these steps are still running, and also if one of them throws.
            isDataReady = true;

            // 热更新脚本必须在被修补的方法使用之前执行
            MonoSingleton<LuaBehavManager>.Instance.DoHotFix();
            // The table data from the downloaded bundle must be loaded before InitLocalData,
            // because every manager called there reads its tables from it.
            MonoSingleton<LocalData>.Instance.Load(Singleton<AssetBundleManager>.Instance.AssetBundleData);
            InitLocalData();
            InitEventListener();
            // Runs after InitLocalData, because creating the windows depends on MMUIManager's
            // window table, which is read there.
            LoadAutoLoadWindows();
            // Comes last: the district list is fetched, and the login window opens, only after the
            // tables, listeners and auto-load windows are ready.
            OpenLoginWindow();
        }

        /// <summary>
        /// 各管理器读取配置表，只能执行一次（有的加载不会先清空）。
        /// MMUIManager 最先（打开窗口都要用到窗口表），ItemManager 在 EquipRefineManager、MonthCardManager 之前。
        /// </summary>
        private void InitLocalData()
        {
            MMUIManager.Instance.InitLocalData();
            CommonData.Instance.InitLocalData();
            ItemManager.Instance.InitLocalData();
            EquipManager.Instance.InitLocalData();
            EquipRefineManager.Instance.InitLocalData();
            HeroManager.Instance.InitLocalData();
            ArtifactManager.Instance.InitLocalData();
            SkillManager.Instance.InitLocalData();
            GeniusManager.Instance.InitLocalData();
            FashionManager.Instance.InitLocalData();
            JewelManager.Instance.InitLocalData();
            JewelDropManager.Instance.InitLocalData();
            PetManager.Instance.InitLocalData();
            PetDrawingManager.Instance.InitLocalData();
            PetDropManager.Instance.InitLocalData();
            PetStoreManager.Instance.InitLocalData();
            MonsterManager.Instance.InitLocalData();
            MonsterSkillManager.Instance.InitLocalData();
            StageManager.Instance.InitLocalData();
            DungeonManager.Instance.InitLocalData();
            SecretStageManager.Instance.InitLocalData();
            EDDropManager.Instance.InitLocalData();
            OffLineRewardManager.Instance.InitLocalData();
            DailyDataManager.Instance.InitLocalData();
            EDTaskManager.Instance.InitLocalData();
            SignUpManager.Instance.InitLocalData();
            EDActivityManager.Instance.InitLocalData();
            HappySevenDayManager.Instance.InitLocalData();
            PurchaseActivityManager.Instance.InitLocalData();
            TimeLimitedGiftManager.Instance.InitLocalData();
            DevelopFundManager.Instance.InitLocalData();
            EDTotalRankManager.Instance.InitLocalData();
            PrivilegeManager.Instance.InitLocalData();
            PurchaseManager.Instance.InitLocalData();
            MonthCardManager.Instance.InitLocalData();
            GuildStoreManager.Instance.InitLocalData();
            GuildTaskManager.Instance.InitLocalData();
            FensaVel.Guider.GuiderManager.Instance.InitLocalData();
            UpgradeManager.Instance.InitLocalData();
            RandomNameManager.Instance.InitLocalData();
            // 可选宝箱的奖励要用到天赋、宠物、时装和宝石表，所以放在最后
            ItemManager.Instance.LoadChooseRewardList();
        }

        /// <summary>各管理器注册服务器消息与数据事件，只执行一次</summary>
        private void InitEventListener()
        {
            AccountManager.Instance.InitEventListener();
            AnnouncementManager.Instance.InitEventListener();
            ChatRoomDataManager.Instance.InitEventListener();
            StageManager.Instance.InitEventListener();
            StageStateManager.Instance.InitEventListener();
            DamageAccount.Instance.InitEventListener();
            OffLineRewardManager.Instance.InitEventListener();
            // 登录回包里的活动表要先读，每日重置才能按双倍活动补地牢、竞技场次数
            EDActivityManager.Instance.InitEventListener();
            DailyDataManager.Instance.InitEventListener();
            StoreManager.Instance.InitEventListener();
            DressStoreManager.Instance.InitEventListener();
            GeniusStoreManager.Instance.InitEventListener();
            GuildStoreManager.Instance.InitEventListener();
            PetManager.Instance.InitEventListener();
            EDTaskManager.Instance.InitEventListener();
            SignUpManager.Instance.InitEventListener();
            HappySevenDayManager.Instance.InitEventListener();
            PurchaseActivityManager.Instance.InitEventListener();
            TimeLimitedGiftManager.Instance.InitEventListener();
            DevelopFundManager.Instance.InitEventListener();
            EDTotalRankManager.Instance.InitEventListener();
            TurnPlateManager.Instance.InitEventListener();
            PrivilegeManager.Instance.InitEventListener();
            PurchaseManager.Instance.InitEventListener();
            SDKPayMentManager.Instance.InitEventListener();
            MonthCardManager.Instance.InitEventListener();
            MailBoxManager.Instance.InitEventListener();
            FriendsManager.Instance.InitEventListener();
            GuildDataManager.Instance.InitEventListener();
            GuildTaskManager.Instance.InitEventListener();
            PvpManager.Instance.InitEventListener();
            InvadeDataManager.Instance.InitEventListener();
            SecretStageManager.Instance.InitEventListener();
            UpgradeManager.Instance.InitEventListener();
            GameStatisticsData.Instance.InitEventListener();
            NewLogicManager.Instance.InitEventListener();
            FensaVel.Guider.GuiderManager.Instance.InitEventListener();
        }

        /// <summary>
        /// 预先建立标记为自动加载的窗口（隐藏）：子窗口在父窗口未打开时要先有窗口对象，
        /// MMUIManager 才能取到它给父窗口的参数。
        /// </summary>
        private void LoadAutoLoadWindows()
        {
            // Goes over every entry in the window table, but only builds the windows flagged as
            // auto-load. The rest are left for OpenWindow to create later.
            foreach (MMUIWindowInfo windowInfo in Singleton<MMUIManager>.Instance.AllUIWindowInfo.Values)
            {
                if (windowInfo.IsAutoLoad)
                {
                    windowInfo.CreateWindowObject();
                }
            }
        }

        /// <summary>
        /// 取区服列表并连接当前区服，然后打开登录界面（取列表失败也打开，玩家可在界面上换区）。
        /// </summary>
        private void OpenLoginWindow()
        {
            // The callback runs on both success and failure. The server connection is attempted
            // only on success, but the login window opens either way.
            DistrictManager.RefreshDistrictList((bool state, string message) =>
            {
                if (state)
                {
                    MonoSingleton<ServerManager>.Instance.ConnectCurServer();
                }
                else
                {
                    Debug.Log("refresh district list fail: " + message);
                }
                Singleton<MMUIManager>.Instance.OpenWindow(LoginWindowKey);
            });
        }

        /// <summary>登录成功：进入创建/选择英雄界面（普通窗口，打开时关掉登录界面）</summary>
        public void StartGame()
        {
            // Called once login succeeds. The hero selection window it opens is the one that later
            // leads to StartLoadMainScene.
            Singleton<MMUIManager>.Instance.OpenWindow("CreateHeroWindow");
        }

        /// <summary>
        /// 创建或选择英雄之后加载主场景：打开 LoadingPopup，StageShell.Initialize 报告进度，
        /// 全部加载完（进度 1）后开始关卡与英雄 AI，关掉 LoadingPopup，再执行回调。
        /// </summary>
        public void StartLoadMainScene(Action onLoaded)
        {
            if (isLoadingStage)
            {
                return;
            }
            isLoadingStage = true;
            // Used only to measure how long the load took. The elapsed milliseconds are passed to
            // IxviVexBrige.OnLoadFinish when progress reaches 1.
            DateTime startTime = DateTime.Now;
            // The popup opens before the scene load begins, so the progress events below have
            // somewhere to show.
            Singleton<MMUIManager>.Instance.OpenWindow("LoadingPopup");
            // 主场景（地图根节点 "Environment"）只加载一次
            if (GameObject.Find("Environment") == null)
            {
                // Additive mode keeps the scene that is already loaded, including its UI, and adds
                // the map on top of it.
                UnityEngine.SceneManagement.SceneManager.LoadScene("Main", UnityEngine.SceneManagement.LoadSceneMode.Additive);
            }
            // The callback may fire many times as progress rises. Every call is forwarded as a
            // "MainScene" progress event, but only the call that reaches 1 does the finishing
            // work.
            StageShell.Instance.Initialize((float progress) =>
            {
                Singleton<LoadProgressEvent>.Instance.InvokeLoadProgress(progress, "MainScene");
                // The extra isLoadingStage test makes the finishing block run once. A second
                // report of progress 1 finds the flag already false.
                if (progress >= 1 && isLoadingStage)
                {
                    isLoadingStage = false;
                    // StageShell.Start comes before StartHeroAI, so the stage is running before
                    // the hero AI starts. From the next frame, Update begins ticking StageShell.
                    StageShell.Instance.Start();
                    StageShell.Instance.StartHeroAI();
                    Singleton<MMUIManager>.Instance.CloseWindow("LoadingPopup");
                    // TotalMilliseconds is a double and is truncated to whole milliseconds. For
                    // example, 1523.8 ms is reported as 1523.
                    IxviVexBrige.OnLoadFinish((long)(DateTime.Now - startTime).TotalMilliseconds);
                    // onLoaded may be null. The callback is optional, and the load still finishes
                    // without it.
                    if (onLoaded != null)
                    {
                        onLoaded();
                    }
                }
            });
        }

        /// <summary>向服务器登出当前账号；回复 "logout" 由 AccountManager 处理（成功则 ReloadGame）</summary>
        public void SendLogoutRequest()
        {
            JsonData data = new JsonData();
            data["userId"] = User.Me.UserId;
            // HeroUUID is sent only when a hero is selected. Logging out from the hero selection
            // screen sends the userId alone.
            if (User.Me.CurHero != null)
            {
                data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            }
            // The reply is not handled here. It arrives as "logout" and is passed to
            // AccountManager, which calls ReloadGame.
            MonoSingleton<ServerManager>.Instance.Send("logout", data, "logout");
        }

        /// <summary>登出后重置关卡、窗口和各模块数据，回到登录界面</summary>
        public void ReloadGame()
        {
            // ResetGame runs only if the main scene was entered. Logging out before loading the
            // stage skips it, while the UI and data resets below still run.
            if (StageShell.Instance.IsStart)
            {
                StageShell.Instance.ResetGame();
            }
            Singleton<MMUIManager>.Instance.ResetUIWindow();
            Singleton<LocalDataManager>.Instance.ResetData();
            Singleton<MailBoxManager>.Instance.ResetMailBoxData();
            Singleton<GuildDataManager>.Instance.ResetModule();
            // The tables and listeners from the first start are kept and not set up again.
            // isDataReady stays true, so only the login window reopens.
            Singleton<MMUIManager>.Instance.OpenWindow(LoginWindowKey);
        }
    }
}
