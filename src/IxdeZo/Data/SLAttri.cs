namespace IxdeZo.Data
{
    /// <summary>
    /// 二级属性, one name per field of SLAttribute, in the same order.
    /// </summary>
    public enum SLAttri
    {
        HP,
        PhyAttack,
        MagAttack,
        Critical,
        Armour,
        MagicRes,
        Dodge,
        Hit,
        Tenacity,
        Arp,
        Mgp,
        AttackSpeed
    }
}
