using UnityEngine;

namespace UHUD
{
    /// <summary>
    /// 一个角色头顶的血条（RoleCpt.SetLifeBar 的参数；这一版不画血条）。
    /// </summary>
    public class ULifeBar : MonoBehaviour
    {
    }
}
