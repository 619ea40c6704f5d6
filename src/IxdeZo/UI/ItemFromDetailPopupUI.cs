/*
 * Popup that shows one item's icon, frame, name and owned count, and offers ways to get more of
 * it: buy one for diamonds, go to where it drops, or open the MonthCardPopup window. LoadContent
 * finds the child widgets, and OnInitialize then wires the four buttons to them, so LoadContent
 * must run first. OnWindowOpen takes the item from the "ItemInfo" key of the open hash and fills
 * the labels through RefreshUI. The stored item is shared by all click handlers, so they rely on
 * an earlier open having supplied it. Items with ID 1 get the month card panel and their own fixed
 * source tip, and all others get the diamond panel.
 */
using UnityEngine;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    public class ItemFromDetailPopupUI : FensaVel.UI.MMUIBaseWindow
    {
        UISprite outBg;
        UISprite inBg;
        GameObject btn_close;
        UISprite itemIcon;
        UISprite itemFrame;
        UILabel itemName;
        UILabel itemNum;
        UILabel label_diamondPrice;
        UILabel label_commonTip;
        GameObject btn_commonTip;
        GameObject fromDiamondTip;
        GameObject fromUltraCard;
        GameObject btn_ultraCard;
        GameObject btn_diamondTip;

        public override void LoadContent()
        {
            base.LoadContent();
            // outBg is searched from the window root, and most other widgets are searched under
            // it. The tip buttons and the two source panels are searched from the root instead.
            outBg = FensaVel.UI.MMUIHelper.FindDeepChild<UISprite>(gameObject, "bg");
            inBg = FensaVel.UI.MMUIHelper.FindDeepChild<UISprite>(outBg.gameObject, "inBg");
            btn_close = FensaVel.UI.MMUIHelper.FindDeepChild(outBg.gameObject, "btn_close").gameObject;
            itemIcon = FensaVel.UI.MMUIHelper.FindDeepChild<UISprite>(outBg.gameObject, "itemIcon");
            itemFrame = FensaVel.UI.MMUIHelper.FindDeepChild<UISprite>(itemIcon.gameObject, "iFrame");
            itemNum = FensaVel.UI.MMUIHelper.FindDeepChild<UILabel>(outBg.gameObject, "label_curNum");
            itemName = FensaVel.UI.MMUIHelper.FindDeepChild<UILabel>(outBg.gameObject, "label_itemName");
            label_diamondPrice = FensaVel.UI.MMUIHelper.FindDeepChild<UILabel>(outBg.gameObject, "label_diamondTip");
            label_commonTip = FensaVel.UI.MMUIHelper.FindDeepChild<UILabel>(outBg.gameObject, "label_commonTip");
            btn_commonTip = FensaVel.UI.MMUIHelper.FindDeepChild(gameObject, "btn_commonTip").gameObject;
            btn_diamondTip = FensaVel.UI.MMUIHelper.FindDeepChild(gameObject, "btn_diamondTip").gameObject;
            fromDiamondTip = FensaVel.UI.MMUIHelper.FindDeepChild(gameObject, "fromDiamondTip").gameObject;
            fromUltraCard = FensaVel.UI.MMUIHelper.FindDeepChild(gameObject, "fromUltraCard").gameObject;
            btn_ultraCard = FensaVel.UI.MMUIHelper.FindDeepChild(gameObject, "btn_ultraCard").gameObject;

        }


        public override void OnInitialize()
        {
            base.OnInitialize();
            UIEventListener.Get(btn_close).onClick = ClosePage;
            UIEventListener.Get(btn_commonTip).onClick = CommonTipGo;
            UIEventListener.Get(btn_diamondTip).onClick = DiamondTipGo;
            UIEventListener.Get(btn_ultraCard).onClick = OpenUltraCard;
        }
        /// <summary>
        /// Set only when the open hash holds an "ItemInfo" entry. A window opened without that key
        /// keeps the previous item for the click handlers.
        /// </summary>
        ItemInfo thisItemInfo;

        public override void OnWindowOpen(System.Collections.Hashtable hash, FensaVel.UI.MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            if (hash.ContainsKey("ItemInfo"))
            {
                thisItemInfo = hash["ItemInfo"] as ItemInfo;
                RefreshUI();

            }
        }
        void RefreshUI()
        {
            itemName.text = thisItemInfo.Name;
            // The owned count is looked up in the current hero's item list, keyed by the ItemInfo
            // object itself.
            itemNum.text = User.Me.CurHero.ItemInfoList[thisItemInfo].ToString();
            itemIcon.spriteName = ItemUIUtil.GetItemSpriteName(thisItemInfo); ;
            itemFrame.spriteName = ItemUIUtil.GetItemFrameSpriteName(thisItemInfo);
            // ID 1 shows the panel whose button opens MonthCardPopup instead of the diamond
            // purchase panel. Exactly one of the two panels is active after this.
            if (thisItemInfo.ID == 1)
            {
                fromUltraCard.SetActive(true);
                fromDiamondTip.SetActive(false);
            }
            else
            {
                fromUltraCard.SetActive(false);
                fromDiamondTip.SetActive(true);
            }
            // The price text is the price, a space, then the localized "buyOne" text, so a price
            // of 20 gives "20 " followed by that text. It is set even when the diamond panel is
            // hidden.
            label_diamondPrice.text = FensaVel.UI.MMUIHelper.BuildString(thisItemInfo.CommonDiamondPrice.ToString(), " ", Localization.Get("buyOne"));
            // Follows the same three-way split as CommonTipGo: ID 1 first, then Normal items, then
            // dungeon items. For dungeon items, the localized text has %id% replaced by
            // FromDungeonId, so dungeon 3 puts "3" in its place.
            if (thisItemInfo.ID == 1)
            {
                label_commonTip.text = "闯关宝箱中赠送";
            }
            else if (thisItemInfo.FromType == ItemFromType.Normal)
            {
                label_commonTip.text = Localization.Get("killBossInCommonStage");
            }
            else
            {
                label_commonTip.text = Localization.Get("killBossInDungeonStage").Replace("%id%", thisItemInfo.FromDungeonId.ToString());
            }
        }

        void DiamondTipGo(GameObject button)
        {
            // A balance equal to the price is enough, so 20 diamonds spent on a 20-diamond item
            // leaves 0. On success it deducts the price, grants one item, and raises the
            // "Data"/"diamondTipsgo" event before the success message.
            if (User.Me.CurHero.Diamond >= thisItemInfo.CommonDiamondPrice)
            {
                User.Me.CurHero.Diamond -= thisItemInfo.CommonDiamondPrice;
                User.Me.CurHero.AddNewItem(thisItemInfo, 1);
                IxdeZo.Data.MessageManager.Instance.CastEvent("Data", "diamondTipsgo");
                MessageHelper.ShowShortMessage(Localization.Get("purchaseSuccess"));
            }
            else
            {
                MessageHelper.ShowShortMessage(Localization.Get("notEnoughDiamond"));
            }

        }
        void CommonTipGo(GameObject button)
        {
            // The popup closes before routing, so it is already gone even when the dungeon branch
            // stops early with its message.
            ClosePage(btn_close);
            if (thisItemInfo.ID == 1)
            {
                FensaVel.UI.MMUIManager.Instance.OpenWindow("BigMapWindow");
            }
            else if (thisItemInfo.FromType == ItemFromType.Normal)
            {
                FensaVel.UI.MMUIManager.Instance.OpenWindow("BigMapWindow");
            }
            else
            {
                // Dungeon-sourced items need the Artifact module in the guider's unlocked list
                // before any dungeon window can open.
                if (!FensaVel.Guider.GuiderManager.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.Artifact))
                {
                    MessageHelper.ShowShortMessage("地牢玩法尚未解锁!");
                    return;
                }
                // An unlocked source dungeon opens its detail window with DungeonId in the hash.
                // Otherwise the general DungeonWindow opens.
                if (DungeonManager.Instance.IsDungeonUnlocked(thisItemInfo.FromDungeonId))
                {
                    FensaVel.UI.MMUIManager.Instance.OpenWindow("DungeonDetailWindow", FensaVel.UI.MMUIHelper.Hash("DungeonId", thisItemInfo.FromDungeonId));
                }
                else
                {
                    FensaVel.UI.MMUIManager.Instance.OpenWindow("DungeonWindow");
                }
            }
        }

        void OpenUltraCard(GameObject button)
        {
            ClosePage(btn_close);
            FensaVel.UI.MMUIManager.Instance.OpenWindow("MonthCardPopup");
        }

        /// <summary>
        /// The button argument is ignored, and the popup is closed by its window name, which is why
        /// other handlers can pass btn_close.
        /// </summary>
        void ClosePage(GameObject button)
        {
            FensaVel.UI.MMUIManager.Instance.CloseWindow("ItemFromDetailPopup");
        }
    }
}
