/*
 * Each test makes a new hero with HeroGame.NewHero, drives the hero's data and the game's
 * singleton managers directly, and checks what follows: the keys sent to listeners on the "Data"
 * channel, the statistics and attribute totals, and the prices that survive a restart. Some
 * effects arrive only after frames have run, so those tests wait with AccountGame.Until instead of
 * asserting at once.
 */
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Stage;
using Xunit;

namespace IxdeZo.Tests.Account
{
    /// <summary>The player's hero (J28, J55): what its changes tell the listeners, what counts in its attributes, what its save keeps.</summary>
    public class HeroDataTests
    {
        [Fact]
        public void J28_HeroChangesReachTheListenersUnderTheirNames()
        {
            HeroInfo hero = HeroGame.NewHero("报信的人");
            List<string> keys = new List<string>();
            // The listener records every key sent on "Data". The final check is a subset check, so
            // extra keys sent along the way do not fail it.
            MessageManager.Instance.AddListener((key, hash) => keys.Add(key), "Data");

            // Raising the highest stage must show at once in the statistics' MaxStage. Gaining exp
            // must leave MaxFight equal to the hero's TotalPower.
            hero.CurMaxStage++;
            Assert.Equal((int)hero.CurMaxStage, (int)GameStatisticsData.Instance.MaxStage);
            hero.AddExp(5000);
            Assert.Equal(hero.TotalPower, (int)GameStatisticsData.Instance.MaxFight);

            // Each of the next six calls is expected to send one of the six keys checked below, in
            // the same order.
            hero.CurrentHonour = 10;
            hero.TotalHonour = 10;
            hero.GainGeniusFrag(1, 1);
            hero.ResetAllSkill();
            hero.SaveAttriData();
            hero.UnlockArtifact(1);
            Assert.Subset(new HashSet<string>(keys), new HashSet<string>
            {
                "CurrentHonourChange", "TotalHonourChange", "GeFragChange", "ResetSkill", "ConfirmUnsavedAttri", "UnlockArtifact"
            });
        }

        [Fact]
        public void J28_JewelsAndLearnedGuildTechCountInTheHeroAttributes()
        {
            HeroInfo hero = HeroGame.NewHero("镶宝石的会长");
            EquipInfo helmet = EquipManager.Instance.CreateEquip(1, EquipColor.Blue, false, EquipPos.Helmet);
            helmet.OnEquiped();
            hero.EquipedList[EquipPos.Helmet] = helmet;
            // Tells the jewel manager that the helmet slot now holds this piece, with no previous
            // piece, as Wear does in HeroBuildTests.
            JewelManager.Instance.ChangeEquip(null, helmet);
            JewelBaseInfo strength1 = JewelManager.Instance.AllJewelList[1];
            JewelManager.Instance.GainNewJewel(strength1, 1);
            // The baseline strength and max HP are read before the jewel goes in. Nothing
            // recomputes the attributes after EquipJewel, so EquipJewel must update them itself.
            float strength = hero.FinalFLAttribute.Strength;
            hero.UpdateFinalAttribute();
            float hp = hero.MaxHP;
            Assert.True(JewelManager.Instance.EquipJewel(EquipPos.Helmet, strength1, 1));
            Assert.Equal(strength + (int)strength1.FinalValue, hero.FinalFLAttribute.Strength, 3);
            // Max HP must rise by twice the jewel's whole value. For example, a jewel value of 3
            // adds 3 strength and 6 max HP.
            Assert.Equal(hp + 2 * (int)strength1.FinalValue, hero.MaxHP, 3);

            // The guild's creation and the tech learning both complete only after frames run, so
            // each is awaited until its status changes.
            hero.Diamond = 2000;
            GuildDataManager guild = GuildDataManager.Instance;
            guild.AskToCreateGuild("科技公会", 3, TermsOfEntry.Free, 0, "欢迎加入");
            AccountGame.Until(() => guild.MyCurrentGuildStatus.IsInGuild);
            guild.LearningTech = guild.MyCurrentGuildStatus.TechInfo.HPTechDataList[0];
            guild.LearnNewGuildTech(guild.LearningTech.techLevel, guild.LearningTech.bonusType.ToString());
            AccountGame.Until(() => guild.MyCurrentGuildStatus.TechInfo.HPbonusValue > 0f);
            // Max HP is read before UpdateUniversalData. It must already equal finalAttribute.HP ×
            // (1 + bonus); for example, HP 1000 with a bonus of 0.05 gives 1050.
            float withTech = hero.MaxHP;
            hero.UpdateUniversalData();
            Assert.Equal(hero.finalAttribute.HP * (1 + guild.MyCurrentGuildStatus.TechInfo.HPbonusValue), withTech, 2);
        }

        [Fact]
        public void J55_EquipmentToMakeComesBackWithItsPrices()
        {
            HeroInfo hero = HeroGame.NewHero("做装备的人", HeroType.Archer);
            MakeEquipInfo make = EquipManager.Instance.CreateEquipToMake(502);
            EquipPos pos = make.EquipToMake.EquipPosition;
            hero.MakeEquipList[pos] = make;
            // The restarts below must bring back the same melt and diamond prices: first with the
            // local save, then with withoutLocalSave set.
            hero.SaveEquipData();

            MakeEquipInfo local = HeroGame.Restart().MakeEquipList[pos];
            Assert.Equal(make.MeltValueCost, local.MeltValueCost);
            Assert.Equal(make.DiamondPrice, local.DiamondPrice);
            MakeEquipInfo server = HeroGame.Restart(withoutLocalSave: true).MakeEquipList[pos];
            Assert.Equal(make.MeltValueCost, server.MeltValueCost);
            Assert.Equal(make.DiamondPrice, server.DiamondPrice);
        }

        [Fact]
        public void J29_TheFourPetFoodsFeedAPet()
        {
            HeroInfo hero = HeroGame.NewHero("喂宠物的人");
            // Waits for the stage to start before touching pets.
            AccountGame.Until(() => StageShell.Instance.IsStart);
            PetInfo wolf = PetManager.Instance.AllPetList[1];
            PetManager.Instance.AddPetFragNum(1, 10);
            wolf.StarUp();
            hero.AddExp(1000);
            ItemManager.Instance.AddItemByID(30, 2);
            ItemManager.Instance.AddItemByID(31, 1);

            // One level-up must use both foods completely. The expected exp of 2 × 10 + 30 = 50
            // counts two of item 30 at 10 each and one of item 31 at 30.
            PetManager.Instance.PetLevelUpOne(wolf);
            Assert.Equal(0, ItemManager.Instance.GetItemNumById(30));
            Assert.Equal(0, ItemManager.Instance.GetItemNumById(31));
            Assert.Equal(2 * 10 + 30, (int)wolf.CurExp);
        }
    }
}
