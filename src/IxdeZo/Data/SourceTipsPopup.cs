/*
 * Popup that shows one item's icon, frame, name and owned count, with two fixed source-hint rows.
 * The item arrives through the open hash and RefreshUI rebuilds everything from it. Widgets are
 * found by child name in LoadContent, the close button is bound once in OnInitialize, and each
 * open refreshes the view.
 */
using UnityEngine;
using System.Collections;
using FensaVel;
using FensaVel.UI;
using IxdeZo.UI;


namespace IxdeZo.Data
{
    public class SourceTipsPopup : MMUIBaseWindow
    {
        private GameObject btn_close;

        private UIWidget Bg;

        private UISprite item_bg;

        private UISprite frame;

        private UILabel label_name;

        private UILabel label_num;

        private UIWidget contentBg;

        private Transform tipsPanel;

        /// <summary>
        /// Template that is cloned once for each source-hint row in RefreshUI.
        /// </summary>
        public GameObject tips;

        private ItemInfo thisItem;

        static UIEventListener.VoidDelegate cbs;

        public override void LoadContent()
        {
            btn_close = MMUIHelper.FindDeepChild(gameObject, "btn_close").gameObject;
            item_bg = MMUIHelper.FindDeepChild<UISprite>(gameObject, "item_bg");
            frame = MMUIHelper.FindDeepChild<UISprite>(gameObject, "frame");
            contentBg = MMUIHelper.FindDeepChild<UIWidget>(gameObject, "contentBg");
            tipsPanel = MMUIHelper.FindDeepChild(gameObject, "tipsPanel");
            label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
            label_num = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_num");
            Bg = MMUIHelper.FindDeepChild<UIWidget>(gameObject, "Bg");
        }

        public override void OnInitialize()
        {
            base.OnInitialize();
            UIEventListener.Get(btn_close).onClick = delegate (GameObject go)
            {
                // Closes the popup through the UI manager by its registered window name.
                Singleton<MMUIManager>.Instance.CloseWindow("SourceTipsPopup");
            };
        }

        public override void OnWindowOpen(System.Collections.Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);

            // Without an ItemInfo entry, thisItem keeps the value from the previous open.
            // RefreshUI reads its fields, so the first open must supply one.
            if (hash.Contains("ItemInfo"))
            {
                thisItem = hash["ItemInfo"] as ItemInfo;
            }

            RefreshUI();
        }

        public void RefreshUI()
        {
            // Clearing the panel first stops rows from earlier opens from piling up.
            MMUIHelper.DestroyAllChildren(tipsPanel);

            GameObject tipsItem = GameObject.Instantiate(tips);
            // The two rows sit at y 117 and y 36, 81 units apart, under tipsPanel.
            tipsItem = RewardHelper.AddPrefab(tipsPanel, tipsItem, Vector3.one, new Vector3(0, 117, 0));
            tipsItem.GetComponent<PetTipsItemUI>().SetThisPetSource(PetSourceType.PetDrawing);

            tipsItem = GameObject.Instantiate(tips);
            tipsItem = RewardHelper.AddPrefab(tipsPanel, tipsItem, Vector3.one, new Vector3(0, 36, 0));
            tipsItem.GetComponent<PetTipsItemUI>().SetThisPetSource(PetSourceType.Secret);
	
            item_bg.spriteName = ItemUIUtil.GetItemSpriteName(thisItem);
            frame.spriteName = ItemUIUtil.GetItemFrameSpriteName(thisItem);
            label_name.text = thisItem.Name;
            // The owned count is read live from ItemManager by item ID, so it reflects the count
            // at the time of each refresh.
            label_num.text = "拥有： " + Singleton<ItemManager>.Instance.GetItemNumById(thisItem.ID);
            // The layout heights are fixed because the row count is always two.
            Bg.height = 410;
            contentBg.height = 215;
        }

    }
}
