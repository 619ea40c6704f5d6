/*
 * Gives windows a UIPanel lookup that is cached on first use. Each open records the window info
 * passed in. The default close and reset only hide the root object, so an override that skips the
 * base call leaves the window visible. Awake runs the two setup hooks in a fixed order.
 */
using System.Collections;
using UnityEngine;
using XLua;

namespace FensaVel.UI
{
    /// <summary>
    /// 所有窗口的基类。窗口预制体实例化时（Awake）先 LoadContent 查找子物体，再 OnInitialize 注册事件；
    /// 每次打开调用 OnWindowOpen，关闭时 OnWindowClose 隐藏窗口（MMUIWindowInfo.ClosePage 本身不隐藏）。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    public class MMUIBaseWindow : MonoBehaviour
    {
        private UIPanel panel;

        /// <summary>窗口根物体上的 UIPanel</summary>
        public UIPanel Panel
        {
            get
            {
                if (panel == null)
                {
                    // The component is looked up once and reused afterwards.
                    panel = GetComponent<UIPanel>();
                }
                return panel;
            }
        }

        /// <summary>最近一次打开本窗口的窗口信息</summary>
        public MMUIWindowInfo WindowInfo { get; private set; }

        /// <summary>窗口是否可以交互（新手引导与点空白关闭都要求为 true）</summary>
        public virtual bool IsReadyForGuider
        {
            get { return true; }
        }

        protected virtual void Awake()
        {
            LoadContent();
            // Runs after LoadContent, so handlers registered here can use the children found
            // there.
            OnInitialize();
        }

        /// <summary>查找子物体</summary>
        public virtual void LoadContent()
        {
        }

        /// <summary>注册按钮与事件，实例化时一次</summary>
        public virtual void OnInitialize()
        {
        }

        public virtual void OnWindowOpen(Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            // Overrides must call the base method to keep WindowInfo current.
            WindowInfo = windowInfoData;
        }

        public virtual void OnWindowClose(Hashtable hash)
        {
            gameObject.SetActive(false);
        }

        /// <summary>子窗口打开时先打开父窗口，父窗口收到的参数表；默认原样传给父窗口</summary>
        public virtual Hashtable BuildHashTableForParent(Hashtable hash)
        {
            return hash;
        }

        /// <summary>重新载入游戏时复位：隐藏窗口</summary>
        public virtual void Reset()
        {
            gameObject.SetActive(false);
        }

        public virtual void Update()
        {
        }

        public virtual void OnDestroy()
        {
        }
    }
}
