namespace IxdeZo.Data
{
    /// <summary>
    /// 英雄职业（顺序同 Lua 绑定；模型名为 "Hero_" + 数值）。
    /// </summary>
    public enum HeroType
    {
        Knight,
        Warrior,
        Archer,
        Mage
    }
}
