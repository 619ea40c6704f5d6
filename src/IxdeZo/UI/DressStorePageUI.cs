/*
 * Runs the dress-store page, showing the dress-coin balance, the refresh price, the store slots
 * and a countdown to the next restock. Awake binds the children, wires the back, coin and refresh
 * buttons, and listens on the "Data" message channel; OnDestroy removes that listener.
 * Fashion-related events trigger RefreshUI, which refills every slot and the timer. Update keeps
 * the timer ticking while less than a day remains.
 */
using System;
using System.Collections;
using FensaVel.UI;
using UnityEngine;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    public class DressStorePageUI : MonoBehaviour
    {
        #region 组件
        [SerializeField]
        private GameObject[] StoreItemList;
        private GameObject btn_back;
        private UILabel label_time;
        private GameObject btn_refresh;
        private GameObject btn_dressCoin;
        private UILabel label_dressCoin;
        private UILabel label_refreshPrice;
        #endregion

        #region 加载与生成
        public void LoadContent()
        {
            label_time = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_time");
            btn_back = MMUIHelper.FindDeepChild(gameObject, "btn_back").gameObject;
            btn_refresh = MMUIHelper.FindDeepChild(gameObject, "btn_refresh").gameObject;
            btn_dressCoin = MMUIHelper.FindDeepChild(gameObject, "btn_dressCoin").gameObject;
            label_dressCoin = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_dressCoin");
            label_refreshPrice = MMUIHelper.FindDeepChild<UILabel>(btn_refresh, "label_refreshPrice");
        }
        #endregion

        #region 初始化
        void Awake()
        {
            LoadContent();
            UIEventListener.Get(btn_back).onClick = delegate(GameObject a)
            {
                MMUIManager.Instance.CloseWindow("StoreWindow");
                MMUIManager.Instance.OpenWindow("CastleWindow");
            };

            UIEventListener.Get(btn_dressCoin).onClick = delegate(GameObject go)
            {
                // This opens the source-detail popup for item 1, the same item whose count
                // RefreshUI shows as the dress-coin balance.
                MMUIManager.Instance.OpenWindow("ItemFromDetailPopup",MMUIHelper.Hash("ItemInfo",ItemManager.Instance.AllItemDic[1]));
            };

            UIEventListener.Get(btn_refresh).onClick = delegate(GameObject go)
            {
                IxdeZo.Data.DressStoreManager.Instance.RefreshDressStoreByDiamond();
            };

            Register("Data");
        }

        public void Register(string type)
        {
            MessageManager.Instance.AddListener(EventHandler, type);
        }

        public void Obsolete()
        { }

        public void EventHandler(string key, Hashtable hash)
        {
            // Only the three fashion keys cause a redraw, and only while the page is active.
            // Events that arrive while it is hidden are dropped.
            if (key == "BuyFashion" || key == "RefreshFashion" || key == "ChangeFashion")
            {
                if (gameObject.activeSelf)
                {
                    RefreshUI();
                }
            }
        }

        void OnDestroy()
        {
            MessageManager.Instance.RemoveListener(EventHandler, "Data");
        }
        #endregion

        #region UI
        public void RefreshUI()
        {
            label_dressCoin.text = User.Me.CurHero.ItemInfoList[ItemManager.Instance.AllItemDic[1]].ToString();
            label_refreshPrice.text = DressStoreManager.Instance.RefreshDressStorePrice.ToString();
            // Slot i shows the entry with key i + 1, so the store's keys must run from 1 to Count,
            // and StoreItemList needs at least Count entries. With six items, slots 0–5 show keys
            // 1–6.
            for (int i = 0; i < DressStoreManager.Instance.AllDressItemDic.Count; i++)
            {
                StoreItemList[i].GetComponent<DressStoreItemBg>().SetStoreItemInfo(DressStoreManager.Instance.AllDressItemDic[i + 1]);
            }
            RefreshTime();
        }

        public void RefreshTime()
        {
            string str = string.Empty;
            // A day or more shows whole days only, so 1 day 5 h reads "1天". Below a day the parts
            // are joined without padding, so 2 h 5 m 9 s reads "2:5:9".
            if (DressStoreManager.Instance.RefreshTimeSpan.Days >= 1)
            {
                str = DressStoreManager.Instance.RefreshTimeSpan.Days.ToString() + "天";
            }
            else
            {
                TimeSpan ts = DressStoreManager.Instance.RefreshTimeSpan;
                str =  ts.Hours.ToString() + ":" + ts.Minutes.ToString() + ":" +ts.Seconds.ToString() ;
            }
            label_time.text = str;
            // At zero or below it asks DressStoreManager to restock. This check runs on every
            // frame while Update is driving the countdown.
            if (DressStoreManager.Instance.RefreshTimeSpan.TotalSeconds <= 0)
            {
                DressStoreManager.Instance.RefreshDressItem();
            }
        }

        void Update()
        {
            // Under a day the label is redrawn every frame; at a day or more it changes only when
            // RefreshUI runs.
            if (DressStoreManager.Instance.RefreshTimeSpan.Days < 1)
            {
                if (gameObject.activeSelf)
                {
                    RefreshTime();
                }
            }
        }
        #endregion
    }
}
