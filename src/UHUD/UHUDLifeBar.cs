using UnityEngine;

namespace UHUD
{
    /// <summary>
    /// 血条层：角色的血条挂在这里；英雄阵亡时整层变暗，重新开局时 RemoveDark 恢复。
    /// </summary>
    public class UHUDLifeBar : MonoSingleton<UHUDLifeBar>
    {
        private bool dark;

        public void RemoveDark()
        {
            dark = false;
        }
    }
}
