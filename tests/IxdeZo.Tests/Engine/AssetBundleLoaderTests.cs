using System;
using System.IO;
using IxdeZo.AB;
using IxdeZo.Data;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.Engine
{
    /// <summary>
    /// The game's AssetBundleLoader, a MonoBehaviour of the first commit, run by the engine stand-in's
    /// frames: its download coroutine reports its state, hands the data on and removes its object.
    /// </summary>
    public class AssetBundleLoaderTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ixdezo-loader-" + Guid.NewGuid().ToString("N"));

        public AssetBundleLoaderTests()
        {
            Player.Reset();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Player.Reset();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LoadRunsInACoroutineAndDestroysItsObject()
        {
            string file = Path.Combine(folder, "localdata");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            string state = null;
            ConfigUpdateEvent.UpdateStateChangeHandler onState = (name, value) => state = name;
            ConfigUpdateEvent.Instance.OnUpdateStateChange += onState;
            byte[] loaded = null;
            bool failed = false;

            GameObject found = new GameObject("loader");
            found.AddComponent<AssetBundleLoader>().Load("file://" + file, "LoadLocalData", www => loaded = www.bytes, () => failed = true);
            GameObject missing = new GameObject("loader");
            missing.AddComponent<AssetBundleLoader>().Load("file://" + file + ".none", "LoadLocalData", www => loaded = null, () => failed = true);
            Player.RunFrames(2);
            ConfigUpdateEvent.Instance.OnUpdateStateChange -= onState;

            Assert.Equal(new byte[] { 1, 2, 3 }, loaded);
            Assert.True(failed);
            Assert.Equal("LoadLocalData", state);
            Assert.True(found == null);
            Assert.True(missing == null);
        }
    }
}
