using System.Collections;

namespace IxdeZo.Data
{
    /// <summary>
    /// MessageManager 事件的处理函数：事件名和参数表(oldValue/newValue)。
    /// </summary>
    public delegate void MessageDelegate(string key, Hashtable hash);
}
