using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 等待 SDK 回应时的等待提示：SetActive(true) 显示，SetActive(false) 隐藏。
    /// </summary>
    public class CommonWaiting : MonoSingleton<CommonWaiting>
    {
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }
    }
}
