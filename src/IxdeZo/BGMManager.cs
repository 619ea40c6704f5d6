/*
 * Plays background music through a single AudioSource, which is added to this object the first
 * time it is needed. Each Start method loads a named clip from Resources/Music and replaces
 * whatever was playing.
 */
using UnityEngine;

namespace IxdeZo
{
    /// <summary>
    /// 背景音乐：登录前的音乐、普通关卡音乐和首领战音乐，音量由设置界面调整。
    /// 曲目从 Resources/Music/ 读取；没有这段音乐时放一段空白的占位曲目。
    /// </summary>
    public class BGMManager : MonoSingleton<BGMManager>
    {
        private AudioSource source;

        private AudioSource Source
        {
            get
            {
                if (source == null)
                {
                    source = gameObject.AddComponent<AudioSource>();
                }
                return source;
            }
        }

        public void SetBGMVolumn(float value)
        {
            // Volume is clamped to the range 0 to 1, so 1.5 plays at full volume and -0.2 is
            // muted.
            Source.volume = Mathf.Clamp01(value);
        }

        public void StartANormalBGM()
        {
            Play("Normal");
        }

        public void StartABossBGM()
        {
            Play("Boss");
        }

        public void StartPreBGM()
        {
            Play("Pre");
        }

        private void Play(string music)
        {
            AudioClip clip = Resources.Load<AudioClip>("Music/" + music);
            // A missing clip is replaced by a generated one-sample silent clip, so Play still
            // runs.
            Source.clip = clip != null ? clip : AudioClip.Create(music, 1, 1, 44100, false);
            Source.Play();
        }
    }
}
