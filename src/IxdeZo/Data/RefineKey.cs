/*
 * A dictionary key pairing an equipment position with the level band an attribute row applies to;
 * because it is a struct, two keys match when both field values match.
 */
using System;

namespace IxdeZo.Data
{
    public struct RefineKey
    {
        public RefineKey(EquipPos pos, int corresLevel)
        {
            this.Position = pos;
            this.CorresLevel = corresLevel;
        }

        public RefineKey(RefineAttriData rfData)
        {
            this.Position = (EquipPos)Enum.Parse(typeof(EquipPos), rfData.Position);
            this.CorresLevel = rfData.LimitLevel;
        }

        public EquipPos Position;

        public int CorresLevel;
    }
}
