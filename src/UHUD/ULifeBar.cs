using UnityEngine;

namespace UHUD
{
    /// <summary>
    /// 一个角色头顶的血条（RoleCpt.SetLifeBar 绑定）。
    /// </summary>
    public class ULifeBar : MonoBehaviour
    {
    }
}
