using UnityEngine;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    /// <summary>
    /// 第一个场景里 "UIRoot" 上的入口组件：保留自己跨场景存在，并建立 GameManager，
    /// 由它按顺序启动游戏。VersionName 显示在登录界面上。
    /// </summary>
    public class GameEntry : MonoBehaviour
    {
        public string VersionName = "1.0.1";

        void Awake()
        {
            DontDestroyOnLoad(gameObject);
            // GameManager 的 Start 在所有 Awake 之后运行，届时更新进度界面已在监听。
            GameManager manager = MonoSingleton<GameManager>.Instance;
        }
    }
}
