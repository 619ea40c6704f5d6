/*
 * One requirement slot for a rank-up, showing an item's icon and frame with the owned count
 * against the needed count. SetItemInfo stores the item and the needed amount and redraws the
 * slot. When the hero holds too few, the icon is dimmed and an add button opens the item-source
 * detail popup for that item.
 */
using UnityEngine;
using IxdeZo.Data;
using IxdeZo;
using FensaVel.UI;

namespace IxdeZo.UI
{
    public class rankUpItemUI : MonoBehaviour
    {
        private UISprite itemIcon;

        private UISprite itemFrame;

        private UILabel num;

        private GameObject btn_add;

        private ItemInfo thisItemInfo;

        private int needValue;

        void Awake()
        {
            // The children are found before the add button is bound, and both happen in Awake, so
            // SetItemInfo is safe after the object is created.
            LoadContent();
            UIEventListener.Get(btn_add).onClick = OpenDetail;
        }

        void LoadContent()
        {
            itemIcon = MMUIHelper.FindDeepChild<UISprite>(gameObject, "item");
            itemFrame = MMUIHelper.FindDeepChild<UISprite>(gameObject, "frame");
            num = MMUIHelper.FindDeepChild<UILabel>(gameObject, "num");
            btn_add = MMUIHelper.FindDeepChild(gameObject, "btn_add").gameObject;
        }

        /// <summary>
        /// The int parameter num shadows the label field num, and its value is kept in needValue.
        /// </summary>
        public void SetItemInfo(ItemInfo item, int num)
        {
            thisItemInfo = item;
            needValue = num;
            RefreshUI();
        }

        void RefreshUI()
        {
            itemIcon.spriteName = ItemUIUtil.GetItemSpriteName(thisItemInfo);
            itemFrame.spriteName = ItemUIUtil.GetItemFrameSpriteName(thisItemInfo);

            // The owned count comes from the current hero's inventory at refresh time, so the slot
            // does not update by itself when the inventory changes.
            int itemnum = User.Me.CurHero.ItemInfoList[thisItemInfo];
            // The text reads owned over needed, for example 3/5. Reaching the needed amount or
            // more shows a full-opacity icon and hides the add button.
            if (itemnum >= needValue)
            {
                itemIcon.color = new Color(1, 1, 1, 1);
                btn_add.SetActive(false);
                num.text = User.Me.CurHero.ItemInfoList[thisItemInfo].ToString() + "/" + needValue.ToString();
            }
            else
            {
                // Too few owned dims the icon to 65% alpha and shows the add button.
                itemIcon.color = new Color(1, 1, 1, 0.65f);
                btn_add.SetActive(true);
                num.text = User.Me.CurHero.ItemInfoList[thisItemInfo].ToString() + "/" + needValue.ToString();
            }
        }

        void OpenDetail(GameObject button)
        {
            // The detail window receives the item under the "ItemInfo" key.
            Singleton<MMUIManager>.Instance.OpenWindow("ItemFromDetailPopup", MMUIHelper.Hash(new object[]
            {
                "ItemInfo",
                thisItemInfo
            }));
        }
    }
}
