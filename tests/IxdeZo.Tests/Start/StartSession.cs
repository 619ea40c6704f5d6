using System;
using System.Collections.Generic;
using System.IO;
using IxdeZo.Tests.Account;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.GameStart
{
    /// <summary>
    /// The program's start as a player sees it, in-process: a fresh run (no objects, no game statics, a
    /// new persistentDataPath, see AccountGame.NewRun), the first scene, and frames until the login
    /// window shows.
    /// </summary>
    internal static class StartSession
    {
        /// <summary>"Exception:" lines the last start wrote to the log.</summary>
        public static readonly List<string> BootErrors = new List<string>();

        public static GameObject LoginWindow
        {
            get
            {
                GameObject login = Player.Find("UIRoot/LoginWindow");
                return login != null && login.activeInHierarchy ? login : null;
            }
        }

        /// <summary>A new run up to the login window (every test starts its own: none goes on from another's screen).</summary>
        public static void EnsureLoginWindow()
        {
            AccountGame.NewRun(AccountGame.NewFolder());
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
    }
}
