using System;

namespace FensaVel.UI
{
    /// <summary>
    /// 窗口配置表（LocalData.UIWindowDataList）的一行，MMUIManager.InitLocalData 用它建窗口表。
    /// </summary>
    [Serializable]
    public class UIWindowData
    {
        // 窗口唯一标识名
        public string KeyName;

        // 父窗口标识名，"UIRoot" 表示顶层窗口
        public string ParKeyName;

        // 资源名（NewResource/UIWindowPrefab/ 下）
        public string AssetName;

        // 窗口对象名
        public string ObjName;

        // 窗口根对象路径
        public string RootPath;

        // UIModuleEnum 的成员名
        public string UIModule;

        // UIWindowType 的成员名
        public string WindowType;

        // 是否可以使用退格关闭
        public bool EnableSpaceClose;

        // 是否自动加载
        public bool IsAutoLoad;
    }
}
