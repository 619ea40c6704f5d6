/*
 * Sets the reward popup's retry button to show the icon and cost of repeating a draw, using the
 * same button-name keys as LotteryHelper. The icon and label are assigned in the Inspector, and
 * DrawingRewardPopupUI calls RefreshUI on each open. Silver draws use the shangcheng_3 icon and
 * gold draws use ding_5_2.
 */
using UnityEngine;

public class RetryButtonUI : MonoBehaviour
{
    #region 组件
    [SerializeField]
    private UISprite icon;
    [SerializeField]
    private UILabel price;
    [SerializeField]
    private GameObject btn_retry;
    #endregion
    #region 初始化

	void Start ()
	{

	}

	void Update ()
	{

	}

    private void LoadContent()
    {
        
    }
    #endregion
    #region 刷新UI
    public void RefreshUI(string key)
    {
        // An unknown key leaves the previous icon and price in place.
        switch (key)
        {
            case "btn_silverOnce":
                icon.spriteName = "shangcheng_3";
                price.text = IxdeZo.Data.GeniusStoreManager.Instance.SilverOncePrice.ToString();
                break;
            case "btn_silverTence":
                icon.spriteName = "shangcheng_3";
                price.text = IxdeZo.Data.GeniusStoreManager.Instance.SilverTencePrice.ToString();
                break;
            case "btn_goldOnce":
                icon.spriteName = "ding_5_2";
                price.text = IxdeZo.Data.GeniusStoreManager.Instance.GoldOncePrice.ToString();
                break;
            case "btn_goldTence":
                // If the hero holds item 19, that item's icon and count stand in for the diamond
                // price of the ten-draw.
                if (IxdeZo.User.Me.CurHero.ItemInfoList[IxdeZo.Data.ItemManager.Instance.AllItemDic[19]] > 0)
                {
                    icon.spriteName = IxdeZo.UI.ItemUIUtil.GetItemName(IxdeZo.Data.ItemManager.Instance.AllItemDic[19]);
                    price.text = IxdeZo.User.Me.CurHero.ItemInfoList[IxdeZo.Data.ItemManager.Instance.AllItemDic[19]].ToString();
                }
                else
                {
                    icon.spriteName = "ding_5_2";
                    price.text = IxdeZo.Data.GeniusStoreManager.Instance.GoldTencePrice.ToString();
                }
                break;
        }
    }
    #endregion
}
