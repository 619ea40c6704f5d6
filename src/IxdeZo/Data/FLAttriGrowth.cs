/*
 * Holds a hero class's per-level growth of the six primary attributes, copied field by field from
 * a HeroData row when it is built.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 职业每级的一级属性成长（来自职业表 HeroData）
    /// </summary>
    public class FLAttriGrowth
    {
        public float StrGrowth;
        public float AgiGrowth;
        public float IntGrowth;
        public float SpiGrowth;
        public float StaGrowth;
        public float LuckGrowth;

        /// <summary>
        /// The float values are copied once, so later changes to the HeroData row are not seen
        /// here.
        /// </summary>
        public FLAttriGrowth(HeroData data)
        {
            StrGrowth = data.StrGrowth;
            AgiGrowth = data.AgiGrowth;
            IntGrowth = data.IntGrowth;
            SpiGrowth = data.SpiGrowth;
            StaGrowth = data.StaGrowth;
            LuckGrowth = data.LuckGrowth;
        }
    }
}
