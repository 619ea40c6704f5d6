namespace IxdeZo.Data
{
    /// <summary>
    /// 伙伴获得途径 (PetData, comma separated).
    /// </summary>
    public enum PetSourceType
    {
        PetDrawing,
        Secret
    }
}
