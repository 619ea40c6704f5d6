using IxdeZo.AB;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.GameStart
{
    [Collection("Player")]
    public class AssetAccessTests
    {
        // J61: the game reads its text assets from bundle "localdata" and its views from Resources.
        [Fact]
        public void BundleAndResourcesServeTheGame()
        {
            StartSession.EnsureLoginWindow();

            AssetBundle bundle = Singleton<AssetBundleManager>.Instance.AssetBundleData;
            Assert.Contains("GM", bundle.LoadAsset<TextAsset>("ForbiddenNamesInfo").text);
            Assert.NotNull(bundle.LoadAsset<TextAsset>("Main"));
            Assert.NotNull(bundle.LoadAsset<TextAsset>("UIWindowDataList"));
            Assert.NotNull(Resources.Load("NewResource/UIWindowPrefab/WarnMessagePopup"));
            Assert.NotNull(IxdeZo.Config.Instance.gameObject);
        }
    }
}
