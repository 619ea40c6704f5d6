using UnityEngine;

namespace UHUD
{
    /// <summary>
    /// 血条层：角色的血条挂在这里；重新开局时 RemoveDark 取消变暗。这一版不画血条，RemoveDark 不做事。
    /// </summary>
    public class UHUDLifeBar : MonoSingleton<UHUDLifeBar>
    {
        public void RemoveDark()
        {
        }
    }
}
