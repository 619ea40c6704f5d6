using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 商店折扣表的一行；按 Weight 随机抽取，DiscountNum 是价格乘数(0.8 = 八折)。
    /// </summary>
    [Serializable]
    public class DisCountRandomClass : RandomObject
    {
        public float DiscountNum;

        public string DiscountLabel;
    }
}
