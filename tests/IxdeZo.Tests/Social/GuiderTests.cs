using FensaVel.Guider;
using IxdeZo.Data;
using IxdeZo.Tests.Account;
using LitJson;
using Xunit;

namespace IxdeZo.Tests.Social
{
    /// <summary>J54: the welcome guide and the modules that stage progress unlocks.</summary>
    public class GuiderTests
    {
        static GuiderManager Guider
        {
            get { return GuiderManager.Instance; }
        }

        static bool WelcomeFinished
        {
            get { return Guider.FOGuiderList.Find(g => g.Tag == GuiderTag.Welcome).IsFinished; }
        }

        [Fact]
        public void J54_TheFirstClearedStageEndsTheWelcomeGuideAndUnlocksModulesKeptByTheServer()
        {
            HeroInfo hero = HeroGame.NewHero("新手");
            Assert.False(WelcomeFinished);
            Assert.DoesNotContain(ModuleEnum.Attribute, Guider.UnlockedModuleList);

            // Stage 3 cleared: the hero now plays stage 4.
            hero.CurMaxStage = 4;
            MessageManager.Instance.CastEvent("Stage", "StageClear");
            Assert.True(WelcomeFinished);
            Assert.Contains(ModuleEnum.Genius, Guider.UnlockedModuleList);
            Assert.DoesNotContain(ModuleEnum.Refine, Guider.UnlockedModuleList);
            AccountGame.Until(() => SocialGame.MyRecord["recovery"].ContainsKey("guiderData")
                && SocialGame.MyRecord["recovery"]["guiderData"]["GuiderData"].ToString().Contains("true"));

            // A hero whose local save is lost gets the guide back from the server's copy.
            Guider.InitNewHeroData();
            Assert.False(WelcomeFinished);
            Guider.LoadGuiderServerData(JsonMapper.ToObject(GameServer.GameWorld.ToJson(SocialGame.MyRecord["recovery"])));
            Assert.True(WelcomeFinished);
        }
    }
}
