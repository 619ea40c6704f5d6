using UnityEngine;

namespace IxdeZo
{
    /// <summary>
    /// 背景音乐：登录前的音乐、普通关卡音乐和首领战音乐，音量由设置界面调整。
    /// 没有音频输出，只记下当前曲目和音量。
    /// </summary>
    public class BGMManager : MonoSingleton<BGMManager>
    {
        private string currentBGM = "Pre";
        private float volumn = 1f;

        public void SetBGMVolumn(float value)
        {
            volumn = Mathf.Clamp01(value);
        }

        public void StartANormalBGM()
        {
            currentBGM = "Normal";
        }

        public void StartABossBGM()
        {
            currentBGM = "Boss";
        }

        public void StartPreBGM()
        {
            currentBGM = "Pre";
        }
    }
}
