/*
 * Relays main-scene loading progress, a value and a label, to every subscriber of a single event.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 主场景加载进度的事件源：GameManager.StartLoadMainScene 把 StageShell.Initialize 报告的
    /// 0–1 进度转发出去，LoadingPopupUI 显示。
    /// </summary>
    public class LoadProgressEvent : Singleton<LoadProgressEvent>
    {
        public delegate void LoadProgressHandler(float progress, string loadName);

        public event LoadProgressHandler OnLoadProgress;

        public void InvokeLoadProgress(float progress, string loadName)
        {
            // With no subscribers the event is null, and invoking it would throw, so the call is
            // skipped.
            if (OnLoadProgress != null)
            {
                OnLoadProgress(progress, loadName);
            }
        }
    }
}
