/*
 * Loading screen that fills a progress bar and moves an effect along it as load-progress events
 * arrive, and rotates hint text beneath it. OnInitialize subscribes HandleOnLoadProgress to the
 * shared LoadProgressEvent and OnDestroy unsubscribes it, so the handler runs only while the
 * window exists. Each open increments a login counter kept in PlayerPrefs, which decides between
 * the first hint and a random one.
 */
using UnityEngine;
using System.Collections;

namespace IxdeZo.UI
{
    public class LoadingPopupUI : FensaVel.UI.MMUIBaseWindow
    {
        UITexture curProgress;
        Transform loadingBarEffect;
        UILabel label_progress;

        UILabel label_hint;

        /// <summary>
        /// Hint texts for the label. Index 0 is the one shown on the first two opens.
        /// </summary>
        string[] hintList = {"勇士们会永不休止的进行战斗，在你离线时也为你赚取奖励",

            "怪物的有些技能需要持续施法，试着施放技能打断它",


                "不同的天赋搭配会有意想不到的效果，多多尝试吧",

                "无尽的征程怎么能少了好友的帮助呢？快去添加好友吧~",
                "战斗设置可以选择自动卖掉不需要的装备",

                "使用快速战斗可以飞一般地提升战斗力~",

                "不同的属性加点会赋予勇士不同的能力",
                      "挑战地牢可以获得传说中的神器~",
                      "战胜怪物首领后会自动进入下一关战斗",


            


        };

        public override void LoadContent()
        {
            curProgress = FensaVel.UI.MMUIHelper.FindDeepChild<UITexture>(gameObject, "curProgress");
            loadingBarEffect = FensaVel.UI.MMUIHelper.FindDeepChild(curProgress.gameObject, "UI_denglu");
            label_progress = FensaVel.UI.MMUIHelper.FindDeepChild<UILabel>(curProgress.gameObject, "label_progress");
            label_hint = FensaVel.UI.MMUIHelper.FindDeepChild<UILabel>(curProgress.gameObject, "label_hint");

        }
        public override void OnInitialize()
        {
            base.OnInitialize();
            IxdeZo.Data.LoadProgressEvent.Instance.OnLoadProgress += HandleOnLoadProgress;
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
            IxdeZo.Data.LoadProgressEvent.Instance.OnLoadProgress -= HandleOnLoadProgress;
        }

        void HandleOnLoadProgress(float progress, string loadName)
        {
            // Raw progress from 0 to 1 is mapped to a fill from 0.1 to 0.95, so the bar never
            // shows empty or full while loading. For example, 0.5 gives 0.525.
            float percent = 0.1f + 0.85f * progress;
            curProgress.fillAmount = percent;
            // The effect's x runs from -302 at fill 0 to 302 at fill 1. At fill 0.525 it sits at
            // about 15.1.
            loadingBarEffect.localPosition = new Vector3(-302 + 302 * 2 * percent, 6.5f, 0);
            // The percentage text uses raw progress rather than the mapped fill, so 0.5 shows 50%
            // while the bar is at 52.5%.
            label_progress.text = string.Format("{0:0%}", progress);

        }
        public override void OnWindowOpen(System.Collections.Hashtable hash, FensaVel.UI.MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            // Reset to empty until the first progress event, which sets at least 0.1.
            curProgress.fillAmount = 0;
            // The counter starts at 1 on the first open and rises by one on each later open.
            if (PlayerPrefs.HasKey("loginCount"))
            {
                int count = PlayerPrefs.GetInt("loginCount");
                count++;
                PlayerPrefs.SetInt("loginCount", count);
            }
            else
            {
                PlayerPrefs.SetInt("loginCount", 1);
            }

            // Opens one and two show the first hint, and from the third open on a random hint is
            // shown.
            if (PlayerPrefs.HasKey("loginCount") && PlayerPrefs.GetInt("loginCount") > 2)
            {
                SetRandomHint();
            }
            else
            {
                SetFirstHint();
            }
            // Random hints then repeat every 4.5 seconds, with the first call made without delay.
            InvokeRepeating("SetRandomHint", 0, 4.5f);
        }

        void SetFirstHint()
        {
            int index = 0;
            string hint = hintList[index];
            label_hint.text = hint;
        }
        
        void SetRandomHint()
        {
        
            // Unity's int Range excludes the maximum, so any index from 0 to Length-1 can be
            // picked.
            int index = UnityEngine.Random.Range(0, hintList.Length);
            string hint = hintList[index];
            label_hint.text = hint;
        }
    }

}
