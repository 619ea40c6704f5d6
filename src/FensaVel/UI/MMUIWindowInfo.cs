/*
 * Holds one window's table settings and its lazily created scene object. ShowPage instantiates the
 * prefab from Resources on first use and attaches it under UIRoot or under the parent window's
 * object. It then activates the object, calls the window script's OnWindowOpen and raises
 * "OpenPage" on the manager. ClosePage calls OnWindowClose and raises "ClosePage". The
 * instantiated object is kept and reused by later opens.
 */
using System;
using System.Collections;
using XLua;
namespace FensaVel.UI
{
    /// <summary>
    /// UI窗口信息类
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    public class MMUIWindowInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="windowKeyName">窗口标识名</param>
        /// <param name="windowParentKeyName">父窗口标识名</param>
        /// <param name="assetName">资源名</param>
        /// <param name="objName">窗口对象名</param>
        /// <param name="rootInfo">窗口根对象信息</param>
        /// <param name="initPosition">初始化位置</param>
        /// <param name="module">属于哪个模块的窗口</param>
        /// <param name="windowType">窗口类型</param>
        /// <param name="enableSpaceClose">是否可以使用退格关闭</param>
        /// <param name="isAutoLoad">是否自动加载</param>
        public MMUIWindowInfo(string windowKeyName, string windowParentKeyName, string assetName, string objName, string rootInfo, UnityEngine.Vector3 initPosition,
            UIModuleEnum module, UIWindowType windowType, bool enableSpaceClose,bool isAutoLoad)
        {
            WindowKeyName = windowKeyName;
            WindowParentKeyName = windowParentKeyName;
            AssetName = assetName;
            ObjName = objName;
            RootPathString = rootInfo;
            InitPosition = initPosition;
            UIModule = module;
            WindowType = windowType;
            EnableSpaceClose = enableSpaceClose;
            IsAutoLoad = isAutoLoad;
        }

        public string WindowKeyName { get; private set; }
        public string WindowParentKeyName { get; private set; }

        /// <summary>
        /// A parent key of "UIRoot" marks a top-level window and yields null. Any other key is
        /// looked up in the manager's table on every read and throws if it is missing.
        /// </summary>
        public MMUIWindowInfo ParentUIWindow { get { return WindowParentKeyName == "UIRoot" ? null : Singleton<MMUIManager>.Instance.AllUIWindowInfo[WindowParentKeyName]; } }
        /// <summary>
        /// 窗口对象
        /// </summary>
        public UnityEngine.GameObject WindowObject { get; private set; }
        public UnityEngine.Object LoadedAsset { get; private set; }
        /// <summary>
        /// 窗口对象的UIWindow逻辑脚本
        /// </summary>
        public MMUIBaseWindow UIWindowComp { get { return WindowObject == null ? null : WindowObject.GetComponent<MMUIBaseWindow>(); } }
        /// <summary>
        /// 窗口对象的根字符串，比如UIRoot/BackGround/LoadingPage
        /// </summary>
        public string RootPathString { get; private set; }

        public UIWindowType WindowType { get; private set; }

        public bool EnableSpaceClose { get; set; }

        public bool IsAutoLoad { get; private set; }

        //默认放在UIWindowPrefab目录下
        public static string ResPath = "NewResource/UIWindowPrefab/";
        /// <summary>
        /// 窗口资源对于的名字
        /// </summary>
        public string AssetName { get; private set; }
        /// <summary>
        /// 窗口对象名，不设置的话与资源名一样
        /// </summary>
        public string ObjName { get; private set; }

        public UIModuleEnum UIModule { get; private set; }

        /// <summary>
        /// 所属场景，当Scene设置了以后，只有当场景是MainMenu的时候才打开UI窗口
        /// </summary>
        public GameSceneEnum Scene { get { return GameSceneEnum.MainMenu; } }

        public UnityEngine.Vector3 InitPosition { get; private set; }

        /// <summary>
        /// Uses activeSelf, so a window whose own object is active counts as open even when an
        /// ancestor is inactive.
        /// </summary>
        public bool IsActived { get { return WindowObject != null && WindowObject.activeSelf; } }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="hash"></param>
        public void ShowPage(Hashtable hash)
        {
            // The object is instantiated inactive, so parenting and positioning happen before it
            // becomes visible.
            CreateWindowObject();
            if (WindowParentKeyName == "UIRoot")
            {
                SetParent(MMUIManager.UIRoot);
            }
            else
            {
                // The parent's object must already exist; for Normal windows, the manager's
                // RecursivelyOpenWindow shows the parent first.
                SetParent(ParentUIWindow.WindowObject.transform);
            }

            WindowObject.SetActive(true);

            // The script is notified after activation, so its open handler runs on an active
            // object.
            UIWindowComp.OnWindowOpen(hash, this);

            MMUIManager.Instance.TriggerUIWindowEvent("OpenPage", this);
        }

        public void ClosePage(Hashtable hash)
        {
            // A window that was never instantiated is skipped and raises no event. Nothing here
            // calls SetActive(false); hiding the object is up to OnWindowClose.
            if (WindowObject != null)
            {
               
                UIWindowComp.OnWindowClose(hash);
                MMUIManager.Instance.TriggerUIWindowEvent("ClosePage", this);
            }
        }

        /// <summary>
        /// 窗口对象的生成。【先从LoadedAsset中实例化窗口】
        /// </summary>
        public void CreateWindowObject()
        {
            if (WindowObject == null)
            {
                if (LoadedAsset == null)
                {
                    LoadAssetPrefab();
                }
                // With AssetName "LoginPage", the prefab is loaded from
                // "NewResource/UIWindowPrefab/LoginPage". Resources.Load returns null for a
                // missing path, and Instantiate then throws.
                WindowObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(LoadedAsset);
                WindowObject.name = ObjName;

                // Stays inactive until ShowPage has parented it.
                WindowObject.SetActive(false);
            }
        }
        /// <summary>
        /// 窗口的资源加载
        /// </summary>
        public void LoadAssetPrefab()
        {
            //窗口的资源名和资源加载路经名要一致
            LoadedAsset = UnityEngine.Resources.Load(ResPath + AssetName);
        }

        /// <summary>
        /// 设置窗口的显示和隐藏
        /// </summary>
        /// <param name="isShow">true是显示，false是隐藏</param>
        public void SetPageState(bool isShow)
        {
            if (WindowObject != null)
            {
                // Changes visibility only: OnWindowOpen and OnWindowClose are not called, and no
                // event is raised.
                WindowObject.SetActive(isShow);
            }
        }

        private void SetParent(UnityEngine.Transform parent)
        {
            // Re-parents only when the parent changes. On a change, the local position resets to
            // InitPosition and the scale to 1; a window reopened under the same parent keeps any
            // position it was moved to.
            if (WindowObject != null && WindowObject.transform.parent != parent)
            {
                WindowObject.transform.SetParent(parent);
                WindowObject.transform.localPosition = InitPosition;
                WindowObject.transform.localScale = new UnityEngine.Vector3(1, 1, 1);
            }
        }

    }
}
