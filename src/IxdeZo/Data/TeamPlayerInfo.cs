using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// 组队秘境的队友: the friend who fights beside the hero in a secret realm, rebuilt from the
    /// "chooseTeammate" reply. The reply carries the same full hero data as an arena opponent, so it
    /// is read the same way; unlike an opponent, the teammate stands on the player's side as a hero.
    /// </summary>
    public class TeamPlayerInfo : InvadeHeroInfo
    {
        public TeamPlayerInfo(HeroInfo baseHero)
            : base(baseHero)
        {
        }

        public void RefreshTeamData(JsonData data)
        {
            RefreshPVPData(data);
        }

        public override string RoleName
        {
            get { return "Hero_" + HeroType.ToString(); }
        }

        public override RoleTypeEnum RoleType
        {
            get { return RoleTypeEnum.Player; }
        }
    }
}
