/*
 * Tests pets and pet draws by calling PetManager, PetDrawingManager and ItemManager directly.
 * Shards and items are seeded with AddPetFragNum and AddItemByID, and results are read back from
 * PetInfo, the slot list, item counts and the server's petData section. ServerPets parses one
 * JSON-string field of that section into PetSaveData records. The last test opens the real
 * SourceTipsPopup and taps its rows, so it depends on the module unlock list and on the old rows
 * being removed at the end of the frame.
 */
using System.Collections.Generic;
using FensaVel.UI;
using IxdeZo.Data;
using IxdeZo.Role;
using IxdeZo.Stage;
using IxdeZo.Tests.Account;
using IxdeZo.Tests.Modes;
using LitJson;
using UnityEngine;
using Xunit;

namespace IxdeZo.Tests.Pets
{
    /// <summary>
    /// Jobs J29 and J30: pets and pet draws. The pet windows are Lua windows, so the tests call what the
    /// windows call.
    /// </summary>
    public class PetTests
    {
        static List<PetSaveData> ServerPets(string field)
        {
            // Each petData field holds a JSON string rather than nested JSON, hence the string
            // cast before JsonToClasses.
            return JsonHelper.JsonToClasses<PetSaveData>((string)HeroGame.ServerCopy("petData")[field]);
        }

        [Fact]
        public void J29_APetMadeFromShardsIsDeployedRaisedAndRecalled()
        {
            HeroInfo hero = HeroGame.NewHero("驯兽师", HeroType.Warrior);
            AccountGame.Until(() => StageShell.Instance.IsStart);
            PetManager pets = PetManager.Instance;
            // Pet 1 starts in the UnLock state for a new hero, meaning it is not yet in
            // CurrentPetList.
            PetInfo wolf = pets.AllPetList[1];
            Assert.Equal(PetState.UnLock, wolf.CurrentPetState);

            // Ten shards make the pet.
            pets.AddPetFragNum(1, 10);
            // The first star uses up all ten shards, leaving 0.
            wolf.StarUp();
            Assert.Contains(wolf, pets.CurrentPetList);
            Assert.Equal(1, wolf.CurrentStar);
            Assert.Equal(0, (int)pets.GetPetFragNum(1));

            // Deploying puts the pet in slot 1 and adds it to the hero's role in the scene.
            pets.UpPet(wolf);
            Assert.Equal(PetState.Assist, wolf.CurrentPetState);
            Assert.Same(wolf, pets.CurrentPetSlot[1]);
            Assert.Single(RoleManager.Instance.MyHero().Pets);

            // The second star opens the first assist attribute.
            pets.AddPetFragNum(1, 20);
            // The twenty shards added above pay for the second star, which also brings the first
            // assist attribute.
            wolf.StarUp();
            Assert.Equal(2, wolf.CurrentStar);
            Assert.Single(wolf.CurrentAssistAttri);

            // A pet grows up to the hero's level on feed.
            hero.AddExp(1000);
            // The experience comes first so the hero's level is above the pet's; one item 33 then
            // feeds the pet to level 2 and is used up.
            ItemManager.Instance.AddItemByID(33, 1);
            pets.PetLevelUp(wolf, ItemManager.Instance.GetItemInfoByID(33));
            Assert.Equal(2, wolf.CurrentLevel);
            Assert.Equal(0, ItemManager.Instance.GetItemNumById(33));

            ItemManager.Instance.AddItemByID(25, 1);
            // One item 25 is expected to raise the first skill to star 1.
            pets.PetSkillUp(wolf);
            Assert.Equal(1, (int)wolf.PetSkillList[0].CurrentStar);

            ItemManager.Instance.AddItemByID(24, 1);
            // One item 24 refines attribute slot 1 once.
            pets.RefineAttributes(new List<int> { 1 }, wolf);
            Assert.Equal(1, (int)wolf.AssistAttriInfoSlot[1].RefineTimes);

            // GoldenPet is saved as ColorType 1, and recalling slot 1 empties it, so the server's
            // slot list is empty and the pet is saved as Available.
            pets.GoldenPet(wolf);
            pets.BackPet(1);
            Assert.Equal(PetState.Available, wolf.CurrentPetState);
            Assert.Null(pets.CurrentPetSlot[1]);

            PetSaveData saved = ServerPets("PetData").Find(p => p.PetId == 1);
            Assert.Equal(2, saved.CurrentStar);
            Assert.Equal(2, saved.CurrentLevel);
            Assert.Equal(1, saved.ColorType);
            Assert.Equal("Available", saved.PetState);
            Assert.Empty(ServerPets("PetSlotData"));
        }

        [Fact]
        public void J30_DrawsEggsAndGiftsGivePetsOrShardsAndPetCoins()
        {
            HeroGame.NewHero("抽宠物的人", HeroType.Mage);
            PetDrawingManager draws = PetDrawingManager.Instance;

            // A new hero starts with one egg, holding one of the two first pets.
            PetEggInfo starter = Assert.Single(draws.CurrentPetEggList);
            // The starter's pet ID is read before the egg is used, because using the egg empties
            // the egg list.
            int starterPet = starter.RewardList[0].pet.PetID;
            draws.UsePetEgg();
            Assert.Contains(PetManager.Instance.AllPetList[starterPet], PetManager.Instance.CurrentPetList);
            Assert.Empty(draws.CurrentPetEggList);

            // Each draw is expected to add one item 22, so one single draw and one ten-draw add 11
            // in all.
            int coins = ItemManager.Instance.GetItemNumById(22);
            PetDrawingItemInfo once = draws.PurchaseOnce();
            Assert.NotNull(once.Reward);
            List<PetDrawingItemInfo> ten = draws.PurchaseTence();
            Assert.Equal(10, ten.Count);
            Assert.Equal(coins + 11, ItemManager.Instance.GetItemNumById(22));

            // Gift 102 is expected to hold shards of a single pet; using it adds its Value to that
            // pet's shard count and leaves the saved gift list as "[]".
            draws.AddPetGift(102);
            CommonRewardData gift = Assert.Single(draws.CurrentPetGiftList).RewardList[0];
            Assert.Equal(CommonRewardType.PetFrag, gift.RewardType);
            int shards = PetManager.Instance.GetPetFragNum(gift.pet.PetID);
            draws.UsePetGift();
            Assert.Equal(shards + gift.Value, (int)PetManager.Instance.GetPetFragNum(gift.pet.PetID));

            Assert.Equal("[]", (string)HeroGame.ServerCopy("petData")["PetGiftData"]);
            Assert.Equal(8, JsonHelper.JsonToClasses<PetDrawingSaveData>((string)HeroGame.ServerCopy("petData")["PetDrawingData"]).Count);
        }

        [Fact]
        public void TooFewShardsMakeNoPetAFullSlotIsTakenOverAndAWashReturnsHalfTheRefines()
        {
            HeroGame.NewHero("养宠物的人", HeroType.Knight);
            AccountGame.Until(() => StageShell.Instance.IsStart);
            PetManager pets = PetManager.Instance;
            PetInfo wolf = pets.AllPetList[1];
            PetInfo turtle = pets.AllPetList[2];

            // Nine shards are one short of the ten a first star needs, so StarUp shows a message
            // and keeps the shards.
            pets.AddPetFragNum(2, 9);
            turtle.StarUp();
            Assert.DoesNotContain(turtle, pets.CurrentPetList);
            Assert.Contains("碎片不足", Player.Show("UIRoot/ShortPopUpWindow"));
            Assert.Equal(9, (int)pets.GetPetFragNum(2));

            // Thirty shards pay 10 for the wolf's first star and 20 for its second, and the one
            // extra shard brings the turtle to the ten it needs.
            pets.AddPetFragNum(1, 30);
            wolf.StarUp();
            wolf.StarUp();
            pets.AddPetFragNum(2, 1);
            turtle.StarUp();

            // One slot before the first rebirth: the newcomer takes it over.
            pets.UpPet(wolf);
            // Before the first rebirth there is only slot 1, so deploying the turtle replaces the
            // wolf, which goes back to Available.
            pets.UpPet(turtle);
            Assert.Same(turtle, pets.CurrentPetSlot[1]);
            Assert.Equal(PetState.Available, wolf.CurrentPetState);
            Assert.Equal(PetState.Assist, turtle.CurrentPetState);

            // Three refines, then a wash: two holy water for the slot, one essence back.
            ItemManager.Instance.AddItemByID(24, 3);
            for (int i = 0; i < 3; i++)
            {
                pets.RefineAttributes(new List<int> { 1 }, wolf);
            }
            ItemManager.Instance.AddItemByID(23, 2);
            pets.WashAttriButes(new List<int> { 1 }, wolf);
            Assert.Equal(0, ItemManager.Instance.GetItemNumById(23));
            Assert.Equal(1, ItemManager.Instance.GetItemNumById(24));
            Assert.Equal(0, (int)wolf.AssistAttriInfoSlot[1].RefineTimes);
            Assert.Equal(0, (int)wolf.AssistAttriInfoSlot[1].Level);
        }

        [Fact]
        public void PetSourceRowsNameTheSourcesAndGoThereOnceUnlocked()
        {
            HeroGame.NewHero("找宠物的人", HeroType.Archer);
            AccountGame.Until(() => StageShell.Instance.IsStart);
            const string Rows = "UIRoot/SourceTipsPopup/Bg/tipsPanel/";
            // Item 22's info is expected to list exactly two sources: the pet draw and the team
            // secret realm.
            MMUIManager.Instance.OpenWindow("SourceTipsPopup", MMUIHelper.Hash("ItemInfo", ItemManager.Instance.GetItemInfoByID(22)));
            Transform rows = Player.Find(Rows).transform;
            Assert.Equal(2, rows.childCount);
            Assert.Equal("宠物召唤获得", rows.GetChild(0).Find("label_source").GetComponent<UILabel>().text);
            Assert.Equal("组队秘境通关获得", rows.GetChild(1).Find("label_source").GetComponent<UILabel>().text);

            // The pet window is locked for a new hero: the popup closes and says so.
            AccountGame.Tap(Rows + "tipsTemplate(Clone)/btn_go");
            Assert.False(MMUIManager.Instance.IsWindowOpen("SourceTipsPopup"));
            Assert.Contains("宠物尚未开启！", Player.Show("UIRoot/ShortPopUpWindow"));

            // Adding PetCommon to the unlocked modules is what lets the same tap open the pet
            // window instead of refusing.
            FensaVel.Guider.GuiderManager.Instance.UnlockedModuleList.Add(FensaVel.Guider.ModuleEnum.PetCommon);
            MMUIManager.Instance.OpenWindow("SourceTipsPopup", MMUIHelper.Hash("ItemInfo", ItemManager.Instance.GetItemInfoByID(22)));
            // The rows of the first opening are gone at the end of the frame.
            Player.RunFrames(1);
            Assert.Equal(2, Player.Find(Rows).transform.childCount);
            AccountGame.Tap(Rows + "tipsTemplate(Clone)/btn_go");
            Assert.True(MMUIManager.Instance.IsWindowOpen("PetCultivateWindow"));
        }
    }
}
