using System;

namespace FensaVel.Guider
{
    /// <summary>
    /// 新手引导存储数据, sent as a list to the server ("guiderData"); no field is read outside
    /// GuiderManager.
    /// </summary>
    [Serializable]
    public class GuiderSaveData
    {
        /// <summary>
        /// GuiderTag 的成员名
        /// </summary>
        public string Tag;

        public bool IsFinished;
    }
}
