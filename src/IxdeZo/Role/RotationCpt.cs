/*
 * Each frame turns this object about the vertical axis toward the horizontal part of Velocity,
 * which a movement component writes; disabling resets Velocity to zero.
 */
using UnityEngine;

namespace IxdeZo.Role
{
    /// <summary>
    /// 朝向组件：移动组件每帧写入 Velocity，本组件让角色在水平面上转向这个方向。
    /// </summary>
    public class RotationCpt : MonoBehaviour
    {
        public Vector3 Velocity { get; set; }

        void Update()
        {
            Face(transform, Velocity);
        }

        void OnDisable()
        {
            Velocity = Vector3.zero;
        }

        /// <summary>让 t 在水平面上朝向 dir（忽略高度；方向为零时不转）</summary>
        internal static void Face(Transform t, Vector3 dir)
        {
            dir.y = 0f;
            if (dir.sqrMagnitude < 1e-6f)
            {
                return;
            }
            // Yaw is measured from +Z toward +X: dir (1,0,0) gives 90 degrees.
            float yaw = (float)(System.Math.Atan2(dir.x, dir.z) * 180.0 / System.Math.PI);
            t.eulerAngles = new Vector3(0f, yaw, 0f);
        }
    }
}
