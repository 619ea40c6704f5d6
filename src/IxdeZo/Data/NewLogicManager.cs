/*
 * Works out which game features have something the player can act on, such as new equipment,
 * upgradable skills or unclaimed rewards, and tells listeners when that state may have changed.
 * Some results are cached in public flags and lists that the Update methods rebuild from the
 * current hero and other managers. Others are properties computed again on every read. Each Update
 * method finishes by raising NewLogicEvent with a fixed string key, so subscribers can read the
 * flags again. EventHandler, registered with MessageManager under "Data", maps incoming message
 * keys to Update methods, and Refresh runs most of them in one pass.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using FastBuffer;
using XLua;
using EDFacade.UI;
using FensaVel.Fairy;
using FensaVel.Task;
using System.Threading;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    [LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
    public class NewLogicManager : Singleton<NewLogicManager>
    {
        /// <summary>
        /// Subscribers receive only a string key naming which group of flags was recomputed, such
        /// as "NewEquipDataChange". They must read this manager's members to learn the new values.
        /// </summary>
        public delegate void NewLogicEventHandler(string key);

        /// <summary>
        /// Backing delegate for NewLogicEvent. It is changed only through the custom add and remove
        /// accessors and is null while nobody is subscribed.
        /// </summary>
        private NewLogicEventHandler mEvent;

        /// <summary>
        /// Set by UpdateEquipLogicData to whether NewEquipList has any entries. It is stale until
        /// that method runs.
        /// </summary>
        public bool HaveNewEquip;
        /// <summary>
        /// Bag equipment flagged IsNew. UpdateEquipLogicData replaces it with a fresh list on each
        /// run, so a reference to the old list held elsewhere ends up cleared rather than refilled.
        /// </summary>
        public List<EquipInfo> NewEquipList;
        /// <summary>
        /// Distinct equip positions of the new equipment, in first-seen order, rebuilt with
        /// NewEquipList.
        /// </summary>
        public List<EquipPos> NewEquipPosList;

        /// <summary>
        /// True when the Artifact module is unlocked and some artifact can be activated or doubled.
        /// It is recomputed by UpdateArtifactLogicData.
        /// </summary>
        public bool HaveNewActivate;

        public bool HaveNewRefine;

        /// <summary>
        /// Positions whose refine can level up, that hold an equipped item and are not capped by
        /// hero level. Rebuilt together with HaveNewRefine.
        /// </summary>
        public List<EquipPos> RefinePosList;

        public bool HaveNewMakeEquip;

        /// <summary>
        /// True when an owned genius can level up or an unowned one can be unlocked. Set in
        /// UpdateGeniusLogicData along with the three genius lists below.
        /// </summary>
        public bool HaveNewGenius;
        /// <summary>
        /// True when there are empty unlocked genius slots and at least as many unequipped owned
        /// geniuses to fill them.
        /// </summary>
        public bool HaveAvailableGenius;
        public List<GeniusInfo> GeniusToLevelUp;
        public List<GeniusInfo> GeniusToUnlock;
        public List<GeniusInfo> AvailableGeniusList;

        /// <summary>
        /// True when SkillToLevelUp or SkillToUnlock received any entry during the last
        /// UpdateSkillLogicData.
        /// </summary>
        public bool HaveNewSkill;
        public List<SkillInfo> SkillToLevelUp;
        public List<SkillInfo> SkillToUnlock;

        /// <summary>
        /// Mirrors whether any bag fashion is flagged IsNew. NewFashionPos lists their distinct
        /// positions.
        /// </summary>
        public bool HaveNewFashion;
        public List<FashionPos> NewFashionPos;

        /// <summary>
        /// Creates every list up front, so callers can read them as empty before the first Update
        /// call.
        /// </summary>
        public NewLogicManager() : base()
        {
            NewEquipList = new List<EquipInfo>();
            NewEquipPosList = new List<EquipPos>();
            RefinePosList = new List<EquipPos>();
            GeniusToLevelUp = new List<GeniusInfo>();
            GeniusToUnlock = new List<GeniusInfo>();
            AvailableGeniusList = new List<GeniusInfo>();
            SkillToLevelUp = new List<SkillInfo>();
            SkillToUnlock = new List<SkillInfo>();
            NewFashionPos = new List<FashionPos>();
        }

        #region Event

        /// <summary>
        /// Subscription uses a lock-free compare-and-swap loop instead of a lock. Each pass builds
        /// a combined delegate from the value last seen and stores it only if mEvent still holds
        /// that value. If another thread swapped in a different delegate meanwhile, CompareExchange
        /// returns that newer value and the loop retries with it, so concurrent adds are not lost.
        /// </summary>
        public event NewLogicEventHandler NewLogicEvent
        {
            add
            {
                NewLogicEventHandler oldValue = this.mEvent;
                NewLogicEventHandler comparand;
                do
                {
                    comparand = oldValue;
                    oldValue = Interlocked.CompareExchange<NewLogicEventHandler>(ref this.mEvent, comparand + value, oldValue);
                }
                while (oldValue != comparand);
            }
            // Same retry loop as add, but each pass builds a delegate with the handler removed.
            // Removing a handler that was never added leaves the delegate as it was.
            remove
            {
                NewLogicEventHandler oldValue = this.mEvent;
                NewLogicEventHandler comparand;
                do
                {
                    comparand = oldValue;
                    oldValue = Interlocked.CompareExchange<NewLogicEventHandler>(ref this.mEvent, comparand - value, oldValue);
                }
                while (oldValue != comparand);
            }
        }

        /// <summary>
        /// Invokes every subscriber with key, or does nothing when there are none. All the Update
        /// methods report through here.
        /// </summary>
        public void OnNewLogicEvent( string key )
        {
            if ( null != mEvent )
            {
                mEvent( key );
            }
        }

        #endregion

        #region NewLogicManager
        
        /// <summary>
        /// Aggregate badge flag: false until GameStatisticsData.MaxStage exceeds 15, so at stage 15
        /// the answer is false and at stage 16 the conditions are checked. After that it is true if
        /// any listed source has something pending.
        /// </summary>
        public bool IsCastleNew
        {
            get
            {
                if ( Singleton<GameStatisticsData>.Instance.MaxStage <= 15 ) return false;
                // Because && binds tighter than ||, the IsPurchaseOpen checks apply only to
                // HasNewCard and HasNewVipReward. The remaining terms are evaluated left to right
                // and stop at the first true one. Many of these are properties that query other
                // managers on each read.
                return hasNewSign || HasNewApply || HasNewStoreReward || HasNewPetDrawing || HasNewActivity ||
                    HasNewCard && ( Singleton<SDKPayMentManager>.Instance.IsPurchaseOpen ) ||
                    HasNewOfflineReward || HasNewHappySeven || HaveNewGenius || HaveAvailableGenius || HasNewGuild ||
                    HasNewVipReward && ( Singleton<SDKPayMentManager>.Instance.IsPurchaseOpen ) || HasFriendsReward;
            }
        }

        /// <summary>
        /// Hooks EventHandler to MessageManager messages of type "Data", so the cached flags track
        /// game events.
        /// </summary>
        public override void InitEventListener()
        {
            Register( "Data" );
        }

        /// <summary>
        /// Recomputes every cached group in sequence and raises each group's event key. Privilege,
        /// pet, jewel and guild updates are not part of this pass and run only from EventHandler.
        /// </summary>
        public void Refresh()
        {
            UpdateEquipLogicData();
            UpdateRefineLogicData();
            UpdateMakeEquipLogicData();
            UpdateSkillLogicData();
            UpdateGeniusLogicData();
            UpdateMailLogicData();
            UpdateArtifactLogicData();
            UpdateAttriLogicData();
            UpdateBagFullLogicData();
            UpdateUpgradeLogicData();
            UpdateTaskLogicData();
            UpdateStoreLogicData();
            UpdateSignLogicData();
            UpdateFriendLogicData();
            UpdateMailLogicData();
            UpdateActivityLogicData();
            UpdateCardLogicdata();
            UpdateFashionLogicData();
        }

        #endregion

        #region Equip

        /// <summary>
        /// Full means the count has reached or passed capacity: 50 items against a capacity of 50
        /// is already full.
        /// </summary>
        public bool IsBagFull
        {
            get
            {
                return User.Me.CurHero.BagEquipList.Count >= User.Me.CurHero.BagCapacity;
            }
        }

        /// <summary>
        /// Adds the owned counts of the seven jewel bag item kinds and requires more than 2 in
        /// total. For example, 2 small bags plus 1 red mystery bag makes 3 and returns true, while
        /// 2 bags in total returns false.
        /// </summary>
        public bool HasAvailableJewelBag
        {
            get
            {
                return Singleton<ItemManager>.Instance.GetItemNumById( (int)EquipSpecialItemId.SmallJewelBag ) + 
                    Singleton<ItemManager>.Instance.GetItemNumById( (int)EquipSpecialItemId.AdvancedJewelBag ) +
                    Singleton<ItemManager>.Instance.GetItemNumById( (int)EquipSpecialItemId.MysteryJewelBagBlue ) +
                    Singleton<ItemManager>.Instance.GetItemNumById( (int)EquipSpecialItemId.MysteryJewelBagPurple ) +
                    Singleton<ItemManager>.Instance.GetItemNumById( (int)EquipSpecialItemId.MysteryJewelBagOrange ) +
                    Singleton<ItemManager>.Instance.GetItemNumById( (int)EquipSpecialItemId.MysteryJewelBagRed ) +
                    Singleton<ItemManager>.Instance.GetItemNumById( (int)EquipSpecialItemId.MysteryJewelBagYellow ) > 2;
            }
        }

        /// <summary>
        /// Rebuilds the new-equipment cache from the current hero's bag, then raises
        /// "NewEquipDataChange".
        /// </summary>
        public void UpdateEquipLogicData()
        {
            NewEquipList.Clear();
            NewEquipPosList.Clear();
            // FindAll returns a new list, so the Clear above affects only the previous list object
            // and this line replaces the field.
            NewEquipList = User.Me.CurHero.BagEquipList.FindAll( delegate( EquipInfo equip ) { return equip.IsNew == true; } );
            HaveNewEquip = NewEquipList.Count > 0 ? true : false;
            // Positions are de-duplicated with Contains. New items at positions A, A and B give a
            // position list of [A, B].
            foreach ( var item in NewEquipList )
            {
                if ( !NewEquipPosList.Contains( item.EquipPosition ) )
                {
                    NewEquipPosList.Add( item.EquipPosition );
                }
            }

            OnNewLogicEvent( "NewEquipDataChange" );
        }

        /// <summary>
        /// Holds no cached state. IsBagFull is computed on read, so this only signals listeners to
        /// query it.
        /// </summary>
        public void UpdateBagFullLogicData()
        {
            OnNewLogicEvent( "BagFullLogic" );
        }

        /// <summary>
        /// Resets the flag, then returns before raising the event while the Artifact module is
        /// locked. In that case listeners get no "NewArtifactDataChange" notification even though
        /// the flag may have just gone from true to false.
        /// </summary>
        public void UpdateArtifactLogicData()
        {
            HaveNewActivate = false;
            if ( Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.Artifact ) == false )
            {
                return;
            }

            // Stops at the first artifact that can be activated or doubled, since a single match
            // is enough to set the flag.
            foreach ( var item in User.Me.CurHero.ArtifactList )
            {
                if ( item.CanActivate || item.CanDouble )
                {
                    HaveNewActivate = true;
                    break;
                }
            }
            OnNewLogicEvent( "NewArtifactDataChange" );
        }

        /// <summary>
        /// Resets the flag and position list first, so a locked Refine module leaves both empty and
        /// still raises "NewRefineDataChange".
        /// </summary>
        public void UpdateRefineLogicData()
        {
            HaveNewRefine = false;
            RefinePosList.Clear();
            if ( Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.Refine ) )
            {
                foreach ( KeyValuePair<EquipPos, RefineInfo> item in User.Me.CurHero.PosRefineData )
                {
                    // A position qualifies only if its refine data can level up, EquipedList has a
                    // non-null item at that key and the refine is not over the hero's level. The
                    // EquipedList lookup uses each PosRefineData key as its index.
                    if ( item.Value.CanLevelUp &&
                        User.Me.CurHero.EquipedList[item.Key] != null &&
                        !item.Value.IsOverHeroLevel )
                    {
                        HaveNewRefine = true;
                        RefinePosList.Add( item.Key );
                    }
                }
            }
            OnNewLogicEvent( "NewRefineDataChange" );
        }

        /// <summary>
        /// Skips null entries in MakeEquipList and stops at the first entry flagged IsNew.
        /// </summary>
        public void UpdateMakeEquipLogicData()
        {
            HaveNewMakeEquip = false;
            foreach ( var item in User.Me.CurHero.MakeEquipList.Values )
            {
                if ( item != null && item.IsNew )
                {
                    HaveNewMakeEquip = true;
                    break;
                }
            }
            OnNewLogicEvent( "NewMakeEquipDataChange" );
        }

        #endregion

        #region Genius

        /// <summary>
        /// All genius flags and lists are reset before the module check, so while Genius is locked
        /// they stay false and empty, and the event is still raised.
        /// </summary>
        public void UpdateGeniusLogicData()
        {
            HaveNewGenius = false;
            HaveAvailableGenius = false;
            GeniusToLevelUp.Clear();
            GeniusToUnlock.Clear();
            AvailableGeniusList.Clear();
            if ( Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.Genius ) )
            {
                // One pass over owned geniuses fills two lists. Those that can level up go to
                // GeniusToLevelUp, and those not equipped go to AvailableGeniusList. A genius can
                // land in both.
                foreach ( var item in User.Me.CurHero.GeniusList )
                {
                    if ( item.IsLevelUpAvailable )
                    {
                        HaveNewGenius = true;
                        GeniusToLevelUp.Add( item );
                    }
                    if ( !item.IsEquiped )
                    {
                        AvailableGeniusList.Add( item );
                    }
                }
                // Unowned geniuses from the global list become unlock candidates when their
                // IsLevelUpAvailable is true.
                foreach ( var item in Singleton<GeniusManager>.Instance.AllGeniusList )
                {
                    if ( !User.Me.CurHero.ContainsGenius( item ) && item.IsLevelUpAvailable )
                    {
                        HaveNewGenius = true;
                        GeniusToUnlock.Add( item );
                    }
                }

                // Counts empty slots among the unlocked ones. The loop runs from 1 to
                // UnlockedGeniusNum inclusive, so slot indices start at 1 and GeniusSlotInfo must
                // have entries for each of them.
                int emptynum = 0;
                for ( int i = 1; i <= User.Me.CurHero.UnlockedGeniusNum; ++i )
                {
                    if ( User.Me.CurHero.GeniusSlotInfo[i] == null )
                    {
                        ++emptynum;
                    }
                }
                // Needs at least one empty slot and enough spare geniuses to fill every empty
                // slot. With 3 unlocked slots of which slots 1 and 3 are empty, emptynum is 2, so
                // 2 or more unequipped geniuses set the flag and 1 does not.
                if ( AvailableGeniusList.Count >= emptynum && emptynum > 0 )
                {
                    HaveAvailableGenius = true;
                }
            }

            OnNewLogicEvent( "NewGeniusLogicDataChange" );
        }

        #endregion

        #region Skill

        /// <summary>
        /// Same pattern as the genius update: clear everything, fill only when the Skill module is
        /// unlocked, then always raise "NewSkillLogicDataChange".
        /// </summary>
        public void UpdateSkillLogicData()
        {
            HaveNewSkill = false;
            SkillToLevelUp.Clear();
            SkillToUnlock.Clear();
            if ( Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.Skill ) )
            {
                foreach ( var item in User.Me.CurHero.SkillList )
                {
                    // A skill counts for level-up only if it can level up, is selected and is not
                    // over the hero's level cap.
                    if ( item.CanLevelUp && item.IsSelect && !item.IsOverHeroLevel )
                    {
                        HaveNewSkill = true;
                        SkillToLevelUp.Add( item );
                    }
                }
                // The unlock candidates come from every skill of the current hero's type that the
                // hero does not yet own and that reports CanUnlock.
                var heroskills = Singleton<SkillManager>.Instance.GetHeroAllSkillList( User.Me.CurHero.HeroType );
                foreach ( var item in heroskills )
                {
                    if ( !User.Me.CurHero.ContainsSkill( item ) && item.CanUnlock )
                    {
                        HaveNewSkill = true;
                        SkillToUnlock.Add( item );
                    }
                }
            }

            OnNewLogicEvent( "NewSkillLogicDataChange" );
        }

        #endregion

        #region Attri

        /// <summary>
        /// Computed on each read rather than cached. It is false while the Attribute module is
        /// locked, otherwise true when unspent plus unsaved points add up to more than zero, such
        /// as 0 left and 2 unsaved.
        /// </summary>
        public bool HaveNewAttriPoint
        {
            get
            {
                if ( Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.Attribute ) == false )
                {
                    return false;
                }

                return User.Me.CurHero.LeftAttribute + User.Me.CurHero.UnSavedAttriNum > 0;
            }
        }

        /// <summary>
        /// Flags only. Attribute state is read live through HaveNewAttriPoint.
        /// </summary>
        public void UpdateAttriLogicData()
        {
            OnNewLogicEvent( "NewAttriLogicDataChange" );
        }

        #endregion

        #region Upgrade

        /// <summary>
        /// Requires the upgrade manager to report an upgrade available and not to be at its
        /// maximum.
        /// </summary>
        public bool IsUpgradeAvailable
        {
            get
            {
                return Singleton<UpgradeManager>.Instance.IsUpgradeAvailable && !Singleton<UpgradeManager>.Instance.IsMax;
            }
        }

        public void UpdateUpgradeLogicData()
        {
            OnNewLogicEvent( "NewUpgrade" );
        }
        #endregion

        #region Task
        public bool HasAvailableTask
        {
            get
            {
                return AvailableTaskNum > 0;
            }
        }

        /// <summary>
        /// Sum of achievement and daily tasks available. Any value above zero makes
        /// HasAvailableTask true.
        /// </summary>
        public int AvailableTaskNum
        {
            get
            {
                return Singleton<EDTaskManager>.Instance.AchievementAvailableNum + Singleton<EDTaskManager>.Instance.DailyAvailableNum;
            }
        }

        /// <summary>
        /// The checks run in order. A closed seven-day event always gives false. Otherwise, a
        /// closed activity phase gives true, and only while the activity is still open does the
        /// code search for an unlocked, completed, unclaimed entry.
        /// </summary>
        public bool HasNewHappySeven
        {
            get
            {
                if ( Singleton<HappySevenDayManager>.Instance.IsSevenDayClose ) return false;
                if ( Singleton<HappySevenDayManager>.Instance.IsActivityClose && !Singleton<HappySevenDayManager>.Instance.IsSevenDayClose ) return true;
                // An entry matches when its OpenDay is not later than the manager's current
                // OpenDay and it is completed but not received. For example, with OpenDay 3, a
                // completed, unclaimed day-2 entry matches and a day-4 entry does not.
                HappySevenActivityInfo activityinfo = Singleton<HappySevenDayManager>.Instance.AllHappySevenActivityInfo.Find( t => 
                    t.OpenDay <= Singleton<HappySevenDayManager>.Instance.OpenDay && t.IsCompleted 
                    && !t.IsReceived && !Singleton<HappySevenDayManager>.Instance.IsActivityClose );
                if ( activityinfo == null )
                {
                    return false;
                }
                return true;
            }
        }

        public void UpdateTaskLogicData()
        {
            OnNewLogicEvent( "NewTaskGet" );
        }

        #endregion

        #region Store

        /// <summary>
        /// True when either free draw condition holds, today's free pull or the ten-pull free
        /// reward not yet taken, and only once the Genius module is unlocked.
        /// </summary>
        public bool HasNewStoreReward
        {
            get
            {
                return ( Singleton<GeniusStoreManager>.Instance.IsTodayFree || !Singleton<GeniusStoreManager>.Instance.IsTenFreeGet ) 
                    && Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.Genius );
            }
        }

        /// <summary>
        /// The free single pet draw counts only after the PetCommon module is unlocked.
        /// </summary>
        public bool HasNewPetDrawing
        {
            get
            {
                return Singleton<PetDrawingManager>.Instance.IsDrawingOnceFree &&  
                    Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.PetCommon );
            }
        }

        /// <summary>
        /// Signals listeners to re-read the store and pet-draw properties, which are computed on
        /// read.
        /// </summary>
        public void UpdateStoreLogicData()
        {
            OnNewLogicEvent( "NewStoreReward" );
        }

        #endregion

        #region Friend

        /// <summary>
        /// Returns false right away when no friend-coin receives remain today. Otherwise it is true
        /// as soon as one friend's ReceiveState is Available.
        /// </summary>
        public bool HasFriendsReward
        {
            get
            {
                bool available = false;
                if ( Singleton<DailyDataManager>.Instance.LeftFriCoinReceiveTime <= 0 )
                {
                    return false;
                }
                foreach ( var item in Singleton<FriendsManager>.Instance.FriendsList )
                {
                    if ( item.ReceiveState == ReceiveState.Available )
                    {
                        available = true;
                        break;
                    }
                }
                return available;
            }
        }

        /// <summary>
        /// Any pending friend request, one or more, counts as new.
        /// </summary>
        public bool HasNewApply
        {
            get
            {
                return Singleton<FriendsManager>.Instance.FriendRequestList.Count > 0;
            }
        }

        public void UpdateFriendLogicData()
        {
            OnNewLogicEvent( "NewFriend" );
        }

        #endregion

        #region Fashion

        /// <summary>
        /// Builds a temporary list of bag fashions flagged IsNew, sets HaveNewFashion from its size
        /// and stores each distinct FaPosition once in NewFashionPos. It always ends by raising
        /// "NewFashionDataChange".
        /// </summary>
        public void UpdateFashionLogicData()
        {
            NewFashionPos.Clear();
            List<FashionInfo> newFashionList = User.Me.CurHero.BagFashionList.FindAll( delegate( FashionInfo fashion ) { return fashion.IsNew == true; } );
            HaveNewFashion = newFashionList.Count > 0 ? true : false;
            foreach ( var item in newFashionList )
            {
                if ( !NewFashionPos.Contains( item.FaPosition ) )
                {
                    NewFashionPos.Add( item.FaPosition );
                }
            }

            OnNewLogicEvent( "NewFashionDataChange" );
        }

        #endregion

        #region Sign

        /// <summary>
        /// Passes through the sign-up manager's availability flag. The lowercase name is the one
        /// IsCastleNew reads.
        /// </summary>
        public bool hasNewSign
        {
            get
            {
                return Singleton<SignUpManager>.Instance.isSignUpAvailable;
            }
        }

        public void UpdateSignLogicData()
        {
            OnNewLogicEvent( "NewSignGet" );
        }

        #endregion

        #region MailBox

        /// <summary>
        /// True only when the mailbox reports a new mail and at least one listed mail is not yet
        /// received. An empty mail list gives false whatever IsNewMailInBox says.
        /// </summary>
        public bool hasNewMail
        {
            get
            {
                foreach ( var item in Singleton<MailBoxManager>.Instance.CurrentMailDataList )
                {
                    if ( !item.IsReceived &&
                        Singleton<MailBoxManager>.Instance.IsNewMailInBox )
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Raises "NewMail". Mail state itself is read live through hasNewMail.
        /// </summary>
        public void UpdateMailLogicData()
        {
            OnNewLogicEvent( "NewMail" );
        }

        #endregion

        #region Activity

        /// <summary>
        /// Short-circuit OR over the activity sub-checks. Most of them also require their button
        /// key in EDActivityManager.ActivityKeyList, so an activity whose key is absent never
        /// lights this flag.
        /// </summary>
        public bool HasNewActivity
        {
            get
            {
                return HasNewFirstBuy || HasNewSevenDay || HasNewPlate || HasNewSumUp || HasNewDailyDiamond 
                    || HasNewPrivilegePlate || HasNewTotalPurchase || HasNewTotalLogin || HasNewFund 
                    || HasNewPowerRank || HasNewTotalConsume;
            }
        }

        /// <summary>
        /// A first-buy reward is pending when a purchase has been made, the reward is not yet taken
        /// and the "btn_firstBuy" entry is present.
        /// </summary>
        public bool HasNewFirstBuy
        {
            get
            {
                return Singleton<SDKPayMentManager>.Instance.HavePurchase && !Singleton<EDActivityManager>.Instance.IsFirstBuyGet 
                    && Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains( "btn_firstBuy" );
            }
        }

        public bool HasNewSevenDay
        {
            get
            {
                return Singleton<EDActivityManager>.Instance.HasNewActivity && Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains( "btn_sevenDay" );
            }
        }

        public bool HasNewPlate
        {
            get
            {
                // Needs at least one remaining turn-plate spin together with the "btn_plate"
                // entry.
                return Singleton<TurnPlateManager>.Instance.AvailableTimes > 0 && Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains( "btn_plate" );
            }
        }

        public bool HasNewSumUp
        {
            get
            {
                return Singleton<PurchaseActivityManager>.Instance.HasNewSumUp && Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains( "btn_sumDiamond" );
            }
        }

        public bool HasNewDailyDiamond
        {
            get
            {
                return Singleton<PurchaseActivityManager>.Instance.HasNewDailyDiamond && Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains( "btn_dailyDiamond" );
            }
        }

        public bool HasNewPrivilegePlate
        {
            get
            {
                return Singleton<PurchaseActivityManager>.Instance.HasNewPrivilegePlate && Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains( "btn_privilegePlate" );
            }
        }

        /// <summary>
        /// Needs both a reward waiting and the offline reward feature open.
        /// </summary>
        public bool HasNewOfflineReward
        {
            get
            {
                return Singleton<OffLineRewardManager>.Instance.IsRewardAvailable && Singleton<OffLineRewardManager>.Instance.IsOfflineOpen;
            }
        }

        /// <summary>
        /// The time-limited gift checks pair each pending flag with that event's in-progress flag,
        /// so a finished event hides its pending rewards.
        /// </summary>
        public bool HasNewTotalPurchase
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.HasNewTotalPurchase && Singleton<TimeLimitedGiftManager>.Instance.IsInTotalPurchase;
            }
        }

        public bool HasNewTotalLogin
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.HasNewTotalLogin && Singleton<TimeLimitedGiftManager>.Instance.IsInTotalLogin;
            }
        }

        public bool HasNewTotalConsume
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.HasNewTotalConsume && Singleton<TimeLimitedGiftManager>.Instance.IsInTotalCost;
            }
        }

        /// <summary>
        /// Needs the development fund to be claimable and the "btn_fund" entry present.
        /// </summary>
        public bool HasNewFund
        {
            get
            {
                return Singleton<DevelopFundManager>.Instance.IsFundAvailable && Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains( "btn_fund" );
            }
        }

        /// <summary>
        /// Needs a claimable power rank prize and the "btn_powerRank" entry present.
        /// </summary>
        public bool HasNewPowerRank
        {
            get
            {
                return Singleton<EDTotalRankManager>.Instance.HasPowerRankPrice &&
                    Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains( "btn_powerRank" );
            }
        }

        public void UpdateActivityLogicData()
        {
            OnNewLogicEvent( "NewActivity" );
        }
        #endregion

        #region Month Card

        /// <summary>
        /// False whenever the month card feature is closed. Otherwise, because &amp;&amp; binds
        /// tighter than ||, it is true if either card type is owned and today's claim for that same
        /// card type is still outstanding.
        /// </summary>
        public bool HasNewCard
        {
            get
            {
                if ( !Singleton<MonthCardManager>.Instance.IsCardOpen ) return false;
                return Singleton<MonthCardManager>.Instance.IsMonthCardUser && !Singleton<MonthCardManager>.Instance.HasTodayMonthCardGet ||
                    Singleton<MonthCardManager>.Instance.IsUltraCardUser && !Singleton<MonthCardManager>.Instance.HasTodayUltraCardGet;
            }
        }

        public void UpdateCardLogicdata()
        {
            OnNewLogicEvent( "NewCard" );
        }

        #endregion

        #region Privilege

        /// <summary>
        /// Scans every privilege reward and returns true at the first one completed but not
        /// received. An empty dictionary gives false.
        /// </summary>
        public bool HasNewVipReward
        {
            get
            {
                foreach ( var item in Singleton<PrivilegeManager>.Instance.PrivilegeRewardDic )
                {
                    if ( item.Value.IsCompleted && !item.Value.IsReceived )
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public void UpdatePrivilegeLogicData()
        {
            OnNewLogicEvent( "NewPrivilege" );
        }
        #endregion

        #region Pet

        /// <summary>
        /// Three independent routes to true, checked in order: any pet ready for a star-up, then
        /// the level-up count, then the skill-up count. All are false while the PetCommon module is
        /// locked.
        /// </summary>
        public bool HasNewPet
        {
            get
            {
                if ( !Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.PetCommon ) )
                {
                    return false;
                }

                foreach ( var item in Singleton<PetManager>.Instance.AllPetList )
                {
                    if ( item.Value.IsPetStarAvailable ) return true;
                }

                // Counts level-ready pets below the hero's level across AllPetList but compares
                // the count with CurrentPetList.Count. With 2 current pets and 2 qualifying pets
                // the result is true. If CurrentPetList is empty and no pet qualifies, both are 0
                // and it is also true.
                int levelupablenum = 0;
                foreach ( var item in Singleton<PetManager>.Instance.AllPetList )
                {
                    if ( item.Value.IsPetLevelAvailable && item.Value.CurrentLevel < User.Me.CurHero.CurLevel )
                    {
                        levelupablenum++;
                    }
                }
                if ( levelupablenum == Singleton<PetManager>.Instance.CurrentPetList.Count )
                {
                    return true;
                }

                // Here the count comes from CurrentPetList itself, so every current pet must be
                // able to raise a skill. With an empty CurrentPetList, 0 equals 0 and this returns
                // true.
                int skillupablenum = 0;
                foreach ( var item in Singleton<PetManager>.Instance.CurrentPetList )
                {
                    if ( item.IsPetSkillAvailable )
                    {
                        skillupablenum++;
                    }
                }
                if ( skillupablenum == Singleton<PetManager>.Instance.CurrentPetList.Count )
                {
                    return true;
                }

                return false;
            }
        }

        //有未出战宠物且可出战
        public bool HasAvailablePet
        {
            // Counts empty pet slots, then requires at least as many current pets as slots plus at
            // least one empty slot. With 3 slots, 1 of them empty, and 3 or more pets it returns
            // true. With 2 pets it returns false.
            get
            {
                if ( !Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains( FensaVel.Guider.ModuleEnum.PetCommon ) )
                {
                    return false;
                }

                int slotcount = 0;
                foreach ( var item in Singleton<PetManager>.Instance.CurrentPetSlot )
                {
                    if ( item.Value == null )
                    {
                        slotcount++;
                    }
                }

                if ( Singleton<PetManager>.Instance.CurrentPetList.Count >= Singleton<PetManager>.Instance.CurrentPetSlot.Count && slotcount > 0 )
                {
                    return true;
                }

                return false;
            }
        }

        public void UpdatePetLogicData()
        {
            OnNewLogicEvent( "NewPet" );
        }
        #endregion

        #region Jewel

        //普通宝石数量
        public int AvailableNormalJewelNum
        {
            // Totals the stored counts of every jewel type in the bag except Super. Each key must
            // exist in AllJewelList, and ObscuredInt values convert implicitly to int for the
            // addition.
            get
            {
                int num = 0;
                foreach ( KeyValuePair<ObscuredInt,ObscuredInt> item in Singleton<JewelManager>.Instance.JewelsBag )
                {
                    if ( Singleton<JewelManager>.Instance.AllJewelList[item.Key].ThisJewelType != JewelType.Super )
                    {
                        num += item.Value;
                    }
                }
                return num;
            }
        }
        //高级宝石数量
        public int AvailableSuperJewelNum
        {
            // Mirror of the normal count: totals only the bag entries whose jewel type is Super.
            get
            {
                int num = 0;
                foreach ( KeyValuePair<ObscuredInt, ObscuredInt> item in Singleton<JewelManager>.Instance.JewelsBag )
                {
                    if ( Singleton<JewelManager>.Instance.AllJewelList[item.Key].ThisJewelType == JewelType.Super )
                    {
                        num += item.Value;
                    }
                }
                return num;
            }
        }

        //有可镶嵌宝石的宝石槽位
        public bool HasAvailableJewelSlot
        {
            // Stops at the first equipped item that reports a jewel can be socketed. Empty
            // positions are skipped.
            get
            {
                foreach ( KeyValuePair<EquipPos, EquipInfo> item in User.Me.CurHero.EquipedList )
                {
                    if ( item.Value != null && item.Value.IsJewelAvailable )
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        //指定位置宝石槽的红点
        public bool HasNewJewelSlot(EquipPos pos)
        {
            // The position must hold an item in EquipedList. The && short-circuits, so
            // IsJewelAvailable is never read on a null item.
            return User.Me.CurHero.EquipedList[pos] != null && User.Me.CurHero.EquipedList[pos].IsJewelAvailable;
        }
        
        /// <summary>
        /// Jewel state is computed on read, so this only raises "NewJewel" for listeners.
        /// </summary>
        public void UpdateJewelLogicData()
        {
            OnNewLogicEvent( "NewJewel" );
        }

        #endregion

        #region Guild

        /// <summary>
        /// True for any claimable guild task, any unclaimed boss damage tier or any unclaimed boss
        /// kill reward.
        /// </summary>
        public bool HasNewGuild
        {
            get
            {
                return IsGuildTaskAvailable || IsNewGuildBossTotalDamageReward || IsNewGuildBossKillReward;
            }
        }

        /// <summary>
        /// Applies only to players in a guild who have finished fewer tasks than the daily limit.
        /// Within that, it looks for a completed task whose reward is not received.
        /// </summary>
        public bool IsGuildTaskAvailable
        {
            get
            {
                if ( !Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.IsInGuild )
                {
                    return false;
                }
                if ( Singleton<GuildTaskManager>.Instance.FinishedGuildTaskList.Count < Singleton<GuildTaskManager>.Instance.GuildDailyTimes )
                {
                    foreach ( var item in Singleton<GuildTaskManager>.Instance.CurrentGuildTaskDic )
                    {
                        if ( item.Value.IsCompleted && !item.Value.IsReceived )
                        {
                            return true;
                        }
                    }
                }   
                return false;
            }
        }

        public bool IsNewGuildBossLoot
        {
            get
            {
                return IsNewGuildBossTotalDamageReward || IsNewGuildBossKillReward;
            }
        }

        /// <summary>
        /// Collects the damage reward tiers the guild's total boss damage has reached, then checks
        /// whether any is unclaimed. Tiers at 100, 500 and 1000 with total damage 600 select the
        /// first two tiers. A false entry in the record list at index ID minus 1 then gives true.
        /// </summary>
        public bool IsNewGuildBossTotalDamageReward
        {
            get
            {
                List<GuildBossTotalDamageRewardData> datalist = new List<GuildBossTotalDamageRewardData>();

                foreach ( var item in MonoSingleton<LocalData>.Instance.GuildBossTotalDamageRewardDataList )
                {
                    if ( item.DamageValue <= Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.BossInfo.TotalDamage )
                    {
                        datalist.Add( item );
                    }
                }

                if ( datalist.Count == 0 )
                {
                    return false;
                }

                foreach ( var item in datalist )
                {
                    // Record lists are zero-based while tier IDs start at 1, hence the minus 1. A
                    // tier ID beyond the record list's bounds would make the index invalid.
                    if ( !Singleton<GuildDataManager>.Instance.BossTotalDamagePrizeRecordList[item.ID - 1] )
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool IsNewGuildBossKillReward
        {
            get
            {
                // Pairs each configured boss with the guild's live boss entries by BossID equal to
                // LevelID, keeping those marked defeated. A configured boss matched by several
                // defeated entries is added once per match.
                List<GuildBossData> datalist = new List<GuildBossData>();

                foreach ( var datadata in MonoSingleton<LocalData>.Instance.GuildBossDataList )
                {
                    int bossid = datadata.LevelID;
                    foreach ( var info in Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.BossInfo.GuildBossDataList )
                    {
                        if ( info.BossID == bossid && info.IsDefeated )
                        {
                            datalist.Add( datadata );
                        }
                    }
                }

                if ( datalist.Count == 0 )
                {
                    return false;
                }

                foreach ( var item in datalist )
                {
                    // Kill rewards use the same zero-based record indexing, at LevelID minus 1.
                    if ( !Singleton<GuildDataManager>.Instance.BossKillPrizeRecordList[item.LevelID - 1] )
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public void UpdateGuildLogicData()
        {
            OnNewLogicEvent( "NewGuild" );
        }
        #endregion

        #region Event Register

        /// <summary>
        /// Subscribes EventHandler to MessageManager for the given message type. Each call adds
        /// another subscription.
        /// </summary>
        public void Register( string type )
        {
            Singleton<MessageManager>.Instance.AddListener( EventHandler, type );
        }

        public void Obsolete()
        {

        }

        /// <summary>
        /// Dispatches one game message to every matching group update. A single key can trigger
        /// several groups: "ChangeEquip" refreshes refine, equipment, bag-full and jewel state, and
        /// "LevelUp" refreshes skill, attribute and activity state.
        /// </summary>
        public void EventHandler( string key, Hashtable hash )
        {
            if ( key == "ChangeFashion" || key == "GetFashion" )
            {
                UpdateFashionLogicData();
            }

            // Gold changes and module unlocks are included because refine availability also
            // depends on them.
            if ( key == "Gold" ||
                key == "Refine" ||
                key == "OneKeyRefine" ||
                key == "QuickRefine" ||
                key == "ChangeEquip" ||
                key == "ModuleUnlock" )
            {
                UpdateRefineLogicData();
            }

            if ( key == "Refine" ||
                key == "OneKeyRefine" ||
                key == "QuickRefine" ||
                key == "UnlockArtifact" ||
                key == "ArtifactActivate" ||
                key == "CheckArtifact" )
            {
                UpdateArtifactLogicData();
            }

            if ( key == "Skill_LevelUp" ||
                key == "GainSkill" ||
                key == "EquipSkill" ||
                key == "CurrentHonourChange" ||
                key == "TotalHonourChange" ||
                key == "ModuleUnlock" ||
                key == "ResetSkill" ||
                key == "LevelUp" )
            {
                UpdateSkillLogicData();
            }

            if ( key == "GetEquip" ||
                key == "ChangeEquip" ||
                key == "Melt_EquipNum" )
            {
                UpdateEquipLogicData();
            }

            if ( key == "GeFragChange" ||
                key == "GainNewGenius" ||
                key == "EquipGenius" ||
                key == "UnEquipGenius" ||
                key == "GeniusLevelUp" ||
                key == "StageClear" || 
                key == "Upgrade_hero")
            {
                UpdateGeniusLogicData();
            }

            if ( key == "ConfirmUnsavedAttri" || 
                key == "LevelUp" )
            {
                UpdateAttriLogicData();
            }

            if ( key == "GetEquip" || 
                key == "ChangeEquip" || 
                key == "Melt" )
            {
                UpdateBagFullLogicData();
            }

            #region Upgrade
            // The upgrade and task notifications run on every message, whatever the key, so their
            // listeners re-query on each event.
            UpdateUpgradeLogicData();
            #endregion

            UpdateTaskLogicData();

            if ( key == "GoldOnce" || key == "GoldTence" || key == "PurchasePetOnce")
            {
                UpdateStoreLogicData();
            }

            if ( key == "ChangeANewPrizeLabel" ||
                key == "GetATotalSignUpPrize" ||
                key == "GetASignUpPrize" )
            {
                UpdateSignLogicData();
            }

            if ( key == "sendFriendRequest" ||
                key == "addFriend" ||
                key == "deleteFriend" ||
                key == "newFriendRequest" ||
                key == "receiveFriendCoin" ||
                key == "ignoreFriend" )
            {
                UpdateFriendLogicData();
            }

            if ( key == "RecieveAMail" || 
                key == "getMailList" )
            {
                UpdateMailLogicData();
            }

            // Activity keys are split across this block and the one further down. No key appears
            // in both, so no key raises "NewActivity" twice.
            if ( key == "GetActivityReward" ||
                key == "GetFirstBuyReward" ||
                key == "purchaseDiamond" ||
                key == "purchaseMonthCard" ||
                key == "purchaseUltraCard" ||
                key == "GetFirstBuyReward" ||
                key == "GetOfflineReward" ||
                key == "Diamond" ||
                key == "PurchaseDevelopFund" ||
                key == "LevelUp" ||
                key == "FinalAttriChange" ||
                key == "GetRankChestReward" )
            {
                UpdateActivityLogicData();
            }

            if ( key == "purchaseDiamond" ||
                key == "purchaseMonthCard" ||
                key == "purchaseUltraCard" ||
                key == "ReceiveVIP" ||
                key == "vipValue" )
            {
                UpdatePrivilegeLogicData();
            }

            if ( key == "StageClear" || 
                key == "RushStage" || 
                key == "GetPlateReward" || 
                key == "GetDiamondPlateReward" )
            {
                UpdateActivityLogicData();
            }

            if ( key == "getMonthCard" || 
                key == "purchaseMonthCard" || 
                key == "getUltraCard" || 
                key == "purchaseUltraCard" )
            {
                UpdateCardLogicdata();
            }

            // Pet notifications are raised only here, since Refresh does not call
            // UpdatePetLogicData.
            if ( key == "AddPetFrag" ||
                key == "UsePetFrag" ||
                key == "ItemChange" ||
                key == "BackPet" ||
                key == "UpPet" ||
                key == "GeneratePet" ||
                key == "PetLevelUpOne" ||
                key == "PetLevelUp" ||
                key == "PetSkillUp" ||
                key == "PetStarUp" )
            {
                UpdatePetLogicData();
            }

            if ( key == "JewelChange" || key == "ChangeEquip" )
            {
                UpdateJewelLogicData();
            }

            // Guild task and boss changes raise "NewGuild". Listeners read the guild properties
            // afterward, because they hold no cached state.
            if ( key == "AutoRefreshGuildTask" || 
                key == "RefreshGuildTask" || 
                key == "SetGuildTaskValue" ||
                key == "RefreshGuildBossLootUI" ||
                key == "RefreshGuildBossUI" )
            {
                UpdateGuildLogicData();
            }

        }
        #endregion
        
    }
}
