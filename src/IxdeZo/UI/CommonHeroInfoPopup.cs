/*
 * Shows another player's hero profile from a PvpSimpleInfo passed in the window hashtable. It
 * covers name, level, class, power, stage, PVP rank, VIP, card type, reborn level, guild, talents
 * and pets. LoadContent finds the widgets and fills the pet-head dictionary, and OnInitialize
 * wires buttons to them. OnWindowOpen stores the hero and talent data, calls RefreshUI to redraw
 * every section, then shows the hero model. The hero and pet models are chosen by GameObject name;
 * pet heads act as buttons that switch the displayed pet model. The apply button sends a friend
 * request unless the hashtable holds a "PvpRank" key or the hero is already a friend.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FensaVel.UI;
using UnityEngine;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Fashion;
using Wellavia;

namespace IxdeZo.UI
{
    public class CommonHeroInfoPopup : MMUIBaseWindow
    {
        /// <summary>
        /// Talents keyed by slot number starting at 1. The key decides the x position in
        /// RefreshGenius, and a null value draws an empty slot.
        /// </summary>
        Dictionary<int, GeniusInfo> thisGeniusList = new Dictionary<int, GeniusInfo>();
        private Transform geniusInfo;
        private GameObject geniusPrefab;
        /// <summary>
        /// Resources folder prefix for the two talent prefabs loaded in GenerateGenius.
        /// </summary>
        private string path = "NewResource/Prefab/Common/";
        //顶层返回按钮
        GameObject btn_close = null;
        protected UILabel label_name;
        protected UILabel label_level;
        protected UILabel label_heroType;
        protected UILabel label_power;
        protected UISprite headIcon;
        protected UISprite headFrame;
        protected UILabel label_privilege;
        UILabel label_curStage;
        UILabel label_pvpInfo;
        UILabel label_bonusScore;
        private UISprite userTypeIcon;
        private UILabel label_userType;

        private UISprite rebornIcon;
        private UILabel label_reborn;

        protected GameObject privilege;

        private UISprite guild_spri;

        private UILabel label_guildName;

        private GameObject btn_apply;
        /// <summary>
        /// Layout for talent icons: slot n sits at startX + (n - 1) × distance. So slot 1 is at
        /// -237 and slot 3 at -237 + 190.4 = -46.6.
        /// </summary>
        float startX = -237f;
        float distance = 95.2f;

        AccountPetHeadHelper Pet1;
        AccountPetHeadHelper Pet2;
        AccountPetHeadHelper Pet3;
        /// <summary>
        /// Pet head helpers keyed 1 to 3, matching the keys of the hero's CurrentPetSlot.
        /// </summary>
        Dictionary<int, AccountPetHeadHelper> Pets = new Dictionary<int, AccountPetHeadHelper>();

        DragModel DragHeroModel;

        /// <summary>
        /// Hero models assigned in the inspector, named "Hero_" plus the numeric hero type.
        /// </summary>
        [SerializeField]
        GameObject[] HeroModels;

        /// <summary>
        /// Pet models assigned in the inspector, named "p" plus the pet id.
        /// </summary>
        [SerializeField]
        GameObject[] PetModels;

        public override void OnInitialize()
        {
            base.OnInitialize();
            // The widgets wired here are found in LoadContent, so it has to run first.
            UIEventListener.Get(btn_close).onClick = ClosePage;
            UIEventListener.Get(btn_apply).onClick = (go) =>
            {
                FriendInfo info = new FriendInfo();
                // The request carries only the shown hero's UUID.
                info.UUID = thisHeroInfo.HeroUUID;
                Singleton<FriendsManager>.Instance.SendFriendRequest(info);
            };
            foreach (var item in Pets)
            {
                UIEventListener.Get(item.Value.gameObject).onClick = ChoosePetHead;
            }
        }

        PvpSimpleInfo thisHeroInfo;



        public override void LoadContent()
        {
            geniusInfo = this.gameObject.FindDeepChild("geniusInfo");

            btn_close = this.gameObject.FindDeepChild("btn_close").gameObject;

            label_name = this.gameObject.FindDeepChild<UILabel>("label_name");
            label_level = this.gameObject.FindDeepChild<UILabel>("label_level");

            label_pvpInfo = this.gameObject.FindDeepChild<UILabel>("label_pvpInfo");
            label_curStage = this.gameObject.FindDeepChild<UILabel>("label_curStage");
            label_bonusScore = this.gameObject.FindDeepChild<UILabel>("label_bonusScore");

            label_heroType = this.gameObject.FindDeepChild<UILabel>("label_heroType");
            label_power = this.gameObject.FindDeepChild<UILabel>("label_power");

            headIcon = this.gameObject.FindDeepChild<UISprite>("headIcon");
            headFrame = this.gameObject.FindDeepChild<UISprite>("headFrame");

            label_privilege = this.gameObject.FindDeepChild<UILabel>("label_privilege");
            privilege = this.gameObject.FindDeepChild("privilege").gameObject;
            userTypeIcon = this.gameObject.FindDeepChild<UISprite>("userTypeIcon");
            label_userType = userTypeIcon.gameObject.FindDeepChild<UILabel>("label_userType");

            rebornIcon = this.gameObject.FindDeepChild<UISprite>("rebornIcon");
            label_reborn = rebornIcon.gameObject.FindDeepChild<UILabel>("label_reborn");

            btn_apply = this.gameObject.FindDeepChild("btn_apply").gameObject;

            guild_spri = this.gameObject.FindDeepChild<UISprite>("guild_spri");
            label_guildName = this.gameObject.FindDeepChild<UILabel>("label_guildName");

            DragHeroModel = this.gameObject.FindDeepChild<DragModel>("HeroModelBg");

            Pet1 = this.gameObject.FindDeepChild<AccountPetHeadHelper>("Pet1");
            Pet2 = this.gameObject.FindDeepChild<AccountPetHeadHelper>("Pet2");
            Pet3 = this.gameObject.FindDeepChild<AccountPetHeadHelper>("Pet3");
            Pets.Add(1, Pet1);
            Pets.Add(2, Pet2);
            Pets.Add(3, Pet3);

        }

        public override void OnWindowOpen(Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);


            // Each opening turns every hero model back to a yaw of -180 degrees, so rotation left
            // by dragging in an earlier opening is not kept.
            foreach (GameObject go in HeroModels)
            {
                go.transform.localEulerAngles = new Vector3(0, -180, 0);
            }

            if (hash.ContainsKey("Hero"))
            {
                thisHeroInfo = hash["Hero"] as PvpSimpleInfo;
            }

            if (hash.ContainsKey("GeniusList"))
            {
                thisGeniusList = hash["GeniusList"] as Dictionary<int, GeniusInfo>;
            }

            // Only the key's presence matters; its value is never read.
            if (hash.ContainsKey("PvpRank"))
            {
                btn_apply.gameObject.SetActive(false);
            }
            else
            {
                // Friendship is matched by UUID, and the button shows only when no friend entry
                // matches.
                var fri = Singleton<FriendsManager>.Instance.FriendsList.Find(t => { return t.UUID == thisHeroInfo.HeroUUID; });

                if (fri == null)
                {
                    btn_apply.SetActive(true);
                }
                else
                {
                    btn_apply.SetActive(false);
                }
            }


            RefreshUI();

            // The model named after the hero type is shown and handed to DragModel for rotation;
            // the others are hidden. Its fashion data comes from FashionManager, with bodyID
            // replaced by the hero's UpgradeLevel.
            foreach (GameObject model in HeroModels)
            {
                if (model.name == "Hero_" + (int)thisHeroInfo.HeroType)
                {
                    model.SetActive(true);
                    DragHeroModel.DragedModel = model;
					var tmp = Singleton<FashionManager>.Instance.GetFashionCptData(thisHeroInfo);
					tmp.bodyID = thisHeroInfo.UpgradeLevel;
					model.GetComponent<FashionCpt>().SetFashion(tmp,0);
                }
                else
                {
                    model.SetActive(false);
                }
            }


        }

        public void RefreshUI()
        {

            label_heroType.text = MMUIHelper.BuildString(Localization.Get("occupation"),": ",HeroUIUtil.GetHeroTypeDes(thisHeroInfo.HeroType, thisHeroInfo.TotalLevel));
            label_power.text = MMUIHelper.BuildString( Localization.Get("heroPower"), ": ", thisHeroInfo.FightPower);
            label_name.text = thisHeroInfo.UserHeroName;
            label_level.text = "Lv." + thisHeroInfo.CurLevel.ToString();
            // The stage name is found by matching the hero's CurMaxStage against stage IDs.
            label_curStage.text = Singleton<StageManager>.Instance.StageInfoList.Find(t => { return t.ID == (int)thisHeroInfo.CurMaxStage; }).Name;
            label_pvpInfo.text = thisHeroInfo.CurrentPvpRank.ToString();
            label_bonusScore.text = thisHeroInfo.BonusScore.ToString();
            headIcon.spriteName = HeroUIUtil.GetHeroHeadIconName(thisHeroInfo.HeroType);
            headFrame.spriteName = HeroUIUtil.GetHeadFrameSpriteName(thisHeroInfo.FrameID);
			label_privilege.text = "VIP" + thisHeroInfo.Privilege.ToString();
            // The VIP badge shows only for a privilege above 0, though its label text is set
            // either way.
            privilege.SetActive(thisHeroInfo.Privilege > 0);

            // CardType 0 hides the badge. Type 1 uses the first tip text and any other value the
            // second, with the sprite named "ding_10_" plus the type, e.g. "ding_10_2".
            if (thisHeroInfo.CardType == 0)
            {
                userTypeIcon.gameObject.SetActive(false);
            }
            else
            {
                userTypeIcon.gameObject.SetActive(true);
                userTypeIcon.spriteName = "ding_10_" + thisHeroInfo.CardType.ToString();
                userTypeIcon.GetComponent<UIButton>().normalSprite = "ding_10_" + thisHeroInfo.CardType.ToString();
                userTypeIcon.GetComponent<ButtonTips>().SetTips(thisHeroInfo.CardType == 1 ? "月卡用户" : "至尊卡用户");
                label_userType.text = thisHeroInfo.CardType == 1 ? "月卡用户" : "至尊卡用户";
            }

            // A reborn level of 0 or below hides the badge. Otherwise the sprite is "ding_8_" plus
            // the level, and the level also appears in the tip and label.
            if (thisHeroInfo.RebornLevel <= 0)
            {
                rebornIcon.gameObject.SetActive(false);
            }
            else
            {
                rebornIcon.gameObject.SetActive(true);
                rebornIcon.spriteName = "ding_8_" + thisHeroInfo.RebornLevel.ToString();
                rebornIcon.GetComponent<UIButton>().normalSprite = "ding_8_" + thisHeroInfo.RebornLevel.ToString();
                rebornIcon.GetComponent<ButtonTips>().SetTips(thisHeroInfo.RebornLevel.ToString() + "转英雄");
                label_reborn.text = thisHeroInfo.RebornLevel.ToString() + "转英雄";
            }

            RefreshGenius();

            // Every head is cleared with null first, so heads without a current pet show as empty.
            foreach (var item in Pets)
            {
                item.Value.Refresh(null);
            }

            var currentPets = thisHeroInfo.CurrentPetSlot;
            // Reads keys 1 to Count of CurrentPetSlot and passes each to the head with the same
            // key.
            for (int i = 1; i <= currentPets.Count; i++)
            {
                Pets[i].Refresh(currentPets[i]);
            }

            foreach (GameObject pet in PetModels)
            {
                pet.SetActive(false);
            }

            // The first slot holding a pet, in dictionary enumeration order, is selected, which
            // also shows its model. With no pets, every pet model stays hidden.
            foreach (var pet in currentPets)
            {
                if (pet.Value != null)
                {
                    ChoosePetHead(Pets[pet.Key].gameObject);
                    break;
                }
            }

            //公会
            if (thisHeroInfo.MySimpleGuildData.IsInGuild)                               //是否在公会中
            {
                // The guild icon sprite name is "5.8_tb_" plus the guild's icon id.
                guild_spri.gameObject.SetActive(true);
                guild_spri.spriteName = "5.8_tb_" + thisHeroInfo.MySimpleGuildData.GuildIconID.ToString();
                label_guildName.text = thisHeroInfo.MySimpleGuildData.GuildName;
            }
            else
            {
                guild_spri.gameObject.SetActive(false);
            }


        }

        public void RefreshGenius()
        {
            // Old talent icons are destroyed before new ones are built, so repeated refreshes do
            // not stack them.
            MMUIHelper.DestroyAllChildren(geniusInfo);

            foreach (KeyValuePair<int, GeniusInfo> genius in thisGeniusList)
            {
                var go = GenerateGenius(genius.Value);
                go.transform.localPosition = new Vector3((genius.Key - 1) * distance + startX, 0, 0);
            }

        }

        /// <summary>
        /// Heads whose thisPet is null ignore clicks. Otherwise all heads are deselected, this one
        /// is selected, and its pet's model is shown.
        /// </summary>
        public void ChoosePetHead(GameObject btn)
        {
            var pet = btn.GetComponent<AccountPetHeadHelper>().thisPet;
            if (pet != null)
            {
                foreach (var item in Pets)
                {
                    item.Value.ChooseThis(false);
                }

                btn.GetComponent<AccountPetHeadHelper>().ChooseThis(true);

                ChoosePetModel(pet);
            }
        }

        /// <summary>
        /// Shows the model named "p" plus the pet id, with its material set from ColorType through
        /// PetMaterialCpt, and hides all others. An id with no matching model leaves none shown.
        /// </summary>
        public void ChoosePetModel(PetInfo pet)
        {
            foreach (GameObject pt in PetModels)
            {
                if (pt.name == "p" + pet.PetID)
                {
                    pt.SetActive(true);
                    pt.GetComponent<PetMaterialCpt>().SetMaterial(pet.ColorType);
                }
                else
                {
                    pt.SetActive(false);
                }
            }
        }

        //生成天赋并返回天赋
        public GameObject GenerateGenius(GeniusInfo genius)
        {
            // A null talent loads the "emptyGenius" prefab and any other loads "commonInfoGenius",
            // both under path.
            string path1 = string.Empty;

            if (genius == null)
            {
                path1 = path + "emptyGenius";
            }
            else
            {
                path1 = path + "commonInfoGenius";
            }

            GameObject Genius = UnityEngine.Object.Instantiate(Resources.Load(path1)) as GameObject;

            // Talent data is passed only when the instantiated prefab carries a
            // heroInfoGeniusItem.
            if (Genius.GetComponent<heroInfoGeniusItem>() != null)
            {
                Genius.GetComponent<heroInfoGeniusItem>().RefreshUI(genius);
            }
            // Parented under geniusInfo and scaled to 0.85. The caller, RefreshGenius, sets the
            // position afterwards.
            Genius.transform.parent = geniusInfo;
            Genius.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);

            return Genius;

        }

        public void ClosePage(GameObject btn)
        {
            // Closes through MMUIManager by window name rather than by deactivating the
            // GameObject.
            Singleton<MMUIManager>.Instance.CloseWindow("CommonHeroInfoPopup");
        }
    }
}
