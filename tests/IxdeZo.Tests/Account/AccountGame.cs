using System;
using System.IO;
using System.Reflection;
using GameServer;
using IxdeZo;
using UnityEngine;

namespace IxdeZo.Tests.Account
{
    /// <summary>
    /// Runs the program as a player would, in-process: a fresh game (no objects, no game statics) on a
    /// persistent folder, frames until a condition holds, taps. The game server stand-in keeps its
    /// state in that folder, so a second Start on the same folder is a second run of the program.
    /// </summary>
    static class AccountGame
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ixdezo-account-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Starts the program on that persistent folder with the scene's SDK settings (by default no
        /// channel SDK: the quick login uses the device id) and runs it until the login window shows.
        /// </summary>
        public static void Start(string persistent, string androidSdk = "None", string iosSdk = null)
        {
            NewRun(persistent);
            Player.AndroidSdk = androidSdk;
            Player.IOSSdk = iosSdk;
            Player.Boot();
            Until(() => Active("UIRoot/LoginWindow"));
        }

        /// <summary>
        /// Login with the quick-login button (a guest who has logged in before is offered account
        /// binding first: declined); runs until the hero window shows.
        /// </summary>
        public static void Login()
        {
            Tap("UIRoot/LoginWindow/LoginPanel/btn_quickLogin");
            if (Active("UIRoot/NormalMessagePopup"))
            {
                Tap("UIRoot/NormalMessagePopup/btn_no");
            }
            Until(() => Active("UIRoot/CreateHeroWindow"));
        }

        /// <summary>Runs frames until the condition holds (at most 20 s of game time).</summary>
        public static void Until(Func<bool> condition)
        {
            for (int i = 0; i < 600 && !condition(); i++)
            {
                Player.RunFrames(1);
            }
            if (!condition())
            {
                throw new Exception("condition not reached; screen:\n" + Player.Show());
            }
        }

        public static void Tap(string path)
        {
            if (!Player.Tap(path))
            {
                throw new Exception("cannot tap " + path + "; screen:\n" + Player.Show());
            }
            Player.RunFrames(1);
        }

        public static bool Active(string path)
        {
            GameObject go = Player.Find(path);
            return go != null && go.activeInHierarchy;
        }

        public static string Text(string path)
        {
            return Player.Find(path).GetComponent<UILabel>().text;
        }

        public static GameWorld World
        {
            get { return GameServerHost.World; }
        }

        /// <summary>
        /// A new run of the program on that persistent folder, before its first scene: no objects, no game
        /// statics, and the engine's random stream from the same seed, so what a test sees does not depend
        /// on the tests that ran before it (the fight's crits, dodges and waves draw from that stream).
        /// </summary>
        public static void NewRun(string persistent)
        {
            Player.Reset();
            ForgetGameStatics();
            UnityEngine.Random.InitState(0);
            Player.PersistentFolder = persistent;
        }

        /// <summary>The game keeps its managers in statics, as one program run does; a new run starts without them.</summary>
        static void ForgetGameStatics()
        {
            foreach (Type type in typeof(User).Assembly.GetTypes())
            {
                for (Type t = type.BaseType; t != null; t = t.BaseType)
                {
                    if (t.IsGenericType && !t.ContainsGenericParameters)
                    {
                        Type generic = t.GetGenericTypeDefinition();
                        if (generic == typeof(Singleton<>) || generic == typeof(MonoSingleton<>))
                        {
                            t.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                        }
                        else if (generic == typeof(FensaVel.SerializeSingleton<>))
                        {
                            t.GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                        }
                    }
                }
            }
            User.Me = new User();
            MMSDKBrige.SDKUserName = string.Empty;
            MMSDKBrige.LoginType = MMSDKBrige.SDKLoginType.Guest;
            IxdeZo.UI.LoginWindowUI.IsBinding = false;
        }
    }
}
