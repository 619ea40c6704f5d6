using UnityEngine;

namespace IxdeZo.Stage
{
    /// <summary>
    /// 主场景加载开始时登录的一个外部服务（原用途看不出来）。这一版没有这个服务，只记下登录过。
    /// </summary>
    public class KTManager : MonoSingleton<KTManager>
    {
        private bool loggedIn;

        public void Login()
        {
            loggedIn = true;
        }
    }
}
