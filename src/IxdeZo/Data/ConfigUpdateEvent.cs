namespace IxdeZo.Data
{
    /// <summary>
    /// 配置（数据包 localdata）更新状态的事件源。AssetBundleManager 依次发出 "StartCheck"、
    /// "NeedUpdate"/"NoUpdate"、"Updating"（value 为 0–1 的 float 进度）和 "FinishUpdating"，
    /// UpdateConfigWindowUI 据此刷新进度条。
    /// </summary>
    public class ConfigUpdateEvent : Singleton<ConfigUpdateEvent>
    {
        public delegate void UpdateStateChangeHandler(string eName, object value);

        public event UpdateStateChangeHandler OnUpdateStateChange;

        public void InvokeUpdateStateChange(string eName, object value)
        {
            if (OnUpdateStateChange != null)
            {
                OnUpdateStateChange(eName, value);
            }
        }
    }
}
