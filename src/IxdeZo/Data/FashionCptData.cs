namespace IxdeZo.Data
{
    /// <summary>
    /// The fashion pieces a model wears, as the position ids FashionCpt.SetFashion shows; 0 is
    /// the default piece. bodyID is the hero's upgrade level.
    /// </summary>
    public class FashionCptData
    {
        public int bodyID;
        public int helmetID;
        public int maskID;
        public int bracerID;
        public int weaponID;
        public int beltID;
        public int wingID;
    }
}
