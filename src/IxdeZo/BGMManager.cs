using UnityEngine;

namespace IxdeZo
{
    /// <summary>
    /// 背景音乐：登录前的音乐、普通关卡音乐和首领战音乐，音量由设置界面调整。
    /// 没有音频输出，这些调用不做事。
    /// </summary>
    public class BGMManager : MonoSingleton<BGMManager>
    {
        public void SetBGMVolumn(float value)
        {
        }

        public void StartANormalBGM()
        {
        }

        public void StartABossBGM()
        {
        }

        public void StartPreBGM()
        {
        }
    }
}
