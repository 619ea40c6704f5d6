/*
 * Transient toast that stacks one or more text lines on a background and closes itself after one
 * second. OnWindowOpen starts the timer, clears old labels, creates one label per message and
 * sizes the background to the line count. Update counts the timer down each frame. A "PowerChange"
 * key in the hash adds extra background height and enlarges the first line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FensaVel;
using FensaVel.UI;

namespace IxdeZo.UI
{
    public class ShortMessagePopup : MMUIBaseWindow
    {
        [SerializeField]
        GameObject textLabelPrefab;

        UISprite bgSprite;

        /// <summary>
        /// The first label sits at this offset, and each later label is placed labelPosDeltaY
        /// lower.
        /// </summary>
        Vector3 labelStartPos = new Vector3(0, -38, 0);

        float labelPosDeltaY = -44;

        float bgDeltaY = 20;

        float bgStartY = 60;

        /// <summary>
        /// The seconds left before the toast closes; Update counts it down only while isCoroutine
        /// is set.
        /// </summary>
        float leftTime;

        int bgStartHeight = 80;

        int bgDeltaHeight = 40;

        bool isCoroutine;

        bool isPowerChange;

        public override void LoadContent()
        {
            base.LoadContent();
            bgSprite = MMUIHelper.FindDeepChild<UISprite>(gameObject, "bg");
        }

        public override void OnInitialize()
        {
            base.OnInitialize();
        }

        public override void Update()
        {
            if (isCoroutine)
            {
                leftTime -= Time.deltaTime;
                if (leftTime < 0)
                {
                    // The flag is cleared first so that the close request is sent only once.
                    isCoroutine = false;
                    Singleton<MMUIManager>.Instance.CloseWindow("ShortPopUpWindow");
                }
            }
        }

        public override void OnWindowOpen(Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            isCoroutine = true;
            // Every open restarts the one-second timer, even when no message list is given.
            leftTime = 1;
            MMUIHelper.DestroyAllChildren(bgSprite.transform);

            if (hash.ContainsKey("MessageList"))
            {
                // isPowerChange must be set before CreateMessage, which reads it to scale the
                // first line.
                if (hash.ContainsKey("PowerChange"))
                {
                    isPowerChange = true;
                }
                else
                {
                    isPowerChange = false;
                }

                List<string> list = hash["MessageList"] as List<string>;
                for (int i = 0; i < list.Count; i++)
                {
                    CreateMessage(list[i], i);
                }

                // The background grows by 40 for each extra line. With 3 lines the height is 80 +
                // 80 = 160, and the background y is 60 + 40 = 100, with labels at -38, -82 and
                // -126.
                bgSprite.height = bgStartHeight + bgDeltaHeight * (list.Count-1);

                if (isPowerChange)
                {
                    bgSprite.height += 22;
                }
                bgSprite.transform.localPosition = new Vector3(0, bgStartY + bgDeltaY * (list.Count-1), 0);
            }
            else
            {
                Debug.LogError("不能显示空消息");
            }
            
        }

        void CreateMessage(string text, int posId)
        {
            GameObject label = GameObject.Instantiate(textLabelPrefab);
            // The labels are parented to the background, so DestroyAllChildren on the background
            // clears them on the next open.
            label.transform.SetParent(bgSprite.transform);
            label.transform.localScale = Vector3.one;
            label.transform.localRotation = Quaternion.identity;
            label.transform.localPosition = labelStartPos + new Vector3(0, posId * labelPosDeltaY, 0);
            label.GetComponent<UILabel>().text = text;
            if (posId == 0 && isPowerChange)
            {
                label.transform.localScale = new Vector3(1.15f, 1.15f, 1.15f);
            }
        }
    }
}
