/*
 * Each test starts a new hero with HeroGame.NewHero, calls the managers and hero data that the
 * hero-building windows call, and checks counts, prices and attributes. It then waits with Until
 * for the server copy of the matching save, or reads the hero back through Restart. Wear is the
 * shared way to put a piece on. The two J27 tests instead drive real popups by tapping their
 * buttons and typing. One J21 test goes through the fight to see a dropped piece sold
 * automatically.
 */
using System.Collections.Generic;
using System.Linq;
using FensaVel.UI;
using IxdeZo.Data;
using LitJson;
using UnityEngine;
using Xunit;
using static IxdeZo.Tests.Account.AccountGame;
using static IxdeZo.Tests.HeroGame;
using IxdeZo.Tests.Fight;

namespace IxdeZo.Tests.HeroBuild
{
    /// <summary>
    /// Jobs J21–J28: building the hero. The windows that drive these jobs (bag, melt, refine, skill, genius,
    /// fashion, attribute windows) are Lua or missing, so the tests call what those windows call.
    /// </summary>
    public class HeroBuildTests
    {
        /// <summary>
        /// Marks the piece worn, puts it in its slot, tells the jewel manager the slot now holds it
        /// (no previous piece), recomputes the final attributes, then saves. Putting the piece in
        /// EquipedList first means the recomputation and the save both include it.
        /// </summary>
        static void Wear(HeroInfo hero, EquipInfo equip)
        {
            equip.OnEquiped();
            hero.EquipedList[equip.EquipPosition] = equip;
            JewelManager.Instance.ChangeEquip(null, equip);
            hero.UpdateFinalAttribute();
            hero.SaveEquipData();
        }

        [Fact]
        public void J21_EquipmentWornSoldMeltedAndBackFromTheSave()
        {
            HeroInfo hero = NewHero("穿装备的人", HeroType.Warrior);
            EquipInfo helmet = EquipManager.Instance.CreateEquip(1, EquipColor.Gold, false, EquipPos.Helmet);
            hero.AddNewEquipToBag(helmet);
            int power = hero.TotalPower;
            Wear(hero, helmet);
            // Wear itself never removes the helmet from BagEquipList, so one of the calls it makes
            // must do so. Wearing must also raise TotalPower.
            Assert.DoesNotContain(helmet, hero.BagEquipList);
            Assert.True(hero.TotalPower > power);

            EquipInfo white = EquipManager.Instance.CreateEquip(1, EquipColor.White);
            hero.AddNewEquipToBag(white);
            float gold = hero.Gold;
            // Selling a bag piece pays its SellPrice.
            white.Sell();
            Assert.Equal(gold + white.SellPrice, (float)hero.Gold);

            EquipInfo purple = EquipManager.Instance.CreateEquipMatchCurHero(5, EquipColor.Purple);
            hero.AddNewEquipToBag(purple);
            // The list also holds the worn helmet, but only the purple piece from the bag is
            // melted and returned. MeltValue then equals exactly the purple colour's melt value,
            // which the assert takes as the new hero's whole melt value.
            List<EquipInfo> melted = EquipManager.Instance.MeltSomeEquip(new List<EquipInfo> { purple, helmet });
            Assert.Equal(new[] { purple }, melted);
            Assert.Equal(EquipManager.Instance.EquipColorMeltDic[EquipColor.Purple], (int)hero.MeltValue);
            Assert.Empty(hero.BagEquipList);
            // The bag list in the server copy must empty before the worn list is read. The worn
            // list must hold exactly one entry, the helmet, with its colour stored as the text
            // "Gold".
            Until(() => ServerDataHelper.LoadServerDataList<EquipSaveData>(ServerCopy("heroEquipData"), "BagEquipData").Count == 0);
            EquipSaveData wornCopy = Assert.Single(ServerDataHelper.LoadServerDataList<EquipSaveData>(ServerCopy("heroEquipData"), "WearEquipData"));
            Assert.Equal(helmet.ID, wornCopy.ID);
            Assert.Equal("Gold", wornCopy.ColorName);

            // After a restart, the worn helmet must come back with the same id, colour and colour
            // attributes, and the melt value must be kept.
            HeroInfo back = Restart();
            EquipInfo worn = back.EquipedList[EquipPos.Helmet];
            Assert.Equal(helmet.ID, worn.ID);
            Assert.Equal(EquipColor.Gold, worn.EquipColor);
            Assert.Equal(helmet.ColorAttribute.Strength, worn.ColorAttribute.Strength);
            Assert.Equal(helmet.ColorAttribute.Stamina, worn.ColorAttribute.Stamina);
            Assert.Equal((int)hero.MeltValue, (int)back.MeltValue);
        }

        [Fact]
        public void J21_APieceInTheBagSellsForItsTablePriceAfterARestart()
        {
            HeroInfo hero = NewHero("卖旧装备的人", HeroType.Warrior);
            hero.AddNewEquipToBag(EquipManager.Instance.CreateEquip(1, EquipColor.White));
            // The price is read before the restart, and the reloaded piece must pay that same
            // positive price.
            int price = hero.BagEquipList.Single().SellPrice;
            HeroInfo back = Restart();
            float gold = back.Gold;
            back.BagEquipList.Single().Sell();
            Assert.True(price > 0);
            Assert.Equal(gold + price, (float)back.Gold);
        }

        [Fact]
        public void J21_AGreenDropSetToAutoSellGivesItsPriceInsteadOfABagSlot()
        {
            IxdeZo.Role.Hero hero = FightGame.QuietHero();
            // The creep stands 6 units from the hero, in front of it, since QuietHero turns the
            // hero to face +z.
            IxdeZo.Role.Monster creep = FightGame.SpawnMonster(1, new Vector3(0f, 0f, 6f));
            MonsterInfo info = (MonsterInfo)creep.RoleData.Mydata;
            // Setting the green drop chance to 1 on this monster's own info makes a green drop
            // certain, and the drop setting marks green for auto-sell.
            info.EquipDropChance[EquipColor.Green] = 1f;
            GameSetting.Instance.SetDropSetting(EquipColor.Green, true);
            int bag = User.Me.CurHero.BagEquipList.Count;
            float gold = User.Me.CurHero.Gold;
            // 1000 direct damage is meant to kill the creep.
            FightGame.Hurt(hero, creep, 1000f);
            Player.RunFrames(2);
            Assert.Equal(bag, User.Me.CurHero.BagEquipList.Count);
            // The gold gained beyond the monster's FinalGold is what the auto-sold drop paid. For
            // example, a 30 gold gain with FinalGold 20 leaves 10, which must match one dropped
            // piece's SellPrice within 0.01.
            float sold = User.Me.CurHero.Gold - gold - info.FinalGold;
            Assert.Contains(StageManager.Instance.CurDropList, e => e.SellPrice > 0 && Mathf.Abs(e.SellPrice - sold) < 0.01f);
        }

        [Fact]
        public void J21_NewEquipmentTakesTheClosestLevelItsColourAndTheHerosClass()
        {
            HeroInfo hero = NewHero("看装备的人", HeroType.Mage);
            // Twenty random pieces requested at level 7 must each match the mage and take quality
            // level 5.
            for (int i = 0; i < 20; i++)
            {
                EquipInfo own = EquipManager.Instance.CreateEquipMatchCurHero(7, EquipColor.Gold);
                Assert.True(own.MatchCurHero);
                Assert.Equal(5, own.QualityLevel);
                FLAttribute colour = own.ColorAttribute;
                // Gold: the main attribute, stamina and two other different ones.
                Assert.True(colour.Intelligence > 0 && colour.Stamina > 0);
                // Exactly four of the FLAttri values must be positive.
                Assert.Equal(4, System.Enum.GetValues(typeof(FLAttri)).Cast<FLAttri>().Count(a => colour.GetAttriValue(a) > 0));
            }
            // A white piece requested at level 2 must take quality level 1 and have no colour
            // attributes.
            EquipInfo white = EquipManager.Instance.CreateEquip(2, EquipColor.White);
            Assert.Equal(1, white.QualityLevel);
            Assert.Equal(FLAttribute.Empty(), white.ColorAttribute);
            // Equal distance from 1 and 5: the lower level.
            Assert.Equal(1, EquipManager.Instance.GetClosestLevel(3));
            // Level 40 lies above every table level, so it maps to 5.
            Assert.Equal(5, EquipManager.Instance.GetClosestLevel(40));
        }

        [Fact]
        public void J21_EquipmentToMakeFollowsItsRecipeAndTheStage()
        {
            NewHero("做装备的人", HeroType.Archer);
            MakeEquipDataInfo recipe = EquipManager.Instance.MakeEquipInfoList.Find(r => r.ID == 502);
            MakeEquipInfo make = EquipManager.Instance.CreateEquipToMake(502);
            Assert.Equal(502, make.EquipToMake.ID);
            Assert.Equal(recipe.MakeColor, make.EquipToMake.EquipColor);
            // The piece's quality must be the level closest to the recipe's FinalLevel.
            Assert.Equal(EquipManager.Instance.GetClosestLevel(recipe.FinalLevel), make.EquipToMake.QualityLevel);
            Assert.Equal(recipe.DiamondPrice, make.DiamondPrice);
            // Quality below 5: a fifth of the recipe's melt value, at the discount of the calendar's btn_melten.
            Assert.Equal((int)((int)(recipe.MeltValueCost * 0.2f) * 0.7f), make.MeltValueCost);

            // A piece made for the store must come from some recipe in the table and keep that
            // recipe's colour.
            MakeEquipInfo sold = EquipManager.Instance.CreateEquipToStore();
            Assert.Contains(EquipManager.Instance.MakeEquipInfoList, r => r.ID == sold.EquipToMake.ID && r.MakeColor == sold.EquipToMake.EquipColor);
        }

        [Fact]
        public void J22_RefineLevelsUpToTheRankCapThenRanksUpWithStones()
        {
            HeroInfo hero = NewHero("精炼的人", HeroType.Knight);
            Wear(hero, EquipManager.Instance.CreateEquip(1, EquipColor.Green, false, EquipPos.Weapon));
            // Plenty of exp and gold are given so the refine loop runs to the level cap without
            // stopping early.
            hero.AddExp(20000);
            hero.Gold = 100000f;
            RefineInfo weapon = hero.PosRefineData[EquipPos.Weapon];
            int cost = 0;
            // Each step must be ready. Its gold cost is read at the current level before LevelUp
            // raises the level, so the summed cost matches the gold actually spent. The cap at
            // rank 0 is level 10.
            while (!weapon.ReachMaxLevel)
            {
                Assert.True(weapon.IsLevelUpReady());
                cost += EquipRefineManager.Instance.RefineGoldCostDic[weapon.CurLevel];
                weapon.LevelUp();
            }
            Assert.Equal(10, weapon.CurLevel);
            Assert.Equal(100000f - cost, (float)hero.Gold);

            ItemInfo stone = ItemManager.Instance.AllItemDic[2];
            // At the cap, the next step is a rank-up. It is not ready without item 2; five of item
            // 2 make it ready. The rank-up uses all five and raises the cap to 20.
            Assert.False(weapon.IsLevelUpReady());
            hero.AddNewItem(stone, 5);
            Assert.True(weapon.IsLevelUpReady());
            weapon.RankUp();
            Assert.Equal(1, weapon.CurRank);
            Assert.Equal(0, hero.ItemInfoList[stone]);
            Assert.Equal(20, weapon.MaxLevel);
            Assert.True(EquipManager.Instance.GetPoint(weapon) > 0);

            hero.SaveRefineData();
            Until(() => ServerCopy("heroRefineData").IsArray);
            JsonData saved = ServerCopy("heroRefineData");
            // The save is an array of rows, one per position. The weapon row is found by its
            // "Position" text.
            JsonData row = Enumerable.Range(0, saved.Count).Select(i => saved[i]).First(r => (string)r["Position"] == "Weapon");
            Assert.Equal(10, (int)row["CurrentLevel"]);
            Assert.Equal(1, (int)row["CurrentRank"]);
        }

        [Fact]
        public void J23_JewelSocketedMergedAndOpenedFromABox()
        {
            HeroInfo hero = NewHero("镶宝石的人", HeroType.Warrior);
            Wear(hero, EquipManager.Instance.CreateEquip(1, EquipColor.Blue, false, EquipPos.Helmet));
            JewelManager jewels = JewelManager.Instance;
            JewelBaseInfo strength1 = jewels.AllJewelList[1];
            // Four jewels of id 1 are given. Socketing one leaves three, and the helmet's jewel
            // attributes then hold that jewel's FinalValue as strength.
            jewels.GainNewJewel(strength1, 4);

            Assert.True(jewels.EquipJewel(EquipPos.Helmet, strength1, 1));
            Assert.Equal(3, (int)jewels.JewelsBag[1]);
            Assert.Equal((float)strength1.FinalValue, jewels.GetJewelPosAttribute(EquipPos.Helmet).Strength);

            hero.Gold = 5000f;
            // The merge turns every id-1 jewel left into a single jewel of id 2 (bag 1 goes from 3
            // to 0, bag 2 from 0 to 1) and charges jewel 1's Price once.
            jewels.AddJewelToMeltList(strength1);
            jewels.JewelLevelUp();
            Assert.Equal(0, (int)jewels.JewelsBag[1]);
            Assert.Equal(1, (int)jewels.JewelsBag[2]);
            Assert.Equal(5000f - (int)strength1.Price, (float)hero.Gold);

            // Opening box 26 must give two rewards, and both must be jewels.
            List<CommonRewardData> fromBox = JewelDropManager.Instance.UseJewelBox(26);
            Assert.Equal(2, fromBox.Count);
            Assert.All(fromBox, r => Assert.Equal(CommonRewardType.Jewel, r.RewardType));
            Until(() => ServerCopy("heroJewelData").ContainsKey("EquipedJewelData"));
        }

        [Fact]
        public void J24_GeniusUnlockedAndLevelledWithShards()
        {
            HeroInfo hero = NewHero("天赋的人", HeroType.Archer);
            hero.GainNewGenius(GeniusManager.Instance.GetGeniusInfoById(1).GetCopy());
            // The genius is gained with 50 shards but stays locked until Unlock is called.
            hero.GainGeniusFrag(1, 50);
            GeniusInfo genius = hero.GeniusList.Find(g => g.Id == 1);
            Assert.False(genius.IsUnlocked);
            int levelUps = 0;
            MessageManager.Instance.AddListener((key, hash) => { if (key == "GeniusLevelUp") levelUps++; }, "Data");

            // Unlocking costs 5 shards (50 → 45) and levelling up costs 10 (45 → 35). Only the
            // level-up sends "GeniusLevelUp", and that level-up completes the daily genius task.
            genius.Unlock();
            Assert.Equal(1, genius.CurrentLevel);
            Assert.Equal(45, hero.GeniusFragList[1]);
            genius.LevelUp();
            Assert.Equal(2, genius.CurrentLevel);
            Assert.Equal(35, hero.GeniusFragList[1]);
            Assert.Equal(1, levelUps);
            Assert.True(EDTaskManager.Instance.CurrentDailyTaskList.Find(t => t.DataString.StartsWith("Task_GeniusLevelUp")).IsCompleted);

            Until(() => ServerDataHelper.LoadServerDataList<GeniusSaveData>(ServerCopy("heroGeniusData"), "GeniusData")
                .Exists(g => g.ID == 1 && g.CurLevel == 2));
        }

        [Fact]
        public void J24_OnceTheGeniusModuleOpensAStageClearAndAnUpgradeRunAndTheUpgradeIsSaved()
        {
            HeroInfo hero = NewHero("开天赋的人", HeroType.Warrior);
            Until(() => IxdeZo.Stage.StageShell.Instance.IsStart);
            // Three stages passed before (the statistics keep the highest): this clear opens the genius module.
            GameStatisticsData.Instance.MaxStage = 4;
            // The stage clear must add Genius to the unlocked modules.
            StageManager.Instance.OnStageClear();
            Assert.Contains(FensaVel.Guider.ModuleEnum.Genius, FensaVel.Guider.GuiderManager.Instance.UnlockedModuleList);

            hero.AddExp(5000);
            // The upgrade save is stored as a JSON string, so the wait parses it until
            // currentLevel reaches 1.
            UpgradeManager.Instance.GoUpgrade();
            Until(() => JsonHelper.Deserialize<UpgradeSaveData>((string)ServerCopy("upgradeData")["UpgradeData"]).currentLevel == 1);
        }

        [Fact]
        public void J25_SkillLevelledSelectedAndResetByItem18()
        {
            HeroInfo hero = NewHero("技能的人", HeroType.Warrior);
            hero.AddExp(5000);
            hero.CurrentHonour = 100;
            SkillInfo skill = hero.SkillList.Find(s => s.Id == 1);
            Assert.True(skill.CanLevelUp);
            // Two level-ups take the skill from level 1 to 3 and cost 10 and then 20 honour.
            skill.LevelUp();
            skill.LevelUp();
            Assert.Equal(3, skill.CurrentLevel);
            Assert.Equal(100 - 10 - 20, (int)hero.CurrentHonour);

            // Selecting the skill and placing it in slot 1 must put it in MySkillList.
            skill.Select(1);
            hero.SkillSlotInfo[1] = skill;
            Assert.Contains(skill, hero.MySkillList.Cast<SkillInfo>());

            ItemInfo reset = ItemManager.Instance.AllItemDic[18];
            hero.AddNewItem(reset, 1);
            // Using item 18 must set the skill back to level 1, return all 30 honour and use up
            // the item. The save must then show the skill at level 1 and still selected.
            ItemManager.Instance.UseItem(reset);
            Assert.Equal(1, skill.CurrentLevel);
            Assert.Equal(100, (int)hero.CurrentHonour);
            Assert.Equal(0, hero.ItemInfoList[reset]);
            Until(() => ServerDataHelper.LoadServerDataList<SkillSaveData>(ServerCopy("heroSkillData"), "SkillData")
                .Exists(s => s.ID == 1 && s.CurrentLevel == 1 && s.IsSelect));
        }

        [Fact]
        public void J26_FashionWornChangesTheModelsPieces()
        {
            HeroInfo hero = NewHero("时装的人", HeroType.Warrior);
            FashionInfo helmet = FashionManager.Instance.GetFashionCopy(1);
            hero.AddNewFashionToBag(helmet);
            // Before the fashion is worn, the model data has helmet piece 0.
            Assert.Equal(0, FashionManager.Instance.GetFashionCptData(hero).helmetID);

            // Once worn and saved, the fashion leaves the fashion bag and the model's helmet piece
            // becomes its PosId. Both must come back after the restart.
            helmet.OnEquiped();
            hero.BodyFashionList[FashionPos.Helmet] = helmet;
            hero.SaveFashionData();
            Assert.DoesNotContain(helmet, hero.BagFashionList);
            Assert.Equal(helmet.PosId, FashionManager.Instance.GetFashionCptData(hero).helmetID);

            HeroInfo back = Restart();
            Assert.Equal(helmet.FasionId, back.BodyFashionList[FashionPos.Helmet].FasionId);
            Assert.Equal(helmet.PosId, FashionManager.Instance.GetFashionCptData(back).helmetID);
        }

        [Fact]
        public void J27_ItemChosenFromABoxInTheChoosePopup()
        {
            HeroInfo hero = NewHero("开宝箱的人", HeroType.Archer);
            ItemInfo box = ItemManager.Instance.AllItemDic[29];
            hero.AddNewItem(box, 2);
            float gold = hero.Gold;
            RewardHelper.ShowChooseReward(box);
            const string Popup = "UIRoot/ChooseRewardPopup/";
            Until(() => Active(Popup + "rewardPanel/oneReward1"));
            // The first reward shows "x1000", and a fourth reward slot stays hidden.
            Assert.Equal("x1000", Text(Popup + "rewardPanel/oneReward1/label_num"));
            Assert.False(Active(Popup + "rewardPanel/oneReward4"));

            // Choosing the second reward clears the first one's mark. The first is then chosen
            // again before btn_sell is tapped twice.
            Tap(Popup + "rewardPanel/oneReward1");
            Assert.True(Active(Popup + "rewardPanel/oneReward1/choose"));
            Tap(Popup + "rewardPanel/oneReward2");
            Assert.False(Active(Popup + "rewardPanel/oneReward1/choose"));
            Tap(Popup + "rewardPanel/oneReward1");
            Tap(Popup + "btn_sell");
            Tap(Popup + "btn_sell");
            // The two taps together must add 1000 gold and use only one of the two boxes.
            Assert.Equal(gold + 1000, (float)hero.Gold);
            Assert.Equal(1, hero.ItemInfoList[box]);
            Until(() => ServerCopy("heroItemData").ContainsKey("ItemData"));
            // The item save holds a JSON string keyed by item id. The count for "29" must be 1.
            Assert.Equal(1, (int)JsonMapper.ToObject((string)ServerCopy("heroItemData")["ItemData"])["29"]);
        }

        [Fact]
        public void J27_ItemSoldFromTheSellPopupOneAndThenATypedCount()
        {
            HeroInfo hero = NewHero("卖道具的人", HeroType.Mage);
            ItemInfo stone = ItemManager.Instance.AllItemDic[2];
            hero.AddNewItem(stone, 6);
            MMUIManager.Instance.OpenWindow("SellItemPopup", MMUIHelper.Hash("ItemInfo", stone));
            const string Popup = "UIRoot/SellItemPopup/";
            Until(() => Active(Popup + "btn_sell"));
            Assert.Equal("item_2", Player.Find(Popup + "inBg/itemIcon").GetComponent<UISprite>().spriteName);
            float gold = hero.Gold;
            // With no count typed, one tap sells one stone (6 → 5), and the total label shows the
            // 5 left.
            Tap(Popup + "btn_sell");
            Assert.Equal(5, hero.ItemInfoList[stone]);
            Assert.Equal(gold + stone.SellPrice, (float)hero.Gold);
            Assert.Equal("5", Text(Popup + "inBg/label_totalNum"));

            // Typing 3 sells three more (5 → 2), so in all four prices have been paid.
            Player.Type(Popup + "inBg/inputSellNum", "3");
            Tap(Popup + "btn_sell");
            Assert.Equal(2, hero.ItemInfoList[stone]);
            Assert.Equal(gold + 4 * stone.SellPrice, (float)hero.Gold);
        }

        [Fact]
        public void J28_ExpGivesLevelsAndPointsAndItem17TakesThePointsBack()
        {
            HeroInfo hero = NewHero("加点的人", HeroType.Warrior);
            // 250 exp gives level 2 with 150 exp left over, which means level 1 needed 100. The
            // level-up also grants AttriPointsPerLevel points.
            hero.AddExp(250);
            Assert.Equal(2, (int)hero.CurLevel);
            Assert.Equal(150f, (float)hero.CurExp);
            Assert.Equal(HeroInfo.AttriPointsPerLevel, (int)hero.LeftAttribute);

            float hp = hero.MaxHP;
            // Spending every point on stamina must raise max HP by the points × stamina's HP rate
            // from the conversion table.
            hero.userBaseFLAttribute.Stamina = HeroInfo.AttriPointsPerLevel;
            hero.LeftAttribute = 0;
            hero.UpdateFinalAttribute();
            Assert.Equal(hp + HeroInfo.AttriPointsPerLevel * CommonData.Instance.AttriConvertTable["Stamina"].HP, hero.MaxHP, 3);
            hero.SaveAttriData();

            ItemInfo wash = ItemManager.Instance.AllItemDic[17];
            hero.AddNewItem(wash, 1);
            // Using item 17 must return the points, set stamina back to zero and bring max HP back
            // to its earlier value. Both server saves must then show this.
            ItemManager.Instance.UseItem(wash);
            Assert.Equal(HeroInfo.AttriPointsPerLevel, (int)hero.LeftAttribute);
            Assert.Equal(0f, hero.userBaseFLAttribute.Stamina);
            Assert.Equal(hp, hero.MaxHP, 3);
            Until(() => ServerCopy("heroAttriData")["Stamina"].ToString() == "0"
                && ServerCopy("heroCommonData")["LeftAttribute"].ToString() == HeroInfo.AttriPointsPerLevel.ToString());
        }

        [Fact]
        public void ArtifactOfADungeonCanActivateOnceItsLevelsArePassed()
        {
            HeroInfo hero = NewHero("神器的人", HeroType.Knight);
            // Unlocking the same artifact twice must leave a single artifact.
            hero.UnlockArtifact(1);
            hero.UnlockArtifact(1);
            ArtifactInfo artifact = Assert.Single(hero.ArtifactList);
            Assert.False(artifact.CanActivate);
            // The artifact can activate only once DungeonPassList[1] reaches 2, and even then it
            // cannot double.
            hero.DungeonPassList[1] = 2;
            Assert.True(artifact.CanActivate);
            Assert.False(artifact.CanDouble);
            Until(() => ServerCopy("heroArtifactData").IsArray && (int)ServerCopy("heroArtifactData")[0]["ArtifactId"] == 1);
        }
    }
}
