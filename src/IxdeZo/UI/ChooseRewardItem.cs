/*
 * Displays one selectable reward in a choose-reward list and reports when it is picked. RefreshUI
 * stores the list index and the reward, then fills the icon, the name and an "x"+amount label. A
 * click calls ChooseCallBack with that index and only then turns on this item's own choose mark,
 * so a callback that resets every item cannot clear this one. Awake must run before RefreshUI,
 * because both RefreshUI and the handlers use the children it finds.
 */
using System;
using UnityEngine;
using IxdeZo.Data;
using FensaVel.UI;

namespace IxdeZo.UI
{
    /// <summary>
    /// 可选宝箱界面（ChooseRewardPopup）中的一个奖励：图标、名称、数量和选中标记。
    /// 点击时先回调 ChooseCallBack(序号)（界面会重置所有选项），再显示自己的选中标记。
    /// </summary>
    public class ChooseRewardItem : MonoBehaviour
    {
        /// <summary>
        /// 选中时的回调，参数为本项的序号
        /// </summary>
        public Action<int> ChooseCallBack;

        /// <summary>
        /// 本项显示的奖励
        /// </summary>
        public CommonRewardData currentReward;

        /// <summary>
        /// This is the index given by RefreshUI and passed back through ChooseCallBack. It stays 0
        /// until RefreshUI runs.
        /// </summary>
        private int id;

        private UISprite icon;

        private UILabel label_name;

        private UILabel label_num;

        private GameObject choose;

        void Awake()
        {
            icon = MMUIHelper.FindDeepChild<UISprite>(gameObject, "icon");
            label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
            label_num = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_num");
            // The result is dereferenced directly here, so the object must contain a "choose"
            // child.
            choose = MMUIHelper.FindDeepChild(gameObject, "choose").gameObject;
            UIEventListener.Get(gameObject).onClick = OnChoose;
        }

        public void RefreshUI(int id, CommonRewardData reward)
        {
            this.id = id;
            currentReward = reward;
            icon.spriteName = GetRewardSpriteName(reward);
            label_name.text = GetRewardName(reward);
            // A reward with Value 5 shows "x5".
            label_num.text = "x" + reward.Value.ToString();
        }

        /// <summary>
        /// 取消选中
        /// </summary>
        public void ResetUI()
        {
            choose.SetActive(false);
        }

        void OnChoose(GameObject go)
        {
            if (ChooseCallBack != null)
            {
                ChooseCallBack(id);
            }
            choose.SetActive(true);
        }

        /// <summary>
        /// An item uses its own sprite. A genius and a genius fragment share "tf_"+Id, so Id 12
        /// gives "tf_12". A jewel uses "jewel_"+Id, and every other type gets the common sprite for
        /// its reward type.
        /// </summary>
        static string GetRewardSpriteName(CommonRewardData reward)
        {
            switch (reward.RewardType)
            {
                case CommonRewardType.Item:
                    return ItemUIUtil.GetItemSpriteName(reward.Item);
                case CommonRewardType.Genius:
                case CommonRewardType.GeniusFrag:
                    return "tf_" + reward.Genius.Id.ToString();
                case CommonRewardType.Jewel:
                    return "jewel_" + reward.jewel.Id.ToString();
                default:
                    return CommonUIUtil.GetCommonSpriteName(reward.RewardType);
            }
        }

        /// <summary>
        /// Typed rewards take the name from their own data object. Any other type uses its enum
        /// name in lower case as the Localization key.
        /// </summary>
        static string GetRewardName(CommonRewardData reward)
        {
            switch (reward.RewardType)
            {
                case CommonRewardType.Item:
                    return reward.Item.Name;
                case CommonRewardType.Genius:
                case CommonRewardType.GeniusFrag:
                    return reward.Genius.Name;
                case CommonRewardType.Jewel:
                    return reward.jewel.Name;
                case CommonRewardType.Pet:
                case CommonRewardType.PetFrag:
                    return reward.pet.PetName;
                case CommonRewardType.Equip:
                    return reward.Equip.Name;
                case CommonRewardType.Fashion:
                    return reward.fashion.FaName;
                default:
                    return Localization.Get(reward.RewardType.ToString().ToLower());
            }
        }
    }
}
