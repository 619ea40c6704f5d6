/*
 * Builds, merges, grants and displays reward data for the player. The popup methods pass
 * CommonRewardData lists to MMUIManager windows by window name, with a key/value hash built by
 * MMUIHelper.Hash. Only the plain list overload of ShowCommonRewardPopup merges long lists,
 * through DealRewardList, before showing them. GetReward applies each reward to the current hero
 * or to the guild, pet and jewel managers, while IsCostAvailable checks a balance and deducts it
 * in one call, falling back to ShowLack when the balance is short. GetARandomReward and
 * GetCommonReward build rewards from weighted config rows or ids, and RewardFigureOut reports
 * diamond totals to the server.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using CFUtilPoolLib;
using IxdeZo.UI;


namespace IxdeZo.Data{
/// <summary>
/// Every member is static and reads shared singletons such as User.Me.CurHero and the managers, so
/// results depend on that global state at the moment of the call.
/// </summary>
public static class RewardHelper
{
    #region 展示奖励
    /// <summary>
    /// Opens the common reward popup after delay seconds and can close it again later. A null or
    /// empty list shows nothing.
    /// </summary>
    public static void ShowCommonRewardPopup(List<CommonRewardData> rewardList, float delay = 0.0f, float closeDelay = 0.0f)
    {
        if (rewardList == null || rewardList.Count == 0) { return; }
        List<CommonRewardData>  tempList = new List<CommonRewardData>();
        // Merging happens only above four entries. For example, gold 100, gold 50, item A x1, item
        // A x2 and diamond 10 become gold 150, diamond 10 and item A x3. Lists of four or fewer
        // entries pass through as given, duplicates included.
        if (rewardList.Count > 4){
            tempList = DealRewardList(rewardList);
        }
        else {
            tempList = rewardList;
        }
        // The delegate captures tempList, so the window receives the merged list whenever merging
        // ran. The title is the localized congratulation text.
        TimeHelper.StartDelayAction(delegate()
            {
                Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("CommonRewardPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                   "RewardList", tempList,
                    "Title", Localization.Get("congratulation")
                }));
            },delay
        );
        // Both timers start at this call, so closeDelay counts from now, not from when the window
        // opens. A closeDelay of 0 or less leaves the window open.
        if (closeDelay > 0.0f)
        {
            TimeHelper.StartDelayAction(delegate()
                {
                    Singleton<FensaVel.UI.MMUIManager>.Instance.CloseWindow("CommonRewardPopup");
                }, closeDelay
            );
        }
    }

    /// <summary>
    /// Collapses duplicate entries. Item, genius-fragment, pet-fragment and jewel entries are
    /// summed per id. Five currency types are summed into one total each, and every other type
    /// passes through unmerged. The output holds currencies first (gold, diamond, honour, melten,
    /// guild gold), then items, genius fragments, pet fragments and jewels, and then the remaining
    /// entries in input order.
    /// </summary>
    private static List<CommonRewardData> DealRewardList(List<CommonRewardData> rewardList)
    {
        List<CommonRewardData> tempList = new List<CommonRewardData>();
        List<CommonRewardData> tempList2 = new List<CommonRewardData>();
        Dictionary<int, CommonRewardData> itemDic = new Dictionary<int, CommonRewardData>();
        Dictionary<int, CommonRewardData> geniusDic = new Dictionary<int, CommonRewardData>();
        Dictionary<int, CommonRewardData> petDic = new Dictionary<int, CommonRewardData>();
        Dictionary<int, CommonRewardData> jewalDic = new Dictionary<int, CommonRewardData>();
        int goldNum = 0;
        int diamondNum = 0;
        int honourNum = 0;
        int meltNum = 0;
        int guildGlodNum = 0;
        // The first time an id appears, a new CommonRewardData is created for it. Later additions
        // with += Value therefore land on that new object, and the caller's entries keep their own
        // Value.
        foreach (CommonRewardData tempReward in rewardList){
            if (tempReward.RewardType == CommonRewardType.Item){
                if (itemDic.ContainsKey(tempReward.Item.ID)){
                    itemDic[tempReward.Item.ID].Value += tempReward.Value;
                }
                else {
                    itemDic.Add(tempReward.Item.ID, new CommonRewardData(CommonRewardType.Item, tempReward.Item, tempReward.Value));
                }
            }
            else if (tempReward.RewardType == CommonRewardType.GeniusFrag){
                if (geniusDic.ContainsKey(tempReward.Genius.Id)) {
                    geniusDic[tempReward.Genius.Id].Value += tempReward.Value;
                }
                else {
                    geniusDic.Add(tempReward.Genius.Id, new CommonRewardData(CommonRewardType.GeniusFrag, tempReward.Genius, tempReward.Value));
                }
            }
            else if(tempReward.RewardType == CommonRewardType.PetFrag){
                if (petDic.ContainsKey(tempReward.pet.PetID)){
                    petDic[tempReward.pet.PetID].Value += tempReward.Value;
                }
                else {
                    petDic.Add(tempReward.pet.PetID, new CommonRewardData(CommonRewardType.PetFrag, tempReward.pet, tempReward.Value));
                }
            }
            else if (tempReward.RewardType == CommonRewardType.Jewel)
            {
                if (jewalDic.ContainsKey(tempReward.jewel.Id))
                {
                    jewalDic[tempReward.jewel.Id].Value += tempReward.Value;
                }
                else
                {
                    jewalDic.Add(tempReward.jewel.Id, new CommonRewardData(CommonRewardType.Jewel, tempReward.jewel, tempReward.Value));
                }
            }
            else {
                // Only the five currency types are summed here. Any other type, such as Equip,
                // Fashion, Pet or Genius, goes into tempList2 unchanged, and its input order is
                // kept.
                switch(tempReward.RewardType){
                case CommonRewardType.Gold:
                    goldNum += tempReward.Value;
                    break;
                case CommonRewardType.Diamond:
                    diamondNum += tempReward.Value;
                    break;
                case CommonRewardType.Honour:
                    honourNum += tempReward.Value;
                    break;
                case CommonRewardType.Melten:
                    meltNum += tempReward.Value;
                    break;
                case CommonRewardType.GuildGold:
                    guildGlodNum += tempReward.Value;
                    break;
                default:
                    tempList2.Add(tempReward);
                    break;
                }
            } 
        }
        // A currency total is added only when it is positive, so a currency that sums to 0 or less
        // drops out of the result.
        if (goldNum > 0){
            tempList.Add(new CommonRewardData(CommonRewardType.Gold, goldNum));
        }
        if (diamondNum > 0){
            tempList.Add(new CommonRewardData(CommonRewardType.Diamond, diamondNum));
        }
        if (honourNum > 0){
            tempList.Add(new CommonRewardData(CommonRewardType.Honour, honourNum));
        }
        if (meltNum > 0){
            tempList.Add(new CommonRewardData(CommonRewardType.Melten, meltNum));
        }
        if (guildGlodNum > 0){
            tempList.Add(new CommonRewardData(CommonRewardType.GuildGold, guildGlodNum));
        }
        // Within each id-keyed group, entries follow the dictionary's enumeration order, not
        // necessarily the input order.
        foreach (KeyValuePair<int, CommonRewardData> pair in itemDic){
            tempList.Add(pair.Value);
        }
        foreach (KeyValuePair<int, CommonRewardData> pair in geniusDic){
            tempList.Add(pair.Value);
        }
        foreach (KeyValuePair<int, CommonRewardData> pair in petDic){
            tempList.Add(pair.Value);
        }
        foreach (KeyValuePair<int, CommonRewardData> pair in jewalDic)
        {
            tempList.Add(pair.Value);
        }
        // The unmerged entries go last.
        foreach (CommonRewardData tempReward in tempList2){
            tempList.Add(tempReward);
        }
        return tempList;
    }


	/// <summary>
	/// Skips null entries and passes the rest to the list overload with no delay and no auto-close,
	/// so lists longer than four are still merged.
	/// </summary>
	public static void ShowCommonRewardPopup(params CommonRewardData [] reward)
    {
        // A null or empty array returns before anything is built.
        if (reward == null || reward.Length == 0) { return; }
        List<CommonRewardData> rewardList = new List<CommonRewardData>();
        foreach (CommonRewardData tempReward in reward) {
            if (tempReward == null) { continue; }
            rewardList.Add(tempReward);
        }
		ShowCommonRewardPopup(rewardList);
    }

    /// <summary>
    /// Opens the window at once, with no merging and no delay, and hands ShowCallBack to the window
    /// under "CallBack". The window decides when to invoke it.
    /// </summary>
    public static void ShowCommonRewardPopup(List<CommonRewardData> rewardList, System.Action ShowCallBack)
    {
        if (rewardList == null || rewardList.Count == 0) { return; }
        Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("CommonRewardPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                    "RewardList", rewardList,
                    "Title", Localization.Get("congratulation"),
                    "CallBack", ShowCallBack
                }));
    }


    /// <summary>
    /// Opens the pet drawing popup immediately with the unmerged list. It passes both the show
    /// callback and the retry action for the window to invoke.
    /// </summary>
    public static void ShowPetDrawingPopUp(List<CommonRewardData> rewardList, System.Action ShowCallBack, System.Action RetryAction)
    {
        if (rewardList == null || rewardList.Count == 0) { return; }
        Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("PetDrawingRewardPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                    "RewardList", rewardList,
                    "CallBack", ShowCallBack,
                    "Retry", RetryAction,
                }));
    }

    /// <summary>
    /// The same text goes either under "Title" (isContent false) or under "Content" (isContent
    /// true), so the caller chooses which slot of the popup it fills. There is no merging and no
    /// delay.
    /// </summary>
    public static void ShowCommonRewardPopup(List<CommonRewardData> rewardList, string content, bool isContent = false)
    {
        if (rewardList == null || rewardList.Count == 0) { return; }
        if(!isContent)
        {
            Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("CommonRewardPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                    "RewardList", rewardList,
                    "Title", content
                }));
        }
        else
        {
            Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("CommonRewardPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                    "RewardList", rewardList,
                    "Content", content
                }));
        }
        
    }

    /// <summary>
    /// Opens the source tips window for the given item. The item is passed as is, with no null
    /// check.
    /// </summary>
    public static void ShowPetSource(ItemInfo item)
    {
        Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("SourceTipsPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                   "ItemInfo", item
                }));
    }

    /// <summary>
    /// Performs a weighted draw. Each row of LocalData.AllRandomDataList becomes a candidate whose
    /// Id is the row's ThisRandomType and whose Weight comes from the column that matches Type.
    /// Only candidates with a positive weight are kept. RandomHelper.GetRandomList then picks one,
    /// and its Id is cast to CommonRewardType to decide what reward is built.
    /// </summary>
    public static CommonRewardData GetARandomReward(RandomType Type)
    {
        List<RandomObject> RandomList = new List<RandomObject>();
        for (int i = 0; i < MonoSingleton<LocalData>.Instance.AllRandomDataList.Count; i++)
        {
            RandomObject tempobj = new RandomObject();
            // ThisRandomType values are later read as CommonRewardType, so the two enumerations
            // must line up numerically.
            tempobj.Id = MonoSingleton<LocalData>.Instance.AllRandomDataList[i].ThisRandomType;
            switch (Type)
            {
                case RandomType.GoldOnce:
                    tempobj.Weight = MonoSingleton<LocalData>.Instance.AllRandomDataList[i].GoldOnce;
                    break;
                case RandomType.GoldTence:
                    tempobj.Weight = MonoSingleton<LocalData>.Instance.AllRandomDataList[i].GoldTence;
                    break;
                case RandomType.SilverOnce:
                    tempobj.Weight = MonoSingleton<LocalData>.Instance.AllRandomDataList[i].SilverOnce;
                    break;
                case RandomType.SilverTence:
                    tempobj.Weight = MonoSingleton<LocalData>.Instance.AllRandomDataList[i].SilverTence;
                    break;
                case RandomType.Store:
                    break;
                default:
                    break;
            }
            if (tempobj.Weight > 0)
                RandomList.Add(tempobj);
        }
        // Only the first element of the one-element draw is used.
        CommonRewardType thetype = (CommonRewardType)RandomHelper.GetRandomList<RandomObject>(RandomList, 1)[0].Id;
        switch (thetype)
        {
            case CommonRewardType.Diamond:
                // Diamond amounts come from EDRandomHelper. Item and genius-fragment picks use the
                // draw Type and always give a count of 1.
                return new CommonRewardData(CommonRewardType.Diamond, EDRandomHelper.GetRandomDiamondReward());
            case CommonRewardType.Item:
                return new CommonRewardData(CommonRewardType.Item, EDRandomHelper.GetrandomItem(Type), 1);
            case CommonRewardType.GeniusFrag:
                return new CommonRewardData(CommonRewardType.GeniusFrag, EDRandomHelper.GetRandomGeniusFrag(Type), 1);
            case CommonRewardType.Genius:
                return new CommonRewardData(CommonRewardType.Genius, Singleton<GeniusManager>.Instance.GetRandomGenius(), 1);
            case CommonRewardType.Gold:
                // Gold scales quadratically with the hero's level. Level 10 gives 5*100 + 700*10 +
                // 1500 = 9000, and level 1 gives 5 + 700 + 1500 = 2205.
                int level = (int)User.Me.CurHero.CurLevel;
                int GoldNum = 5 * level * level + 700 * level + 1500;
                return new CommonRewardData(CommonRewardType.Gold, GoldNum);
            // Any other drawn type is logged and replaced with a flat 1000 diamonds.
            default:
                Debug.Log(thetype.ToString());
                return new CommonRewardData(CommonRewardType.Diamond, 1000);
        }
    }

    #region 领取奖励

    /// <summary>
    /// Applies each reward in list order through the single-reward overload. A null or empty list
    /// does nothing.
    /// </summary>
    public static void GetReward(List<CommonRewardData> theList)
    {
        if (theList == null || theList.Count == 0) { return; }
        foreach (CommonRewardData tempReward in theList) {
            GetReward(tempReward);
        }
    }

    
    /// <summary>
    /// Grants one reward according to its type. VipValue is explicitly a no-op, and types without a
    /// case do nothing.
    /// </summary>
    public static void GetReward(CommonRewardData data)
    {
        switch (data.RewardType)
        {
            case CommonRewardType.GeniusFrag:
                User.Me.CurHero.GainGeniusFrag(data.Genius.Id, data.Value);
                break;
            case CommonRewardType.VipValue:
                break;
            case CommonRewardType.GuildGold:
                // Guild currency lives on GuildDataManager, not on the hero.
                Singleton<GuildDataManager>.Instance.MyGuildGoldNumber += data.Value;
                break;
            case CommonRewardType.Item:
                User.Me.CurHero.AddNewItem(data.Item, data.Value);
                break;
            case CommonRewardType.Equip:
                User.Me.CurHero.AddNewEquipToBag(data.Equip);
                break;
            case CommonRewardType.Diamond:
                // The obscured values are unwrapped to plain numbers, added to and wrapped again,
                // because the arithmetic is done on the plain type.
                User.Me.CurHero.Diamond = (ObscuredInt)((int)User.Me.CurHero.Diamond + data.Value);
                break;
            case CommonRewardType.Gold:
                // Gold is stored as an ObscuredFloat, so the integer Value is added as a float.
                User.Me.CurHero.Gold = (ObscuredFloat)((float)User.Me.CurHero.Gold + data.Value);

                break;
            case CommonRewardType.Honour:
                // Honour raises both the spendable current amount and the lifetime total.
                User.Me.CurHero.CurrentHonour = (ObscuredInt)((int)User.Me.CurHero.CurrentHonour + data.Value);
                User.Me.CurHero.TotalHonour = (ObscuredInt)((int)User.Me.CurHero.TotalHonour + data.Value);
                break;
            case CommonRewardType.Melten:
                User.Me.CurHero.MeltValue = (ObscuredInt)((int)User.Me.CurHero.MeltValue + data.Value);
                break;
            case CommonRewardType.Genius:
                // A genius the hero already has is turned into ChangeFragNum fragments. Otherwise
                // the hero gets unlockNextLevelHonour fragments and a fresh copy of the genius.
                if (User.Me.CurHero.ContainsGenius(data.Genius)){
                    User.Me.CurHero.GainGeniusFrag(data.Genius.Id, data.Genius.ChangeFragNum);
                }
                else {
                    // The fragment count is read from a copy, and a second copy is what the hero
                    // stores, so the reward's own GeniusInfo is not handed over.
                    GeniusInfo info = data.Genius.GetCopy();
                    int temp = info.unlockNextLevelHonour;
                    User.Me.CurHero.GainGeniusFrag(data.Genius.Id, temp);
                    User.Me.CurHero.GainNewGenius(data.Genius.GetCopy());
                }
                break;
            case CommonRewardType.Fashion:
                User.Me.CurHero.AddNewFashionToBag(data.fashion.GetCopy());
                break;
            case CommonRewardType.FashionReward:
                // Resolves the fashion from the reward id through FashionManager and adds a copy
                // of it to the bag.
                FashionInfo theFashion = Singleton<FashionManager>.Instance.GetFashionByRewardId(data.FashionReward.RewardId).GetCopy();
                User.Me.CurHero.AddNewFashionToBag(theFashion);
                break;
            case CommonRewardType.PetFrag:
                Singleton<PetManager>.Instance.AddPetFragNum(data.pet.PetID, data.Value);
                break;
            case CommonRewardType.Pet:
                // The pet is looked up by id in AllPetList, and membership in CurrentPetList
                // decides whether it is a duplicate. An owned pet becomes ChangeFragNum fragments.
                // A new pet gets NextStarUnlockNum fragments and is then generated.
                PetInfo thePet = Singleton<PetManager>.Instance.AllPetList[data.pet.PetID];
                if (Singleton<PetManager>.Instance.CurrentPetList.Contains(thePet))
                {
                    Singleton<PetManager>.Instance.AddPetFragNum(data.pet.PetID, (int)data.pet.ChangeFragNum);
                }
                else
                {
                    Singleton<PetManager>.Instance.AddPetFragNum(data.pet.PetID, (int)data.pet.NextStarUnlockNum);
                    Singleton<PetManager>.Instance.GeneratePet(thePet);
                }
                break;
            case CommonRewardType.Jewel:
                // The jewel object and amount are forwarded unchanged to JewelManager.
                Singleton<JewelManager>.Instance.GainNewJewel(data.jewel, data.Value);
                break;
        }
    }

    /// <summary>
    /// Sums only the Diamond entries and reports the total through ServerManager.UserBehavior, with
    /// source as the tag and a message built from source and the total. Nothing is sent when the
    /// total is 0 or less.
    /// </summary>
    public static void RewardFigureOut(string source, List<CommonRewardData> theList)
    {
        if (theList == null || theList.Count == 0) { return; }
        int diamond = 0;
        foreach (CommonRewardData tempReward in theList) {
            if (tempReward.RewardType == CommonRewardType.Diamond) {
                diamond += tempReward.Value;
            }
        }  
        if (diamond > 0){
            MonoSingleton<ServerManager>.Instance.UserBehavior(source, source + "获得了" + diamond.ToString() + "钻石");
        }
    }

    /// <summary>
    /// Copies the array into a list without filtering entries and forwards it to the list overload.
    /// </summary>
    public static void RewardFigureOut(string source, params CommonRewardData[] reward) {
        if (reward == null || reward.Length == 0) { return; }
        List<CommonRewardData> tempList = new List<CommonRewardData>();
        for (int i = 0; i < reward.Length; i++)
        {
            tempList.Add(reward[i]);
        }
        RewardFigureOut(source, tempList);
    }
    #endregion

    #endregion
    #region 需求不足展示
    /// <summary>
    /// Tells the player a resource is short. Diamonds get a confirmation message whose callback
    /// opens EDPurchasePopup, and the method returns before the short popup. Each other listed type
    /// adds one message line, and unlisted types open ShortPopUpWindow with an empty message list.
    /// </summary>
    public static void ShowLack(UsedItemType thetype)
    {
        List<string> tempList = new List<string>();
        switch (thetype)
        {
            case UsedItemType.Diamond:
                System.Action cb = delegate()
                {
                    Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("EDPurchasePopup");
                };
                MessageHelper.ShowNormalMessage("钻石不足，是否前往购买？", cb);
                return;
            case UsedItemType.Gold:
                tempList.Add(Localization.Get("notEnoughGold"));
                break;
            case UsedItemType.Friend:
                tempList.Add(Localization.Get("notEnoughFriendBill"));
                break;
            case UsedItemType.Fashion:
                tempList.Add("时装币不足");
                break;
            case UsedItemType.GuildGold:
                tempList.Add("公会币不足");
                break;
            case UsedItemType.PetCoin:
                tempList.Add("宠物币不足");
                break;
            default:
                break;
        }
        Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("ShortPopUpWindow", FensaVel.UI.MMUIHelper.Hash(new object[]{
                    "MessageList", tempList
                }));
    }
    #endregion

    #region 选择宝箱奖励
    /// <summary>
    /// For a jewel choose box, the choice list is every jewel whose Level equals item.UsedValue,
    /// one of each. Four passes group the list by effect in the order Strength, Agility,
    /// Intelligence, Spirit. Other items read a prepared list from ItemManager.ChooseRewardDic
    /// keyed by UsedValue.
    /// </summary>
    public static void ShowChooseReward(ItemInfo item)
    {
        if(item.ThisItemType == ItemType.JewelChooseBox)
        {
            List<CommonRewardData> temList = new List<CommonRewardData>();
            // For this item type, UsedValue is read as the jewel level to offer.
            int level = item.UsedValue;
            Dictionary<ObscuredInt, JewelBaseInfo> JewelList = Singleton<JewelManager>.Instance.AllJewelList;
            //添加力量属性的宝石
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> kvPair in JewelList)
            {
                if(kvPair.Value.Level == level && kvPair.Value.JewelEffectlType == JewelEffectType.Strength)
                {
                    temList.Add(new CommonRewardData(CommonRewardType.Jewel, kvPair.Value, 1));
                }
            }

            //添加敏捷属性的宝石
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> kvPair in JewelList)
            {
                if (kvPair.Value.Level == level && kvPair.Value.JewelEffectlType == JewelEffectType.Agility)
                {
                    temList.Add(new CommonRewardData(CommonRewardType.Jewel, kvPair.Value, 1));
                }
            }

            //添加智力属性的宝石
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> kvPair in JewelList)
            {
                if (kvPair.Value.Level == level && kvPair.Value.JewelEffectlType == JewelEffectType.Intelligence)
                {
                    temList.Add(new CommonRewardData(CommonRewardType.Jewel, kvPair.Value, 1));
                }
            }

            //添加精神属性的宝石
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> kvPair in JewelList)
            {
                if (kvPair.Value.Level == level && kvPair.Value.JewelEffectlType == JewelEffectType.Spirit)
                {
                    temList.Add(new CommonRewardData(CommonRewardType.Jewel, kvPair.Value, 1));
                }
            }
            // The item itself is passed along with the list so the popup knows which box is being
            // opened.
            Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("ChooseRewardPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                    "RewardList", temList,
                    "ItemInfo", item 
                })); 
        }
        else
        {
            // The prepared list is passed directly, not copied, so the popup sees the dictionary's
            // own list.
            List<CommonRewardData> reward = Singleton<ItemManager>.Instance.ChooseRewardDic[item.UsedValue];
            Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("ChooseRewardPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                "RewardList", reward,
                "ItemInfo", item 
            }));
        }
        

          
    } 
    #endregion
    #region 奖励UI显示
    //添加点击展示描述
    public static void AddButtonEvent(GameObject target, CommonRewardData reward)
    {
        // A collider is added only if missing, sized from the target's UIWidget width and height
        // with zero depth, so the target needs a UIWidget. An existing collider keeps its size.
        if (target.GetComponent<BoxCollider>() == null)
        {
            BoxCollider box = target.AddComponent<BoxCollider>();
            box.size = new Vector3(target.GetComponent<UIWidget>().width * 1.0f, target.GetComponent<UIWidget>().height * 1.0f, 0.0f);
        }
        if (target.GetComponent<UIButton>() == null)
        {
            target.AddComponent<UIButton>();
        }
        UIButton labelBtn = target.GetComponent<UIButton>();
        // onClick is assigned, not added to, so it replaces any click handler set earlier through
        // UIEventListener. A click opens the tips popup for the captured reward.
        UIEventListener.Get(target).onClick = delegate (GameObject thebtn)
        {
            ShowCommonRewardTips(reward);
        };
    }


    /// <summary>
    /// Performs the same collider and button setup without wiring a click handler, for callers that
    /// attach their own.
    /// </summary>
    public static void AddButtonEvent(GameObject target)
    {
        if (target.GetComponent<BoxCollider>() == null)
        {
            BoxCollider box = target.AddComponent<BoxCollider>();
            box.size = new Vector3(target.GetComponent<UIWidget>().width * 1.0f, target.GetComponent<UIWidget>().height * 1.0f, 0.0f);
        }
        if (target.GetComponent<UIButton>() == null)
        {
            target.AddComponent<UIButton>();
        }
    }
    //替换预制体
    public static GameObject AddPrefab(Transform target, GameObject prefab, Vector3 scale, Vector3 position){
        // Reparents the object that is passed in, with no copy made, and then sets local scale and
        // position so both are relative to target. It returns that same object.
        prefab.transform.parent = target;
        prefab.transform.localScale = scale;
        prefab.transform.localPosition = position;
        return prefab;
    }
    #endregion


    /// <summary>
    /// 检测所用资源是否充足
    /// </summary>
    /// <returns><c>true</c>, if available was gothed, <c>false</c> otherwise.</returns>
    /// <param name="type">Type.</param>
    /// <param name="value">Value.</param>
    public static bool IsCostAvailable(UsedItemType type, int value, string itemName = "purchase"){
        // Checks and spends in one step. If the balance covers value, it is deducted at once and
        // true is returned. Otherwise the ShowLack prompt appears and false is returned. Two calls
        // spend twice, and unlisted types return false with no prompt.
        bool ISAvailable = false;
        switch (type)
        {
            case UsedItemType.Diamond:
                if ((int)User.Me.CurHero.Diamond >= value){
                    User.Me.CurHero.Diamond = (ObscuredInt)((int)User.Me.CurHero.Diamond - value);
                    ISAvailable = true;
                    // Only diamond spends are reported, both to analytics OnPurchase and to the
                    // server UserBehavior log, tagged with itemName.
                    DataAnalysisManager.SharedInstance.OnPurchase(itemName, value);
                    MonoSingleton<ServerManager>.Instance.UserBehavior(itemName, itemName + value.ToString());                       // user behavior
                }
                else {
                    ISAvailable = false;
                    RewardHelper.ShowLack(UsedItemType.Diamond);
                }
                break;
            case UsedItemType.Gold:
                // Gold is compared and deducted as a float because of how it is stored.
                if ((float)User.Me.CurHero.Gold >= value)
                {
                    ISAvailable = true;
                    User.Me.CurHero.Gold = (ObscuredFloat)((float)User.Me.CurHero.Gold - value);
                }
                else
                {
                    ISAvailable = false;
                    RewardHelper.ShowLack(UsedItemType.Gold);
                }
                break;
            case UsedItemType.Friend:
                if ((int)User.Me.CurHero.FriendCoin >= value)
                {
                    ISAvailable = true;
                    User.Me.CurHero.FriendCoin = (ObscuredInt)((int)User.Me.CurHero.FriendCoin - value);
                }
                else
                {
                    RewardHelper.ShowLack(UsedItemType.Friend);
                }
                break;
            case UsedItemType.GuildGold:
                // Guild currency is checked and deducted on GuildDataManager.
                if (Singleton<GuildDataManager>.Instance.MyGuildGoldNumber >= value)
                {
                    ISAvailable = true;
                    Singleton<GuildDataManager>.Instance.MyGuildGoldNumber -= value;
                }
                else{
                    RewardHelper.ShowLack(UsedItemType.GuildGold);
                }
                break;
            case UsedItemType.Fashion:
                // Fashion and PetCoin balances are item counts in the hero's ItemInfoList, keyed
                // by the ItemInfo found in AllItemDic under ids 1 and 22. They are spent through
                // UseItem with the same ids.
                if (User.Me.CurHero.ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[1]] >= value){
                    ISAvailable = true;
                    Singleton<ItemManager>.Instance.UseItem(1, value);
                }
                else {
                    RewardHelper.ShowLack(UsedItemType.Fashion);
                }
                break;
            case UsedItemType.PetCoin:
                if (User.Me.CurHero.ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[22]] >= value) {
                    ISAvailable = true;
                    Singleton<ItemManager>.Instance.UseItem(22, value);
                }
                else {
                    RewardHelper.ShowLack(UsedItemType.PetCoin);
                }
                break;
            default:
                break;
        }
        return ISAvailable;
    }



    /// <summary>
    /// Opens the generic tips popup for a single reward. This is the target of the click handler in
    /// AddButtonEvent.
    /// </summary>
    public static void ShowCommonRewardTips(CommonRewardData reward)
    {
        Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("EDCommonTipsPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
                  "ThisReward", reward
           }));
    }

    /// <summary>
    /// Builds a reward from a type, an id and an amount. Currency types ignore RewardID. Genius
    /// types and PetFrag use a copy of the looked-up info, while Item uses the AllItemDic entry
    /// directly. Pet always has an amount of 1, and Fashion finds the first fashion with a matching
    /// RewardId and ignores value. FashionReward wraps the id, and Jewel passes the raw id and
    /// value. Types without a case, such as Equip, return null.
    /// </summary>
    public static CommonRewardData GetCommonReward(CommonRewardType type, int RewardID, int value){
        switch (type){
            case CommonRewardType.Gold://金币
            case CommonRewardType.Diamond://钻石
            case CommonRewardType.Honour://荣誉
            case CommonRewardType.Melten://熔炼值
            case CommonRewardType.GuildGold://公会贡献值
            case CommonRewardType.VipValue:
                CommonRewardData tempreward1 = new CommonRewardData(type, value);
                return tempreward1;
            case CommonRewardType.GeniusFrag://天赋碎片
            case CommonRewardType.Genius://天赋
                CommonRewardData tempreward2 = new CommonRewardData(type, Singleton<GeniusManager>.Instance.GetGeniusInfoById(RewardID).GetCopy(), value);
                return tempreward2;  
            case CommonRewardType.Item:
                CommonRewardData tempreward3 = new CommonRewardData(type, Singleton<ItemManager>.Instance.AllItemDic[RewardID], value);
                return tempreward3;
            case CommonRewardType.Pet:
                CommonRewardData tempreward4 = new CommonRewardData(type, Singleton<PetManager>.Instance.AllPetList[RewardID], 1);
                return tempreward4;
            case CommonRewardType.PetFrag:
                CommonRewardData tempreward5 = new CommonRewardData(type, Singleton<PetManager>.Instance.AllPetList[RewardID].GetCopy(), value);
                return tempreward5;
            case CommonRewardType.Fashion:
                CommonRewardData tempreward6 = new CommonRewardData(type, Singleton<FashionManager>.Instance.FashionInfoList.Find(t => t.RewardId == RewardID).GetCopy());
                return tempreward6;
            case CommonRewardType.FashionReward:
                CommonRewardData tempreward7 = new CommonRewardData(type, new FashionRewardClass(RewardID));
                return tempreward7;
            case CommonRewardType.Jewel:
                CommonRewardData tempreward8 = new CommonRewardData(type, RewardID, value);
                return tempreward8;
        }
        return null;
    }
    #region 展示天赋宝箱或者宠物宝箱
    public static void ShowStageChest(EDStageChestInfo chest)
    {
        // While a spine animation is open, opening the popup is queued through AddSpineQueue.
        // Otherwise the popup opens immediately.
        if (Singleton<SpineManager>.Instance.IsSpineOpen)
        {
            Singleton<SpineManager>.Instance.AddSpineQueue(delegate
            {
                Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("GeniusChestPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
               "StageChest", chest
                    }));
            }
            );
        }
        else
        {
            Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("GeniusChestPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
               "StageChest", chest
                    }));
        }
    }

    public static void ShowPetChest(List<CommonRewardData> RewardList, string key)
    {
        // Uses the same queue-or-open rule as ShowStageChest, passing the reward list and key to
        // the pet egg popup.
        if (Singleton<SpineManager>.Instance.IsSpineOpen)
        {
            Singleton<SpineManager>.Instance.AddSpineQueue(delegate
            {
                Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("PetEggPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
               "RewardList", RewardList,
               "Type", key
                    }));
            }
            );
        }
        else
        {
            Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("PetEggPopup", FensaVel.UI.MMUIHelper.Hash(new object[]{
               "RewardList", RewardList,
               "Type", key
                    }));
        }
    } 
    #endregion
}
}
