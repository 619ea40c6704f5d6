/*
 * Fills one reward slot of a draw result with a name text and an icon taken from a
 * CommonRewardData, finding its children on first use.
 */
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 抽奖结果里的一个奖励格子（天赋、碎片、道具、货币）：图标与“数量+名字”。
    /// </summary>
    public class RewardGeniusItemUI : MonoBehaviour, IRewardSet
    {
        private UILabel label_name;
        private UISprite icon;

        public void SetThisRewardInfo(CommonRewardData rewardData)
        {
            // 子物体在第一次设置时查找。
            if (label_name == null && icon == null)
            {
                // If both lookups come back empty, this lookup runs again on the next call.
                label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
                icon = MMUIHelper.FindDeepChild<UISprite>(gameObject, "icon");
            }
            if (label_name != null)
            {
                // ToString 不写整个天赋，天赋用它的名字。
                label_name.text = rewardData.RewardType == CommonRewardType.Genius ? rewardData.Genius.Name : rewardData.ToString();
            }
            if (icon != null)
            {
                // The icon is chosen in order: the item's icon name, otherwise "tf_" plus the
                // genius id, otherwise the reward type's enum name used directly as the sprite
                // name.
                icon.spriteName = rewardData.Item != null ? rewardData.Item.ItemIconName
                    : rewardData.Genius != null ? "tf_" + rewardData.Genius.Id
                    : rewardData.RewardType.ToString();
            }
        }
    }
}
