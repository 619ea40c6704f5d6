namespace IxdeZo.DataInterface
{
    /// <summary>
    /// Marks genius (talent) data a role carries; no member is read through it.
    /// </summary>
    public interface IGeniusData
    {
    }
}
