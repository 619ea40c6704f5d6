/*
 * Checks how the data bundle is updated at start, using three hosts in turn: one with a changed
 * "localdata" bundle and a manifest holding its SHA-256 hash, then the same manifest again, then
 * an empty host. States reported by ConfigUpdateEvent are collected as text so the test can assert
 * on their order. Player.BundleFolder sets where AssetBundleManager downloads from. The finally
 * block removes the listener and restores the shipped folder, so later tests in the "Player"
 * collection see the original host.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using IxdeZo.AB;
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.GameStart
{
    [Collection("Player")]
    public class DataBundleUpdateTests
    {
        // J02: no update; a newer bundle on the host is downloaded with progress; a host that never
        // answers gives NetworkWarning, whose retry checks again.
        [Fact]
        public void DataBundleIsCheckedAndDownloaded()
        {
            StartSession.EnsureLoginWindow();
            string shipped = Player.BundleFolder;
            var states = new List<string>();
            // Each state is stored as its name, plus a space and the number when the value is a
            // float. For example, a progress of 0.5 becomes "Updating 0.5", which the StartsWith
            // check below matches.
            ConfigUpdateEvent.UpdateStateChangeHandler record = (name, value) => states.Add(name + (value is float ? " " + (float)value : ""));
            ConfigUpdateEvent.Instance.OnUpdateStateChange += record;
            try
            {
                // A newer bundle on the host: its content differs, and so does the manifest hash.
                string newer = AccountGame.NewFolder();
                // Adding a Notice.txt entry to a copy of the shipped bundle changes its bytes, and
                // so its hash.
                File.Copy(Path.Combine(shipped, "localdata"), Path.Combine(newer, "localdata"));
                using (ZipArchive zip = ZipFile.Open(Path.Combine(newer, "localdata"), ZipArchiveMode.Update))
                {
                    using StreamWriter w = new StreamWriter(zip.CreateEntry("Notice.txt").Open());
                    w.Write("new data");
                }
                // The hash is taken after the zip block has closed the archive, so it covers the
                // final file the game will download.
                string hash = System.Convert.ToHexString(SHA256.HashData(File.ReadAllBytes(Path.Combine(newer, "localdata"))));
                // The manifest is a zip named "Android" holding one JSON entry that maps the
                // bundle name to its hex hash.
                using (ZipArchive manifest = ZipFile.Open(Path.Combine(newer, "Android"), ZipArchiveMode.Create))
                {
                    using StreamWriter w = new StreamWriter(manifest.CreateEntry("AssetBundleManifest.json").Open());
                    w.Write("{ \"localdata\": \"" + hash + "\" }");
                }
                Player.BundleFolder = newer;
                Singleton<AssetBundleManager>.Instance.UpdateAssetBundle();
                // One second of game time lets the check and the download run before the states
                // are read.
                Player.Wait(1);
                Assert.Contains("NeedUpdate", states);
                Assert.Contains(states, s => s.StartsWith("Updating "));
                // FinishUpdating must come last, after the NeedUpdate and progress states.
                Assert.Equal("FinishUpdating", states[states.Count - 1]);
                // The copy saved in persistentDataPath must match the host's bundle byte for byte.
                Assert.Equal(File.ReadAllBytes(Path.Combine(newer, "localdata")),
                    File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "localdata")));

                // The same manifest again: no update.
                states.Clear();
                Singleton<AssetBundleManager>.Instance.UpdateAssetBundle();
                Player.Wait(1);
                // With the manifest unchanged since the last download, the check ends in NoUpdate.
                Assert.Equal("NoUpdate", states[states.Count - 1]);

                // A host with nothing: four retries, then the warning; its retry checks again.
                Player.BundleFolder = AccountGame.NewFolder();
                Singleton<AssetBundleManager>.Instance.UpdateAssetBundle();
                Player.Wait(1);
                Assert.NotNull(Player.Find("UIRoot/NetworkWarning/btn_retry"));
                // The host is switched back before the retry, so the retry finds the
                // already-downloaded manifest and reports NoUpdate.
                Player.BundleFolder = newer;
                states.Clear();
                Player.Tap("UIRoot/NetworkWarning/btn_retry");
                Player.Wait(1);
                Assert.Equal("NoUpdate", states[states.Count - 1]);
                // The warning is only deactivated, so Find still returns it and activeSelf can be
                // read.
                Assert.False(Player.Find("UIRoot/NetworkWarning").activeSelf);
            }
            finally
            {
                ConfigUpdateEvent.Instance.OnUpdateStateChange -= record;
                Player.BundleFolder = shipped;
            }
        }
    }
}
