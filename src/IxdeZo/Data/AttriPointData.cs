using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 二级属性和它对应的 Point 值；SLAttriName 是 SLAttri 的成员名。
    /// </summary>
    [Serializable]
    public class AttriPointData
    {
        public string SLAttriName;

        public float Point;
    }
}
