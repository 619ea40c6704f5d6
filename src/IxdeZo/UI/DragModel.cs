using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 拖动旋转模型：挂在模型背景（带碰撞体）上，玩家水平拖动时绕 Y 轴旋转 DragedModel。
    /// 拖动来自 NGUI 的 OnDrag 消息；这里的触屏替身只有点击，没有拖动，所以只记下被拖动的模型。
    /// </summary>
    public class DragModel : MonoBehaviour
    {
        /// <summary>
        /// 被旋转的模型，未设置时拖动无效。
        /// </summary>
        public GameObject DragedModel;
    }
}
