namespace IxdeZo.Data
{
    /// <summary>
    /// 伙伴辅助属性类型. PetAssistAttriInfo casts its AttriID to this, so the values are the
    /// ids of the assist attribute table (chosen here; no caller gives them).
    /// </summary>
    public enum PetAttriType
    {
        AddGold = 1,
        AddEquipRate = 2,
        AddExp = 3
    }
}
