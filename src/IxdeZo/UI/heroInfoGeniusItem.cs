/*
 * Shows one genius slot with an icon, a name and a tier label, and hides all three when given
 * null.
 */
using UnityEngine;
using FensaVel.UI;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    /// <summary>
    /// 玩家信息弹窗里的一个天赋格子（预制体 commonInfoGenius）：图标 "tf_" + 天赋Id、名字和阶数。
    /// 子物体按名字查找："tIcon"、"nameLabel"、"lvlLabel"。
    /// </summary>
    public class heroInfoGeniusItem : MonoBehaviour
    {
        UISprite geniusIcon;
        UILabel nameLabel;
        UILabel lvlLabel;

        /// <summary>
        /// 格子由 Instantiate 生成后立刻调用，所以子物体在这里查找而不是等 Start。
        /// 空天赋（null）时隐藏名字和阶数。
        /// </summary>
        public void RefreshUI(GeniusInfo genius)
        {
            // Only the icon is tested, so all three lookups happen together on the first call. All
            // three children must exist, because they are dereferenced below.
            if (geniusIcon == null)
            {
                geniusIcon = gameObject.FindDeepChild<UISprite>("tIcon");
                nameLabel = gameObject.FindDeepChild<UILabel>("nameLabel");
                lvlLabel = gameObject.FindDeepChild<UILabel>("lvlLabel");
            }

            bool hasGenius = genius != null;
            nameLabel.gameObject.SetActive(hasGenius);
            lvlLabel.gameObject.SetActive(hasGenius);
            // The icon is hidden for null too, which leaves an empty slot.
            geniusIcon.gameObject.SetActive(hasGenius);
            if (!hasGenius)
            {
                return;
            }
            geniusIcon.spriteName = "tf_" + genius.Id.ToString();
            nameLabel.text = genius.Name;
            // The tier text is the level plus "阶", so level 3 gives "3阶".
            lvlLabel.text = genius.CurrentLevel.ToString() + "阶";
        }
    }
}
