using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.GameStart
{
    /// <summary>
    /// The program's start as a player sees it, in-process: when the login window is not on screen,
    /// a fresh run (no objects, no game singletons, a new persistentDataPath), the first scene, and
    /// frames until the login window shows. Tests that find it on screen go on from there.
    /// </summary>
    internal static class StartSession
    {
        /// <summary>"Exception:" lines the last start wrote to the log.</summary>
        public static readonly List<string> BootErrors = new List<string>();

        public static string NewTempFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ixdezo-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static GameObject LoginWindow
        {
            get
            {
                GameObject login = Player.Find("UIRoot/LoginWindow");
                return login != null && login.activeInHierarchy ? login : null;
            }
        }

        public static void EnsureLoginWindow()
        {
            if (LoginWindow != null)
            {
                return;
            }
            Player.Reset();
            ForgetGameSingletons();
            Player.PersistentFolder = NewTempFolder();
            TextWriter error = Console.Error;
            var log = new StringWriter();
            Console.SetError(log);
            try
            {
                Player.Boot();
                for (int i = 0; i < 300 && LoginWindow == null; i++)
                {
                    Player.RunFrames(1);
                }
            }
            finally
            {
                Console.SetError(error);
                error.Write(log.ToString());
            }
            BootErrors.Clear();
            foreach (string line in log.ToString().Split('\n'))
            {
                if (line.StartsWith("Exception:"))
                {
                    BootErrors.Add(line);
                }
            }
            Assert.NotNull(LoginWindow);
        }

        // One program run holds its managers in singletons; a new run starts without them.
        private static void ForgetGameSingletons()
        {
            foreach (Type type in typeof(LocalData).Assembly.GetTypes())
            {
                for (Type t = type.BaseType; t != null; t = t.BaseType)
                {
                    if (t.IsGenericType && !t.ContainsGenericParameters
                        && (t.GetGenericTypeDefinition() == typeof(Singleton<>) || t.GetGenericTypeDefinition() == typeof(MonoSingleton<>)))
                    {
                        t.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                    }
                }
            }
        }
    }
}
