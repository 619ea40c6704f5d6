namespace IxdeZo.Data
{
    /// <summary>
    /// 天赋类型, parsed from GeniusData.NameType; only the kinds the code checks are listed.
    /// </summary>
    public enum GeniusType
    {
        MagicGuardConvert,
        PhysicalDefenceConvert,
        MasterCollect,
        Plunder
    }
}
