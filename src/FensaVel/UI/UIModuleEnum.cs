namespace FensaVel.UI
{
    /// <summary>
    /// 窗口所属模块（UIWindowData.UIModule 的值）。代码里不按模块区分窗口，表里只用 Common。
    /// </summary>
    public enum UIModuleEnum
    {
        Common
    }
}
