/*
 * A scene singleton whose Login method has an empty body and returns at once.
 */
using UnityEngine;

namespace IxdeZo.Stage
{
    /// <summary>
    /// 主场景加载开始时登录的一个外部服务（原用途看不出来）。这一版没有这个服务，Login 不做事。
    /// </summary>
    public class KTManager : MonoSingleton<KTManager>
    {
        public void Login()
        {
        }
    }
}
