using IxdeZo.Data;
using LitJson;
using IxdeZo.Tests.Account;
using static IxdeZo.Tests.Account.AccountGame;

namespace IxdeZo.Tests.HeroBuild
{
    /// <summary>A fresh program run with a new hero of that class, created through the hero window.</summary>
    static class HeroGame
    {
        const string Create = "UIRoot/CreateHeroWindow/createPanel/";

        /// <summary>The persistent folder of the last NewHero run.</summary>
        public static string Folder;

        public static HeroInfo NewHero(HeroType type, string name)
        {
            Folder = NewFolder();
            AccountGame.Start(Folder);
            Login();
            Tap(Create + "btn_" + type);
            UnityEngine.Player.Type(Create + "inputName", name);
            Tap(Create + "btn_create");
            // The new hero's data is saved last (SaveAllData), the jewels near the end.
            Until(() => User.Me.CurHero != null && User.Me.CurHero.UserHeroName == name
                && AccountGame.World.Heroes[User.Me.CurHero.HeroUUID]["recovery"].ContainsKey("heroJewelData"));
            return User.Me.CurHero;
        }

        /// <summary>A second run of the program on the same folder; the first hero of the list is played.</summary>
        public static HeroInfo Restart()
        {
            AccountGame.Start(Folder);
            Tap("UIRoot/LoginWindow/LoginPanel/btn_quickLogin");
            // A guest who comes back is asked to bind the account: not now.
            Until(() => Active("UIRoot/NormalMessagePopup/btn_no") || Active("UIRoot/CreateHeroWindow"));
            if (Active("UIRoot/NormalMessagePopup/btn_no"))
            {
                Tap("UIRoot/NormalMessagePopup/btn_no");
            }
            Until(() => Active("UIRoot/CreateHeroWindow"));
            Tap("UIRoot/CreateHeroWindow/heroList/slot_1");
            Until(() => User.Me.CurHero != null);
            return User.Me.CurHero;
        }

        /// <summary>The server's copy of one save section of the current hero.</summary>
        public static JsonData ServerCopy(string section)
        {
            return AccountGame.World.Heroes[User.Me.CurHero.HeroUUID]["recovery"][section];
        }
    }
}
