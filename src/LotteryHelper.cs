/*
 * Runs a genius draw for a store button. It records which draw was requested, checks and spends
 * the cost through RewardHelper and GeniusStoreManager, and then plays the store spine animation
 * and opens DrawingRewardPopup with that draw key as "Page". A failed cost check returns before
 * the animation, so no popup opens.
 */
using UnityEngine;
using FensaVel.UI;
using IxdeZo.UI;

public class LotteryHelper
{
    #region 执行抽卡
    public static void StartLottery(GameObject btn)
    {
        // The reward popup's retry button passes itself. Skipping it here keeps the DrawKey set by
        // the last store button, so a retry repeats that draw type.
        if (btn.name != "btn_retry")
        {
            IxdeZo.Data.GeniusStoreManager.Instance.DrawKey = btn.name;
        }
        switch (IxdeZo.Data.GeniusStoreManager.Instance.DrawKey)
        {
            case "btn_silverOnce":
                if (IxdeZo.Data.RewardHelper.IsCostAvailable(IxdeZo.Data.UsedItemType.Friend, IxdeZo.Data.GeniusStoreManager.Instance.SilverOncePrice, "purchase"))
                {
                    IxdeZo.Data.GeniusStoreManager.Instance.SilverOnce();
                }
                else
                {
                    return;
                }
                break;
            case "btn_silverTence":
                if (IxdeZo.Data.RewardHelper.IsCostAvailable(IxdeZo.Data.UsedItemType.Friend, IxdeZo.Data.GeniusStoreManager.Instance.SilverTencePrice, "purchase"))
                {
                    IxdeZo.Data.GeniusStoreManager.Instance.SilverTence();
                }
                else
                {
                    return;
                }
                break;
            case "btn_goldOnce":
                // The daily free single draw skips the diamond check.
                if (!IxdeZo.Data.GeniusStoreManager.Instance.IsTodayFree)
                {
                    if (IxdeZo.Data.RewardHelper.IsCostAvailable(IxdeZo.Data.UsedItemType.Diamond, IxdeZo.Data.GeniusStoreManager.Instance.GoldOncePrice, "天赋单抽"))
                    {
                        IxdeZo.Data.GeniusStoreManager.Instance.GoldOnce();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    IxdeZo.Data.GeniusStoreManager.Instance.GoldOnce();
                }
                break;
            case "btn_goldTence":
                // The ten-draw pays from the first source available. The free draw comes first and
                // is marked claimed before drawing. Next comes one item 19 removed from the hero,
                // and last the diamond price.
                if (!IxdeZo.Data.GeniusStoreManager.Instance.IsTenFreeGet)
                {
                    IxdeZo.Data.GeniusStoreManager.Instance.IsTenFreeGet = true;
                    IxdeZo.Data.GeniusStoreManager.Instance.GoldTence();
                }
                else if (IxdeZo.User.Me.CurHero.ItemInfoList[IxdeZo.Data.ItemManager.Instance.AllItemDic[19]] > 0)
                {
                    IxdeZo.User.Me.CurHero.RemoveItem(IxdeZo.Data.ItemManager.Instance.AllItemDic[19], 1);
                    IxdeZo.Data.GeniusStoreManager.Instance.GoldTence();
                }
                else if (IxdeZo.Data.RewardHelper.IsCostAvailable(IxdeZo.Data.UsedItemType.Diamond, IxdeZo.Data.GeniusStoreManager.Instance.GoldTencePrice, "天赋十连抽"))
                {
                    IxdeZo.Data.GeniusStoreManager.Instance.GoldTence();
                }
                else
                {
                    return;
                }

                break;
        }
        //播放spine动画
        IxdeZo.UI.SpineManager.Instance.OpenStoreGeniusSpine(()=>{
            // The popup opens only from the animation's callback, after the draw call above has
            // run.
            MMUIManager.Instance.OpenWindow("DrawingRewardPopup", MMUIHelper.Hash("Page", IxdeZo.Data.GeniusStoreManager.Instance.DrawKey));
        });
        
    }
    #endregion
}
