/*
 * Builds an item's atlas sprite names from its ItemInfo: the icon name from the item table, with a
 * fallback based on its ID, and a quality frame chosen by the color's number.
 */
using IxdeZo.Data;

namespace IxdeZo.UI
{
    /// <summary>
    /// 道具的显示：图标与品质框的精灵名
    /// </summary>
    public static class ItemUIUtil
    {
        /// <summary>
        /// 道具在图集中的名字（道具表的 ItemIconName）
        /// </summary>
        public static string GetItemName(ItemInfo item)
        {
            return item.ItemIconName;
        }

        /// <summary>
        /// 道具图标的精灵名；道具表没有填图标时用 "item_" + 道具ID
        /// </summary>
        public static string GetItemSpriteName(ItemInfo item)
        {
            // Both a null and an empty icon name take the fallback.
            if (string.IsNullOrEmpty(item.ItemIconName))
            {
                return "item_" + item.ID.ToString();
            }
            return GetItemName(item);
        }

        /// <summary>
        /// 品质框的精灵名，按道具颜色：颜色 2 得到 "itemFrame_2"
        /// </summary>
        public static string GetItemFrameSpriteName(ItemInfo item)
        {
            // Casting to int makes the frame follow the enum's number, not its name.
            return "itemFrame_" + ((int)item.ItemColor).ToString();
        }
    }
}
