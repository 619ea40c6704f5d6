using System;
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using LitJson;

namespace IxdeZo.Tests
{
    /// <summary>
    /// A fresh program run with a new hero in play, created through the hero window, and a second run on
    /// the same folder; the server's copy of the hero. Shared by the area tests.
    /// </summary>
    static class HeroGame
    {
        const string Create = "UIRoot/CreateHeroWindow/createPanel/";

        /// <summary>The persistent folder of the last NewHero run.</summary>
        public static string Folder;

        /// <summary>
        /// Starts a new run, logs in and creates a hero of that class (beforeCreate runs on the hero
        /// window); returns once the new hero's saves have reached the server (the jewels are saved last).
        /// </summary>
        public static HeroInfo NewHero(string name, HeroType type = HeroType.Warrior, Action beforeCreate = null)
        {
            Folder = AccountGame.NewFolder();
            AccountGame.Start(Folder);
            AccountGame.Login();
            if (beforeCreate != null)
            {
                beforeCreate();
            }
            AccountGame.Tap(Create + "btn_" + type);
            UnityEngine.Player.Type(Create + "inputName", name);
            AccountGame.Tap(Create + "btn_create");
            AccountGame.Until(() => User.Me.CurHero != null && User.Me.CurHero.UserHeroName == name
                && AccountGame.World.Heroes[User.Me.CurHero.HeroUUID]["recovery"].ContainsKey("heroJewelData"));
            return User.Me.CurHero;
        }

        /// <summary>
        /// A second run of the program on the same folder; the first hero of the list is played.
        /// beforeSelect runs once the hero list shows; without the local save the hero comes back from
        /// the server's copy.
        /// </summary>
        public static HeroInfo Restart(Action beforeSelect = null, bool withoutLocalSave = false)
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

        /// <summary>The server's copy of one save section of the played hero (null before its first save).</summary>
        public static JsonData ServerCopy(string section)
        {
            JsonData recovery = Record(User.Me.CurHero.HeroUUID)["recovery"];
            return recovery.ContainsKey(section) ? recovery[section] : null;
        }
    }
}
