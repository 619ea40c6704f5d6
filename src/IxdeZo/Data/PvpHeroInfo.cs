namespace IxdeZo.Data
{
    /// <summary>
    /// 竞技场对手: the opponent chosen in the arena, rebuilt from the "chooseOpponent" reply. It is
    /// read from the same full hero data as an invasion target and fights the same way (an enemy
    /// with its guild bonuses), so it takes InvadeHeroInfo's reading and attributes.
    /// </summary>
    public class PvpHeroInfo : InvadeHeroInfo
    {
        public PvpHeroInfo(HeroInfo baseHero)
            : base(baseHero)
        {
        }
    }
}
