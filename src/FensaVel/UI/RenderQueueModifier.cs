/*
 * Holds only settings: the widget to follow and which side of it the effect draws on.
 */
using UnityEngine;

namespace FensaVel.UI
{
    /// <summary>
    /// 让特效的渲染顺序跟随某个 NGUI 控件：画在它前面（FRONT）或后面（BACK）。
    /// </summary>
    public class RenderQueueModifier : MonoBehaviour
    {
        public enum RenderType
        {
            FRONT,
            BACK
        }

        public UIWidget m_target;

        public RenderType m_type = RenderType.FRONT;
    }
}
