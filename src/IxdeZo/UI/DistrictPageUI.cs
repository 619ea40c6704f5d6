/*
 * Rebuilds the server list each time Refresh runs. It hides the item template, empties the grid,
 * then clones one entry per district that shows the id, name and state, and wires each click to
 * select that district. The close button only hides the page and does not destroy it.
 */
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 登录界面的选服页：每个区服一项（区号、名称、状态），点击后切换到该区服。
    /// 子节点：item（模板，隐藏）、grid（列表）、btn_close。
    /// </summary>
    public class DistrictPageUI : MonoBehaviour
    {
        public void Refresh()
        {
            GameObject template = MMUIHelper.FindDeepChild(gameObject, "item").gameObject;
            Transform grid = MMUIHelper.FindDeepChild(gameObject, "grid");
            GameObject btnClose = MMUIHelper.FindDeepChild(gameObject, "btn_close").gameObject;
            UIEventListener.Get(btnClose).onClick = (GameObject btn) => { gameObject.SetActive(false); };

            template.SetActive(false);
            // The grid is emptied first, so calling Refresh again does not duplicate entries.
            MMUIHelper.DestroyAllChildren(grid);
            foreach (DistrictInfo district in DistrictManager.DistrictList)
            {
                // This per-iteration copy gives each click lambda its own district.
                DistrictInfo info = district;
                GameObject item = (GameObject)Object.Instantiate(template);
                item.name = "district_" + info.DisId;
                item.transform.SetParent(grid);
                item.SetActive(true);
                // The label shows the id, "区", two spaces and the name, so district 3 named X
                // shows "3区  X".
                MMUIHelper.FindDeepChild<UILabel>(item, "label_disName").text = info.DisId + "区  " + info.DisName;
                MMUIHelper.FindDeepChild<UISprite>(item, "state").spriteName = CommonUIUtil.GetDistrictStateSN(info.DisState);
                MMUIHelper.FindDeepChild<UILabel>(item, "label_state").text = CommonUIUtil.GetDistrictStateDes(info.DisState);
                UIEventListener.Get(item).onClick = (GameObject btn) => { DistrictManager.SelectDistrict(info); };
            }
        }
    }
}
