/*
 * Runs the gold genius store page. It shows the free-draw states, the draw prices or ticket count,
 * the discount badge, the remaining-draw counter and the friend-coin balance. Awake binds the
 * children, wires the back button and listens on the "Data" channel, and OnDestroy removes the
 * listener. RefreshUI runs on the four listed events while the page is active. Its ten-draw icon
 * and price follow the same order LotteryHelper uses to pay: the free draw first, then item 19,
 * then the diamond price.
 */
using System;
using System.Collections;
using UnityEngine;
using FensaVel.UI;
using IxdeZo.Data;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.UI
{
    public class StoreGeniusPageUI : MonoBehaviour
    {
        private UILabel label_goldTimes;
        private UILabel ownedNum;
        private GameObject btn_back;
        private GameObject btn_goldOnce;
        private UILabel label_goldOnce;
        private GameObject goldOnce_new;
        private GameObject btn_gldTence;
        private UILabel label_goldTence;
        private UISprite spriteIcon;
        private GameObject discount_spr;
        private GameObject FreeGenius_Soft;
        private GameObject goldTence_new;

        public void Register(string type)
        {
            MessageManager.Instance.AddListener(EventHandler, type);
        }

        public void Obsolete()
        {
        }

        public void EventHandler(string key, Hashtable hash)
        {
            // Events that arrive while the page is hidden are ignored, and so are keys other than
            // the four listed.
            if (gameObject.activeSelf)
            {
                if (key == "GoldOnce" || key == "GoldTence" || key == "FriendCoin" || key == "ItemChange")
                {
                    RefreshUI();
                }
            }
        }

        void Awake()
        {
            LoadContent();          
            // If StoreWindowUI.sourceWindowKey was set, back returns to that window and then
            // clears the key, so the next exit falls back to CastleWindow.
            UIEventListener.Get(btn_back).onClick = delegate(GameObject a)
            {
                MMUIManager.Instance.CloseWindow("StoreWindow");
                if (string.IsNullOrEmpty(StoreWindowUI.sourceWindowKey))
                {
                    MMUIManager.Instance.OpenWindow("CastleWindow");
                }
                else
                {
                    MMUIManager.Instance.OpenWindow(StoreWindowUI.sourceWindowKey);
                    StoreWindowUI.sourceWindowKey = string.Empty;
                }
            };
            Register("Data");
        }

        void OnDestroy()
        {
            MessageManager.Instance.RemoveListener(EventHandler, "Data");
        }

        public void LoadContent()
        {
            label_goldTimes = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_goldTimes");
            ownedNum = MMUIHelper.FindDeepChild<UILabel>(gameObject, "ownedNum");
            btn_back = MMUIHelper.FindDeepChild(gameObject, "btn_back").gameObject;
            btn_goldOnce = MMUIHelper.FindDeepChild(gameObject, "btn_goldOnce").gameObject;
            label_goldOnce = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_goldOnce");
            goldOnce_new = MMUIHelper.FindDeepChild(btn_goldOnce, "haveNew").gameObject;
            btn_gldTence = MMUIHelper.FindDeepChild(gameObject, "btn_goldTence").gameObject;
            discount_spr = MMUIHelper.FindDeepChild(btn_gldTence, "discount_spr").gameObject;
            label_goldTence = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_goldTence");
            FreeGenius_Soft = MMUIHelper.FindDeepChild(gameObject, "FreeGenius_Soft").gameObject;
            goldTence_new = MMUIHelper.FindDeepChild(btn_gldTence, "haveNew").gameObject;
            spriteIcon = MMUIHelper.FindDeepChild<UISprite>(btn_gldTence,"spriteIcon");
        }
        public void RefreshUI()
        {
            discount_spr.SetActive(EDActivityManager.Instance.IsInGeniusActivity);
            // The discount factor is multiplied by ten before the 折 suffix, so 0.8 × 10 reads
            // "8折". The label is set even while the badge is hidden.
            MMUIHelper.FindDeepChild<UILabel>(discount_spr, "Label").text = (EDActivityManager.Instance.GeniusDiscount * 10).ToString() + "折";
            if (GeniusStoreManager.Instance.IsTodayFree)
            {
                label_goldOnce.text = Localization.Get("free");
                goldOnce_new.gameObject.SetActive(true);
            }
            else
            {
                label_goldOnce.text = CommonData.Instance.GoldOncePrice.ToString();
                goldOnce_new.gameObject.SetActive(false);
            }

            // While the free ten-draw is unclaimed, the button shows the ding_5_2 icon with the
            // free text. Once it is claimed, a held item 19 replaces the price with that item's
            // own icon and count.
            if (!GeniusStoreManager.Instance.IsTenFreeGet)
            {
                spriteIcon.spriteName = "ding_5_2";
                label_goldTence.text = Localization.Get("free");
            }
            else
            {
                if (User.Me.CurHero.ItemInfoList[ItemManager.Instance.AllItemDic[19]] > 0)
                {
                    spriteIcon.spriteName = ItemUIUtil.GetItemName(ItemManager.Instance.AllItemDic[19]);
                    label_goldTence.text = User.Me.CurHero.ItemInfoList[ItemManager.Instance.AllItemDic[19]].ToString();
                }
                else
                {
                    spriteIcon.spriteName = "ding_5_2";
                    label_goldTence.text = GeniusStoreManager.Instance.GoldTencePrice.ToString();
                }
            }
            // A count of zero shows the getGenius text instead of the number followed by the
            // drawingTips suffix.
            if (GeniusStoreManager.Instance.GoldLeftTimes == 0)
            {
                label_goldTimes.text = Localization.Get("getGenius");
            }
            else
            {
                label_goldTimes.text = GeniusStoreManager.Instance.GoldLeftTimes.ToString() + Localization.Get("drawingTips");
            }
            ownedNum.text = User.Me.CurHero.FriendCoin.ToString();

            // The free badge and the new marker on the ten-draw button show only while the free
            // ten-draw is still unclaimed.
            FreeGenius_Soft.SetActive(!GeniusStoreManager.Instance.IsTenFreeGet);
            goldTence_new.SetActive(!GeniusStoreManager.Instance.IsTenFreeGet);
        }
    }


}
