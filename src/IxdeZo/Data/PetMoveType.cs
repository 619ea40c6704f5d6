namespace IxdeZo.Data
{
    /// <summary>
    /// How a pet moves beside the hero.
    /// </summary>
    public enum PetMoveType
    {
        Walk,
        Fly
    }
}
