using IxdeZo.Data;
using IxdeZo.Tests.Account;
using LitJson;

namespace IxdeZo.Tests.Modes
{
    /// <summary>A fresh program run with a new hero, created through the hero window.</summary>
    static class ModesGame
    {
        const string Create = "UIRoot/CreateHeroWindow/createPanel/";

        /// <summary>The persistent folder of the last NewHero run.</summary>
        public static string Folder;

        public static HeroInfo NewHero(HeroType type, string name)
        {
            Folder = AccountGame.NewFolder();
            AccountGame.Start(Folder);
            AccountGame.Login();
            AccountGame.Tap(Create + "btn_" + type);
            UnityEngine.Player.Type(Create + "inputName", name);
            AccountGame.Tap(Create + "btn_create");
            AccountGame.Until(() => User.Me.CurHero != null && User.Me.CurHero.UserHeroName == name);
            return User.Me.CurHero;
        }

        /// <summary>
        /// A second run of the program on the same folder; the first hero of the list is played.
        /// beforeSelect runs once the hero list shows; without the local save the hero comes back from
        /// the server's copy.
        /// </summary>
        public static HeroInfo Restart(System.Action beforeSelect = null, bool withoutLocalSave = false)
        {
            if (withoutLocalSave)
            {
                System.IO.File.Delete(System.IO.Path.Combine(Folder, "PlayerPrefs.json"));
            }
            AccountGame.Start(Folder);
            AccountGame.Login();
            if (beforeSelect != null)
            {
                beforeSelect();
            }
            AccountGame.Tap("UIRoot/CreateHeroWindow/heroList/slot_1");
            AccountGame.Until(() => User.Me.CurHero != null);
            return User.Me.CurHero;
        }

        /// <summary>The server's record of a hero.</summary>
        public static JsonData Record(string heroUUID)
        {
            return AccountGame.World.Heroes[heroUUID];
        }

        /// <summary>The server's copy of one save section of the played hero.</summary>
        public static JsonData ServerCopy(string section)
        {
            return Record(User.Me.CurHero.HeroUUID)["recovery"][section];
        }
    }
}
