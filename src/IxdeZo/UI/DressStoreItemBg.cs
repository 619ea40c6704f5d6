/*
 * Shows one dress-store slot: its name, price, sold-out mark and fashion preview, plus a purchase
 * button that calls DressStoreManager.BuyFashion. Awake binds the children, and SetStoreItemInfo
 * must run before RefreshUI because RefreshUI reads the stored item.
 */
using FensaVel.UI;
using UnityEngine;
using IxdeZo.Data;


namespace IxdeZo.UI
{
    public class DressStoreItemBg : MonoBehaviour
    {
        private UILabel label_name;
        private GameObject fashion;
        private UILabel label_price;
        private GameObject soldOut;
        private GameObject btn_purchase;
        private StoreItemInfo thisStoreItemInfo;

        public void LoadContent()
        {
            label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
            fashion = MMUIHelper.FindDeepChild(gameObject, "fashion").gameObject;
            label_price = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_price");
            soldOut = MMUIHelper.FindDeepChild(gameObject, "soldOut").gameObject;
            btn_purchase = MMUIHelper.FindDeepChild(gameObject, "btn_purchase").gameObject;
        }

        public void Awake()
        {
            LoadContent();
        }

        public void SetStoreItemInfo(StoreItemInfo item)
        {
            thisStoreItemInfo = item;
            // Each call replaces the previous click handler, so a click buys whichever item was
            // set last.
            UIEventListener.Get(btn_purchase).onClick = delegate(GameObject go)
            {
                IxdeZo.Data.DressStoreManager.Instance.BuyFashion(thisStoreItemInfo);
            };
            RefreshUI();
        }

        public void RefreshUI()
        {
            label_name.text = thisStoreItemInfo.Dress.FaName;
            label_price.text = thisStoreItemInfo.Price.ToString();
            // The sold-out overlay follows the item's flag, and the purchase handler stays
            // assigned in both cases.
            soldOut.SetActive(thisStoreItemInfo.IsSoldOut);
            fashion.GetComponent<FashionItemUI>().SetFashionItemInfo(thisStoreItemInfo.Dress);
        }

        void Update()
        {

        }
    }
}
