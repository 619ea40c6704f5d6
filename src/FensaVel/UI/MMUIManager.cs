/*
 * Keeps one record per UI window, built from local table data, and opens, closes and layers
 * windows through those records. Opening a Normal window first closes every active non-Fixed
 * window outside its root path, then shows its inactive ancestors before it. PopUp windows and
 * other non-Normal windows are shown directly, and PopUps are tracked in ActivedPopupList. Popups
 * can be queued by key with their arguments, and every CloseWindow call opens the next one in the
 * queue. InitLocalData must run before any lookup, because AllUIWindowInfo is created there and
 * not in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FensaVel.Guider;
using XLua;
namespace FensaVel.UI
{
    /// <summary>
    /// UI窗口的管理器，负责管理UI窗口的生命周期，缓存等相关操作。
    /// </summary>
    [LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
    public class MMUIManager : Singleton<MMUIManager>
    {
        //UIWindow事件代理
        public delegate void UIWindowEventHandler(string eventName, MMUIWindowInfo window);
        /// <summary>
        /// Raised by MMUIWindowInfo with "OpenPage" after a window is shown and with "ClosePage"
        /// when it closes; nothing happens when there are no subscribers.
        /// </summary>
        public event UIWindowEventHandler UIWindowEvent;
        /// <summary>
        /// Keys of popups waiting to open, in arrival order. The arguments for each waiting key sit
        /// in PopupHashTable under the same key until it is dequeued.
        /// </summary>
        public Queue<string> PopupList;
        public Dictionary<string, Hashtable> PopupHashTable;
        public static int BackOfModelPanelZ;
        /// <summary>
        /// Of these Z values, only FrontOfModelPanelZ is read here, as the starting bound in
        /// GetPopUIMinZ.
        /// </summary>
        public static int ModelPanelZ = -5;
        public static int FrontOfModelPanelZ = -1000;
        public void TriggerUIWindowEvent(string eventName, MMUIWindowInfo window)
        {
            if (UIWindowEvent != null)
            {
                UIWindowEvent(eventName, window);
            }
        }
        private static UnityEngine.Transform uiRoot = null;
        public static UnityEngine.Transform UIRoot
        {
            get
            {
                // Finds the scene object named "UIRoot" once and caches it. Unity's null check
                // also treats a destroyed root as null, so it is looked up again. If no such
                // object exists, the transform access throws.
                if (uiRoot == null)
                {
                    uiRoot = UnityEngine.GameObject.Find("UIRoot").transform;
                }
                return uiRoot;
            }
        }
        //游戏中的所有窗口对应信息 个人理解就是缓存
        public Dictionary<string, MMUIWindowInfo> AllUIWindowInfo { get; private set; }
        //打开UI界面
        public List<MMUIWindowInfo> ActivedPopupList;
        /// <summary>
        /// 当前是否存在已经激活的弹出框
        /// </summary>
        public bool IsAnyPopupShow
        {
            get
            {
                bool anypop = false;
                // Scans every window record rather than ActivedPopupList, so a popup made visible
                // through SetPageState also counts.
                foreach (var item in this.AllUIWindowInfo.Values)
                {
                    if (item.WindowType == UIWindowType.PopUp && item.IsActived == true)
                    {
                        anypop = true;
                        break;
                    }
                }
                return anypop;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public MMUIManager()
        {
            // AllUIWindowInfo is not created here; it stays null until InitLocalData runs.
            PopupList = new Queue<string>();
            PopupHashTable = new Dictionary<string, Hashtable>();
            ActivedPopupList = new List<MMUIWindowInfo>();
           
        }
        /// <summary>
        /// 将弹出框添加到队列
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="hash"></param>
        public void EnqueueNewPopup(string keyName, Hashtable hash)
        {
            // A key that is already waiting is ignored, so the new arguments are dropped rather
            // than replacing the queued ones.
            if (!PopupList.Contains(keyName))
            {
                PopupList.Enqueue(keyName);
                PopupHashTable.Add(keyName, hash);
            }
        }
        /// <summary>
        /// 弹出框出队
        /// </summary>
        public void PopNextIfExisted()
        {
            if (PopupList.Count > 0)
            {
                // First in, first out: the oldest queued popup opens first, and its arguments are
                // removed only after OpenWindow returns.
                string nextOpenPopWindowKey = PopupList.Dequeue();
                Hashtable hash = PopupHashTable[nextOpenPopWindowKey];
                OpenWindow(nextOpenPopWindowKey, hash);
                PopupHashTable.Remove(nextOpenPopWindowKey);
            }
        }

        /// <summary>
        /// 获取当前激活的UI的最大Depth
        /// </summary>
        /// <returns></returns>
        public int GetCurUIMaxDepth()
        {
            int maxDepth = 0;
            foreach (MMUIWindowInfo windowInfo in AllUIWindowInfo.Values)
            {
                if (!windowInfo.IsActived)
                {
                    continue;
                }

                // Only active windows reach this line, so their component exists. The result never
                // drops below 0, even if every active panel has a negative depth.
                int depth = windowInfo.UIWindowComp.Panel.depth;
                maxDepth = depth > maxDepth ? depth : maxDepth;
            }
            return maxDepth;
        }

        /// <summary>
        /// 获取弹出窗口的最小Z值
        /// </summary>
        /// <returns></returns>
        public int GetPopUIMinZ()
        {
            // Starting from FrontOfModelPanelZ (-1000) means the result is never above it. Active
            // popups at z -1200 and -800 give -1200; with no active popup the result is -1000.
            int minZ = FrontOfModelPanelZ;
            foreach (MMUIWindowInfo windowInfo in AllUIWindowInfo.Values)
            {
                if (!windowInfo.IsActived || windowInfo.WindowType != UIWindowType.PopUp)
                {
                    continue;
                }

                // The float z is cast to int, which truncates toward zero, so -1200.7 becomes
                // -1200.
                int z = (int)windowInfo.WindowObject.transform.localPosition.z;
                minZ = z < minZ ? z : minZ;
            }
            return minZ;
        }

        /// <summary>
        /// 获取当前UI的sortOrder
        /// </summary>
        /// <returns></returns>
        public int GetMaxUISortOrder()
        {
            int maxSortOrder = 0;
            foreach (MMUIWindowInfo windowInfo in AllUIWindowInfo.Values)
            {
                if (!windowInfo.IsActived)
                {
                    continue;
                }
                int sortOrder = windowInfo.UIWindowComp.Panel.sortingOrder;
                maxSortOrder = sortOrder > maxSortOrder ? sortOrder : maxSortOrder;
            }
            // The guide panel's order is included even though it is not a window record. For
            // example, windows at 3 and 7 with the guide at 20 return 20.
            if (Singleton<GuiderManager>.Instance.GuiderPanel != null)
            {
                UIPanel panel = Singleton<GuiderManager>.Instance.GuiderPanel.GetComponent<UIPanel>();
                if (maxSortOrder < panel.sortingOrder)
                {
                    maxSortOrder = panel.sortingOrder;
                }
            }
            return maxSortOrder;
        }

        public void ClearAllLuaDelegate()
        {
            foreach (MMUIWindowInfo uiWindowInfo in AllUIWindowInfo.Values)
            {
                // Only windows whose component is a UILuaBehavior have their Lua delegates
                // cleared. Windows never instantiated have no component and are skipped.
                if (uiWindowInfo.UIWindowComp != null && uiWindowInfo.UIWindowComp is IxdeZo.Lua.UILuaBehavior)
                {
                    (uiWindowInfo.UIWindowComp as IxdeZo.Lua.UILuaBehavior).ClearLuaDelegate();
                }
            }
        }
        /// <summary>
        /// 初始化Local数据
        /// </summary>
        public override void InitLocalData()
        {
            // Replaces the whole table, so any records from an earlier call are dropped.
            AllUIWindowInfo = new Dictionary<string, MMUIWindowInfo>();

            foreach (var item in LocalData.Instance.UIWindowDataList)
            {
                // Enum.Parse throws if a row names a module or window type that the enum does not
                // define.
                UIModuleEnum uiModule = (UIModuleEnum)Enum.Parse(typeof(UIModuleEnum), item.UIModule);
                UIWindowType windowType = (UIWindowType)Enum.Parse(typeof(UIWindowType), item.WindowType);

                // Every record gets Vector3.zero as its initial local position.
                MMUIWindowInfo uiWindow = new MMUIWindowInfo(item.KeyName, item.ParKeyName, item.AssetName, item.ObjName, item.RootPath, UnityEngine.Vector3.zero, uiModule, windowType, item.EnableSpaceClose, item.IsAutoLoad);
                // Add throws on a duplicate KeyName, so each key must be unique in the table.
                AllUIWindowInfo.Add(item.KeyName, uiWindow);
            }
        }


        /// <summary>
        /// 打开窗口 对外接口
        /// </summary>
        /// <param name="keyName">窗口唯一标识名</param>
        /// <param name="hash">该窗口的辅助参数</param>
        public void OpenWindow(string keyName, Hashtable hash)
        {
            // An unknown key throws KeyNotFoundException; CloseWindow, IsWindowOpen and GetWindow
            // behave the same way.
            MMUIWindowInfo uiWindowInfo = AllUIWindowInfo[keyName];
            // A visible non-popup window is left untouched. A visible popup goes through ShowPage
            // again and receives the new arguments.
            if (uiWindowInfo.WindowObject != null && uiWindowInfo.WindowObject.activeSelf && uiWindowInfo.WindowType != UIWindowType.PopUp)
            {
                return;
            }

            // Any non-Normal type, Fixed included, is shown directly, without closing other
            // windows or opening ancestors.
            if (uiWindowInfo.WindowType != UIWindowType.Normal)
            {
                uiWindowInfo.ShowPage(hash);
                if (uiWindowInfo.WindowType == UIWindowType.PopUp && !ActivedPopupList.Contains(uiWindowInfo))
                {
                    ActivedPopupList.Add(uiWindowInfo);
                }
            }
            else
            {
                // 关闭其他层级标记为Normal UI页，而不是当前打开UI页的祖先
                CloseIrrelevantWindow(uiWindowInfo);
                //递归调用保证所有的父窗口都会被打开
                RecursivelyOpenWindow(uiWindowInfo, hash);
            }

        }
        /// <summary>
        /// Overload that passes an empty argument table.
        /// </summary>
        public void OpenWindow(string keyName)
        {
            OpenWindow(keyName, new Hashtable());
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="hash"></param>
        public void CloseWindow(string keyName, Hashtable hash)
        {
            MMUIWindowInfo uiWindowInfo = AllUIWindowInfo[keyName];

            // ClosePage does nothing for a window that was never instantiated, but the popup
            // bookkeeping and queue step below still run.
            uiWindowInfo.ClosePage(hash);
            if (uiWindowInfo.WindowType == UIWindowType.PopUp && ActivedPopupList.Contains(uiWindowInfo))
            {
                ActivedPopupList.Remove(uiWindowInfo);
            }
            // Every close, not only a popup's, advances the queue, so a queued popup appears as
            // soon as any window closes.
            Instance.PopNextIfExisted();
        }

        public void CloseWindow(string keyName)
        {
            CloseWindow(keyName, new Hashtable());
        }

        /// <summary>
        /// 关闭所有当前打开的弹出框
        /// </summary>
        public void CloseAllPopup()
        {
            // Each CloseWindow call here may open a queued popup. Whether that popup is closed too
            // depends on whether the loop reaches its record after it is shown.
            foreach (MMUIWindowInfo uiWindowInfo in AllUIWindowInfo.Values)
            {
                if (uiWindowInfo.WindowType == UIWindowType.PopUp && uiWindowInfo.IsActived)
                {
                    CloseWindow(uiWindowInfo.WindowKeyName);
                }

            }
        }

        /// <summary>
        /// 检查对应窗口是否打开
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public bool IsWindowOpen(string keyName)
        {
            MMUIWindowInfo uiWindowInfo = AllUIWindowInfo[keyName];
            return uiWindowInfo.IsActived;
        }
        public MMUIWindowInfo GetWindow(string keyName)
        {
            MMUIWindowInfo windowInfo = AllUIWindowInfo[keyName];
            return windowInfo;
        }
        public void ResetUIWindow()
        {
            // Only instantiated windows are reset; records without an object are skipped.
            foreach (MMUIWindowInfo uiWindowInfo in AllUIWindowInfo.Values)
            {
                if (uiWindowInfo.UIWindowComp != null)
                {
                    uiWindowInfo.UIWindowComp.Reset();
                }
            }
        }

        /// <summary>
        /// 关闭不在当前窗口根路径上的非Fixed窗口
        /// </summary>
        /// <param name="uiWindowInfo"></param>
        public void CloseIrrelevantWindow(MMUIWindowInfo uiWindowInfo)
        {
            // Splits the root path on '/'. For example, "UIRoot/BackGround/LoadingPage" gives
            // UIRoot, BackGround and LoadingPage, and an active window keyed by any of these names
            // stays open.
            List<string> rootPathNames = uiWindowInfo.RootPathString.Split('/').ToList();
            // The list is built before any window closes, so a popup opened from the queue during
            // these closes is not in it and stays open. Active PopUp windows off the path are
            // closed too, since only Fixed windows are exempt.
            List<MMUIWindowInfo> windowsToClose = AllUIWindowInfo.Values.Where(windowInfo => windowInfo.WindowType != UIWindowType.Fixed && windowInfo.IsActived && !rootPathNames.Contains(windowInfo.WindowKeyName)).ToList();
            foreach (MMUIWindowInfo windowInfo in windowsToClose)
            {
                CloseWindow(windowInfo.WindowKeyName);
            }
        }

        /// <summary>
        /// 先打开未激活的父窗口，再打开当前窗口
        /// </summary>
        /// <param name="uiWindowInfo"></param>
        /// <param name="hash"></param>
        private void RecursivelyOpenWindow(MMUIWindowInfo uiWindowInfo, Hashtable hash)
        {
            // An active window is not shown again.
            if (uiWindowInfo.IsActived)
            {
                return;
            }
            // A window directly under UIRoot, or one whose parent is already active, can be shown
            // at once. ShowPage needs the parent's object to attach to.
            if (uiWindowInfo.ParentUIWindow == null || uiWindowInfo.ParentUIWindow.IsActived)
            {
                uiWindowInfo.ShowPage(hash);
            }
            else
            {
                // Opens the parent through the full OpenWindow path, so a Normal parent closes its
                // own off-path windows and opens its own ancestors first. The parent's arguments
                // come from this window's BuildHashTableForParent. For C under B under A with none
                // active, A is shown first, then B, then C.
                OpenWindow(uiWindowInfo.WindowParentKeyName, uiWindowInfo.UIWindowComp.BuildHashTableForParent(hash));
                uiWindowInfo.ShowPage(hash);
            }
        }
    }
}
