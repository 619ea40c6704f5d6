/*
 * Quantity picker popup that sells or uses a held item. A scroll bar sets how many items are acted
 * on, up to the count the hero holds. OnWindowOpen reads the mode and the item, and RefreshUI
 * resets the picker and binds the action button to SellCurNum or UseCurNum. Those handlers change
 * the hero's inventory, then either hide the popup or refresh it. curNum is the shared count that
 * the scroll bar, the input submit and the action handlers all read or write.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using FensaVel.UI;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    public class SellItemPopupUI : MMUIBaseWindow
    {
        private UILabel label_title;

        private GameObject btn_close;

        private GameObject btn_sell;

        private GameObject btn_min;

        private GameObject btn_max;

        private UISprite itemIcon;

        private UISprite itemFrame;

        private UILabel label_itemName;

        private GameObject singlePrice;

        private UILabel label_price;

        private UILabel sellNum;

        private UILabel label_curNum;

        private UILabel label_totalNum;

        private UISprite barFillSprite;

        private UIScrollBar scrollBar;

        private UIInput numInput;

        private ItemInfo thisItemInfo;

        private int curNum;

        private string curSelect;

        public override void LoadContent()
        {
            base.LoadContent();
            this.label_title = MMUIHelper.FindDeepChild<UILabel>(this.gameObject, "title");
            this.btn_close = MMUIHelper.FindDeepChild(this.gameObject, "btn_close").gameObject;
            this.btn_sell = MMUIHelper.FindDeepChild(this.gameObject, "btn_sell").gameObject;
            // This local shadows the component's gameObject, so all lookups below it are scoped to
            // the "inBg" child.
            GameObject gameObject = MMUIHelper.FindDeepChild(this.gameObject, "inBg").gameObject;
            this.btn_min = MMUIHelper.FindDeepChild(gameObject, "btn_min").gameObject;
            this.btn_max = MMUIHelper.FindDeepChild(gameObject, "btn_max").gameObject;
            this.itemIcon = MMUIHelper.FindDeepChild<UISprite>(gameObject, "itemIcon");
            // The frame is looked up under the icon rather than under inBg.
            this.itemFrame = MMUIHelper.FindDeepChild<UISprite>(this.itemIcon.gameObject, "iFrame");
            this.label_itemName = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_itemName");
            this.singlePrice = MMUIHelper.FindDeepChild(gameObject, "singlePrice").gameObject;
            this.sellNum = MMUIHelper.FindDeepChild<UILabel>(gameObject, "sellNum");
            this.label_price = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_price");
            this.label_curNum = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_curNum");
            this.label_totalNum = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_totalNum");
            this.barFillSprite = MMUIHelper.FindDeepChild<UISprite>(gameObject, "fillBar");
            this.scrollBar = MMUIHelper.FindDeepChild<UIScrollBar>(gameObject, "scrollBar");
            this.numInput = MMUIHelper.FindDeepChild<UIInput>(gameObject, "inputSellNum");
        }

        public override void OnInitialize()
        {
            base.OnInitialize();
            UIEventListener.Get(this.btn_close).onClick = delegate ( GameObject a )
            {
                // Closing only deactivates the object; it does not call the UI manager.
                this.gameObject.SetActive(false);
            };

            UIEventListener.Get(this.btn_min).onClick = delegate ( GameObject a )
            {
                // The min and max buttons only move the bar, and the count is recomputed by the
                // bar's onChange handler.
                this.scrollBar.value = 0f;
            };

            UIEventListener.Get(this.btn_max).onClick = delegate ( GameObject a )
            {
                this.scrollBar.value = 1f;
            };

            this.scrollBar.onChange.Add( new EventDelegate(delegate
            {
                this.barFillSprite.fillAmount = this.scrollBar.value;
                if (this.thisItemInfo != null)
                {
                    // The count is the owned amount times the bar value, truncated by the int
                    // cast. For example, owning 10 at value 0.25 gives 2.
                    this.curNum = (int)((float)User.Me.CurHero.ItemInfoList[this.thisItemInfo] * this.scrollBar.value);
                    // The count never drops below 1. Owning 10 at value 0.05 gives 0.5, which
                    // becomes 1, and value 0 also gives 1.
                    if ((float)User.Me.CurHero.ItemInfoList[this.thisItemInfo] * this.scrollBar.value < 1f)
                    {
                        this.curNum = 1;
                    }
                    this.label_curNum.text = this.curNum.ToString();
                }
            }));

            this.numInput.onSubmit.Add( new EventDelegate(delegate
            {
                if (this.thisItemInfo != null)
                {
                    // The number is parsed from label_curNum's text and not from the input field.
                    // It is then turned back into a bar position, for example 3 of 8 gives 0.375.
                    this.curNum = int.Parse(this.label_curNum.text);
                    this.scrollBar.value = (float)this.curNum / (float)User.Me.CurHero.ItemInfoList[this.thisItemInfo];
                }
            }));
        }

        public override void OnWindowOpen(Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            // Any mode other than "Sale" switches the popup into use mode.
            if (hash.Contains("CurSelect"))
            {
                this.curSelect = hash["CurSelect"].ToString();
            }
            else
            {
                this.curSelect = "Sale";
            }
            // The mode must be set before SetItemInfo, because RefreshUI branches on curSelect.
            if (hash.ContainsKey("ItemInfo"))
            {
                this.SetItemInfo(hash["ItemInfo"] as ItemInfo);
            }
        }

        public void SetItemInfo(ItemInfo item)
        {
            this.thisItemInfo = item;
            this.RefreshUI();
        }

		private void RefreshUI()
		{
		    // The title depends only on the item ID, with 26 and 27 taking the second text,
		    // regardless of curSelect.
		    this.label_title.text = ((this.thisItemInfo.ID != 26 && this.thisItemInfo.ID != 27) ? "道具出售" : "道具使用");
		    // Each refresh resets the picker to one item at the bar's minimum, including after a
		    // sale or use.
		    this.curNum = 1;
		    this.scrollBar.value = 0f;
		    this.itemIcon.spriteName = ItemUIUtil.GetItemSpriteName(this.thisItemInfo);
		    this.itemFrame.spriteName = ItemUIUtil.GetItemFrameSpriteName(this.thisItemInfo);
		    this.label_itemName.text = this.thisItemInfo.Name;
		    this.label_curNum.text = this.curNum.ToString();
		    this.label_totalNum.text = User.Me.CurHero.ItemInfoList[this.thisItemInfo].ToString();
		    this.label_price.text = this.thisItemInfo.SellPrice.ToString();

            if (curSelect == "Sale") {
                singlePrice.SetActive(true);
                MMUIHelper.FindDeepChild<UILabel>(btn_sell, "Label").text = "出售";
                sellNum.text = "出售";
                // The handler is assigned with =, so it replaces whichever action the previous
                // refresh bound.
                UIEventListener.Get(btn_sell).onClick = SellCurNum;
            } else {
                singlePrice.SetActive(false);
                sellNum.text = "使用";
                MMUIHelper.FindDeepChild<UILabel>(btn_sell, "Label").text = "使用";
                UIEventListener.Get(btn_sell).onClick = UseCurNum;
            }
		}

		private void SellCurNum(UnityEngine.GameObject button)
		{
			User.Me.CurHero.RemoveItem(this.thisItemInfo, this.curNum);
			// Gold earned is unit price times count, for example price 15 times 4 items gives 60.
			int num = this.thisItemInfo.SellPrice * this.curNum;
			User.Me.CurHero.Gold = User.Me.CurHero.Gold + num;
			MessageHelper.ShowShortMessage(new string[]
			{
				MMUIHelper.BuildString(new object[]
				{
					Localization.Get("getSth"),
					Localization.Get("gold"),
					" x",
					num
				})
			});
			// The popup hides once the stack is used up; otherwise RefreshUI redraws it with the
			// new total.
			if (User.Me.CurHero.ItemInfoList[this.thisItemInfo] == 0)
			{
				this.gameObject.SetActive(false);
			}
			else
			{
				this.RefreshUI();
			}
		}

		private void UseCurNum(GameObject button)
		{
			List<CommonRewardData> list = new List<CommonRewardData>();
			// UseJewelBox is called once for each unit, and every unit's rewards are merged into
			// one list, so the popup shows a single combined reward.
			for (int i = 0; i < this.curNum; i++)
			{
				List<CommonRewardData> list2 = Singleton<JewelDropManager>.Instance.UseJewelBox(this.thisItemInfo.ID);
				foreach (CommonRewardData current in list2)
				{
					list.Add(current);
				}
			}
			// The rewards are granted and shown before the items are removed from the hero.
			RewardHelper.GetReward(list);
			RewardHelper.ShowCommonRewardPopup(list, 0f, 0f);
			User.Me.CurHero.RemoveItem(this.thisItemInfo, this.curNum);
			if (User.Me.CurHero.ItemInfoList[this.thisItemInfo] == 0)
			{
				this.gameObject.SetActive(false);
			}
			else
			{
				this.RefreshUI();
			}
		}
    }
}
