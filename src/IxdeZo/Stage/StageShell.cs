/*
 * Runs the main stage session as one singleton: the staged loading, spawning the hero, and the
 * pending and fighting flags for bosses, PvP, guild bosses, secret stages and ghost invasions.
 * Initialize starts the map load, and onMapLoadProgress then chains five loaders one after
 * another, mapping each loader's progress into one slice of a single progress bar. After loading,
 * Start creates the main hero. Each Start*Fight method only sets a pending flag and casts a
 * "Stage" event. OnEnemyBorn later turns at most one pending flag into a fighting flag and spawns
 * enemies through GenEnemyes. ResetGame clears every flag and recycles all roles.
 */
using System;
using System.Collections.Generic;
using IxdeZo.DataInterface;
using IxdeZo.Data;
using IxdeZo.Role;
using FensaVel.UI;
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using IxdeZo.Camera;
using IxdeZo.Visual;
using IxdeZo.Map.FileMap;
using IxdeZo.Misc;
using IxdeZo.Utils;
using IxdeZo.AI;
using IxdeZo.Fashion;
using IxdeZo.Skill;

namespace IxdeZo.Stage
{
    /// <summary>
    /// Holds the stage's run state in public flags that other systems read and set directly, so the
    /// rules in the comments below only hold while callers follow the same pending-then-fighting
    /// order.
    /// </summary>
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    [XLua.Hotfix]
    public class StageShell : IxdeZo.Utils.Singleton<StageShell>
    {

        /// <summary>
        /// One loading phase's share of the overall progress bar, from StartValue to EndValue;
        /// onMapLoadProgress interpolates between the two.
        /// </summary>
        class LoadPhasePair
        {
            public float StartValue;
            public float EndValue;
            public LoadPhasePair(float start, float end)
            {
                StartValue = start;
                EndValue = end;
            }
        }

        /// <summary>
        /// Chooses which branch OnEnemyBorn takes and which event SwitchVisualScene casts.
        /// </summary>
        public enum StageType
        {
            Normal = 0,
            Secret = 1,
        }

        /// <summary>
        /// Checks the conditions in a fixed order, and only the first match shows its message
        /// before returning false. Any secret-stage state is tested first, then PvP, then the guild
        /// boss. The pending boss, dungeon boss and ghost flags do not block here.
        /// </summary>
        public bool GetChallengeAvailable()
        {
            if(m_pendingStartSecret || m_PendingSecretBoss || m_FightingSecretBoss || m_FightingSecretMonsterGroup)
            {
                MessageHelper.ShowShortMessage(Localization.Get("pleaseQuitSecret"));
                return false;
            }
            if(CurrentStageType == StageType.Secret)
            {
                MessageHelper.ShowShortMessage(Localization.Get("pleaseQuitSecret"));
                return false;
            }
            if(m_PendingPVPEnemey || m_FightingPVPEnemey)
            {
                MessageHelper.ShowShortMessage(Localization.Get("pleaseendPvp"));
                return false;
            }
            if (m_PendingGuildBoss)
            {
                MessageHelper.ShowShortMessage(Localization.Get("pleaseQuitGuildBoss"));
                return false;
            }

            return true;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IRoleManagerLogic _roleManagerLogic;
        /// <summary>
        /// Supplies every role's data; Start fills it with RoleDataManager only when nothing was
        /// assigned before, so a caller can set another provider ahead of Start.
        /// </summary>
        public IRoleManagerLogic RoleManagerLogic
        {
            get { return _roleManagerLogic; }
            set { _roleManagerLogic = value; }
        }

        /// <summary>
        /// Each pending flag is set by its Start method and consumed by OnEnemyBorn, which clears
        /// it and sets the matching fighting flag.
        /// </summary>
        public bool m_PendingSecretBoss = false;
        public bool m_PendingBoss = false;
        /// <summary>
        /// OnEnemyBorn spawns a pending boss of any normal-stage kind only when this is below 1,
        /// and each common wave lowers it by one. Example: set to 2 with a boss pending, the next
        /// two calls spawn common waves (2 to 1, then 1 to 0), and the third spawns the boss.
        /// </summary>
        public int m_PendingBossCountDown = 0;
        public bool m_PendingDungeonBoss = false;
        public bool m_PendingPVPEnemey = false;
        public bool m_PendingInvadingGhostEnemey = false;
        public bool m_PendingGhostEnemey = false;
        public bool m_PendingGuildBoss = false;

        /// <summary>
        /// Candidate spawn points. GenEnemyes reorders this list in place, nearest to the main hero
        /// first, and it must hold at least as many points as roles spawned in one wave.
        /// </summary>
        public List<UnityEngine.Vector3> EnemyPosList;

        public bool IsStart = false;
        public bool GamePaused = false;

        /// <summary>
        /// Becomes true as soon as a role data provider is assigned, independent of IsStart.
        /// </summary>
        public bool Playing
        {
            get { return RoleManagerLogic != null; }
        }

        /// <summary>
        /// Covers every normal-stage pending kind but not m_PendingSecretBoss.
        /// </summary>
        public bool PendingAnyBoss
        {
            get
            {
                return m_PendingPVPEnemey || m_PendingBoss || m_PendingDungeonBoss || m_PendingInvadingGhostEnemey || m_PendingGhostEnemey || m_PendingGuildBoss;
            }
        }

        public bool PendingBoss
        {
            get
            {
                return m_PendingBoss;
            }
        }

        /// <summary>
        /// Filled with five slices by the first Initialize call and indexed by loadIndex.
        /// </summary>
        private List<LoadPhasePair> loadPhasePairs = new List<LoadPhasePair>();

        private bool isInitialized = false;
        private Action<float> _loadProgressAction;

        private int loadIndex;

        /// <summary>
        /// Login runs on every call. Once Start has set isInitialized, later calls hand the
        /// progress callback to FakeInitilize and return, so phases are never added twice. The
        /// first call stores the callback and starts the map build, which reports to
        /// onMapLoadProgress.
        /// </summary>
        public void Initialize(Action<float> onLoadProgress)
        {
            MonoSingleton<KTManager>.Instance.Login();
            Debug.Log("SCENE INITIALIZE======>");
            if(isInitialized)
            {
                MonoSingleton<FakeOutter>.Instance.FakeInitilize(onLoadProgress);
                return;
            }
            // The slices join end to end and cover 0 to 1: map, role library, effects, UI preload,
            // then bullets.
            loadPhasePairs.Add(new LoadPhasePair(0f, 0.3f));
            loadPhasePairs.Add(new LoadPhasePair(0.3f, 0.5f));
            loadPhasePairs.Add(new LoadPhasePair(0.5f, 0.65f));
            loadPhasePairs.Add(new LoadPhasePair(0.65f, 0.85f));
            loadPhasePairs.Add(new LoadPhasePair(0.85f, 1));

            _loadProgressAction = onLoadProgress;

            IxdeZo.Utils.Singleton<VisualSceneMgr>.Instance.Init();
            
            MonoSingleton<MapBuilder>.Instance.InitializeMap(onMapLoadProgress);
        }

        /// <summary>
        /// One callback serves all five loaders. Example: loadIndex 1 (role library) with progress
        /// 0.5 gives 0.3 + (0.5 - 0.3) * 0.5 = 0.4 on the overall bar.
        /// </summary>
        private void onMapLoadProgress(float progress)
        {
            float v = loadPhasePairs[loadIndex].StartValue + (loadPhasePairs[loadIndex].EndValue - loadPhasePairs[loadIndex].StartValue) * progress;
            if (_loadProgressAction != null)
            {
                _loadProgressAction(v);
            }
            // A report of 1 or more ends the current phase and starts the next loader with this
            // same callback, so the loaders run strictly in sequence. Each loader must report
            // completion once, because every such report advances the index. After the bullet
            // library, no case matches and the chain stops.
            if (progress >= 1)
            {
                loadIndex++;
                switch (loadIndex)
                {
                    case 1:
                        MonoSingleton<RoleLib>.Instance.Init(onMapLoadProgress);
                        break;
                    case 2:
                        GameObjectLib<FxObjectLib>.Instance.Init(onMapLoadProgress);
                        break;
                    case 3:
                        MonoSingleton<UIResourcesPreload>.Instance.Init(onMapLoadProgress);
                        break;
                    case 4:
                        GameObjectLib<BulletObjLib>.Instance.Init(onMapLoadProgress);
                        break;
                }
            }
        }

        /// <summary>
        /// Must run after loading. It marks the session initialized so that later Initialize calls
        /// take the short path, and it keeps the screen from sleeping.
        /// </summary>
        public void Start()
        {
            if(RoleManagerLogic == null)
            {
                RoleManagerLogic = MonoSingleton<RoleDataManager>.Instance;
            }

            isInitialized = true;
            CurrentStageType = StageType.Normal;
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            // The role registry is reset before the hero is created, so earlier roles are not
            // counted with the new hero.
            RoleManager.Instance.Reset();
            IRoleBehaviorData heroData = RoleManagerLogic.GiveMeAHero();
            GameObject heroObj = RoleManager.Instance.CreateRole(heroData, false);
          
            UnityEngine.Vector3 bornPoint = MoveAPI.GetBornPointByRandomRoom();
            heroObj.transform.position = bornPoint;

            // The hero is flagged as main before its AI starts, and pets are created only after
            // the hero has its final position.
            heroObj.GetComponent<Hero>().IsMainHero = true;
            heroObj.GetComponent<AICpt>().OnStart();
            MonoSingleton<HeroCamera>.Instance.snap = true;
            MonoSingleton<HeroCamera>.Instance.TheaterModeOff();
            heroObj.GetComponent<Hero>().InitializePets();

            IxdeZo.Utils.Singleton<VisualSceneMgr>.Instance.RandomVisualScene();
            // All heroes are left idle until StartHeroAI is called; IsStart and the normal music
            // follow.
            StopHeroAI();

            IsStart = true;
            MonoSingleton<BGMManager>.Instance.StartANormalBGM();
        }

        /// <summary>
        /// Uses only the first entry that GiveMeFriendHero returns. The new hero gets a skill AI
        /// that stays disabled, and it gets no life bar.
        /// </summary>
        public void AddFriendHero()
        {
            IRoleBehaviorData friendData = RoleManagerLogic.GiveMeFriendHero()[0];
            GameObject heroObj = RoleManager.Instance.CreateRole(friendData, false);
            heroObj.tag = "Untagged";
            heroObj.GetComponent<FashionCpt>().SetFashion(Singleton<FashionManager>.Instance.GetFashionCptData(Singleton<SecretStageManager>.Instance.CurrentTeamMate), 0);
            Hero heroCpt = heroObj.GetComponent<Hero>();
            heroCpt.m_LifeBarOn = false;
            heroCpt.IsFriendHero = true;
            heroCpt.OwnerName = Singleton<SecretStageManager>.Instance.MyTeammate.Name;
            heroCpt.UpdateOwerName();
            SkillAICpt skillAICpt = heroCpt.gameObject.AddComponent<SkillAICpt>();
            skillAICpt.Initialize(heroCpt);
            skillAICpt.enabled = false;
            // The hero with the shorter shoot range leads. Example: my range 5, friend's range 1,
            // so the friend becomes main, is placed one forward unit ahead of me, and my hero
            // follows. When the ranges are equal, the friend follows and is placed one unit
            // behind.
            if (RoleManager.Instance.Me.RoleBehaviorData.ShootRange > heroCpt.RoleBehaviorData.ShootRange)
            {
                heroCpt.SetMainHero();
                heroCpt.GetComponent<AICpt>().OnFriendHeroCreate = true;
                heroCpt.GetComponent<AICpt>().pendingClearStage = true;
                RoleManager.Instance.MyHero().SetFollowHero();
                MonoSingleton<HeroCamera>.Instance.ResetHero();
                Vector3 forwardVector = RoleManager.Instance.Me.transform.forward;
                heroObj.transform.position = RoleManager.Instance.Me.transform.position + forwardVector;

            }
            else
            {
                heroCpt.SetFollowHero();
                Vector3 forwardVector = RoleManager.Instance.Me.transform.forward;
                heroObj.transform.position = RoleManager.Instance.Me.transform.position - forwardVector;
            }
            heroCpt.InitializePets();
        }

        /// <summary>
        /// Set by StartSecret and cleared by PendingExitSecret or ResetGame; while true,
        /// GetChallengeAvailable refuses.
        /// </summary>
        public bool m_pendingStartSecret;
        public StageType CurrentStageType = StageType.Normal;

        /// <summary>
        /// Only marks the secret stage as pending and notifies listeners; any active ghost is
        /// recycled.
        /// </summary>
        public void StartSecret()
        {
            m_pendingStartSecret = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareEnterSecret");
            RemoveCurrentGhost();
        }
        

        public bool m_PendingExitSecrect = false;
        /// <summary>
        /// Cancels a secret entry that has not yet happened and marks the exit as pending;
        /// ExitSecret completes it.
        /// </summary>
        public void PendingExitSecret()
        {
            if (m_pendingStartSecret)
                m_pendingStartSecret = false;
            m_PendingExitSecrect = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareQuitSecret");
        }

        /// <summary>
        /// Returns to the normal stage and clears the secret fight flags and m_PendingEnemyBorn.
        /// m_pendingStartSecret is left unchanged.
        /// </summary>
        public void ExitSecret()
        {
            CurrentStageType = StageType.Normal;
            m_FightingSecretBoss = false;
            m_FightingSecretMonsterGroup = false;
            m_PendingSecretBoss = false;
            m_PendingExitSecrect = false;
            m_PendingEnemyBorn = false;
        }

        /// <summary>
        /// The first call adds and initializes a SkillAICpt; later calls re-enable the existing one
        /// instead of adding another.
        /// </summary>
        public void EnableAutoSkill()
        {
            if(RoleManager.Instance.MyHero().GetComponent<SkillAICpt>() == null)
                RoleManager.Instance.MyHero().gameObject.AddComponent<SkillAICpt>().Initialize(RoleManager.Instance.MyHero());
            else
                RoleManager.Instance.MyHero().GetComponent<SkillAICpt>().enabled = true;
        }

        /// <summary>
        /// Does nothing when there is no hero or the hero has no skill AI.
        /// </summary>
        public void DisableAutoSkill()
        {
            if(RoleManager.Instance.MyHero() != null&& RoleManager.Instance.MyHero().GetComponent<SkillAICpt>() != null)
                RoleManager.Instance.MyHero().GetComponent<SkillAICpt>().enabled = false;
        }

        /// <summary>
        /// ghostHero keeps referring to the last ghost even after it is recycled, so callers test
        /// activeSelf to see whether a ghost is present.
        /// </summary>
        GameObject ghostHero;
        IRoleBehaviorData ghostHeroData;
        string ghostUserName;
        /// <summary>
        /// Sends no request while a ghost is visible or any ghost, PvP, boss or dungeon boss fight
        /// is pending or running.
        /// </summary>
        public void RequestAGhost()
        {
            if ((ghostHero != null && ghostHero.activeSelf) || m_PendingGhostEnemey || m_PendingInvadingGhostEnemey || m_InvadingGhostEnemey || m_DefendingGhostEnemey ||
                               m_PendingPVPEnemey || m_FightingPVPEnemey || m_PendingBoss || m_FightingBoss || m_PendingDungeonBoss || m_FightingDungeonBoss)
                return;

            InvadeDataManager.Instance.AskServerForAnInvade();
        }

        /// <summary>
        /// The user name is stored before AddGhostHero runs, because that method reads it for the
        /// name label.
        /// </summary>
        public void OnGetGhostResponse(GetGhostResponse res)
        {
            if (res.IsSuccess)
            {
                ghostUserName = res.UserName;
                AddGhostHero(res.GhostHeroData);
            }
        }

        /// <summary>
        /// Leaves the current ghost alone only when one is active and the stage has started. The
        /// spawned role is built from the role name alone, and the full data is kept in
        /// ghostHeroData.
        /// </summary>
        public void AddGhostHero(IRoleBehaviorData heroData)
        {
            if (ghostHero != null && ghostHero.activeSelf && IsStart)
                return;
            ghostHeroData = heroData;
            IRoleBehaviorData roleData = new GhostHeroData(heroData.RoleName);
            GameObject roleObj = RoleManager.Instance.CreateRole(roleData, false);
            ghostHero = roleObj;

            roleObj.GetComponent<AICpt>().enabled = false;
            Hero heroCpt = roleObj.GetComponent<Hero>();
            heroCpt.IsGhostHero = true;
            heroCpt.OwnerName = ghostUserName;
            heroCpt.UpdateOwerName();
            // GhostAI's rooms are read from MoveAPI after GetRandomRoomPoint has been called, then
            // the ghost walks to the target room; its AICpt stays disabled.
            roleObj.transform.position = MoveAPI.GetRandomRoomPoint();

            GhostAI aiCpt = roleObj.GetComponent<GhostAI>();
            aiCpt._currentRoom = MoveAPI._currentRoom;
            aiCpt.MoveTo(MoveAPI._targetRoom);
        }

        /// <summary>
        /// Recycles through the GhostAI component and only when the ghost is active, so repeated
        /// calls are harmless.
        /// </summary>
        public void RemoveCurrentGhost()
        {
            if ((ghostHero != null && ghostHero.activeSelf))
            {
                ghostHero.GetComponent<GhostAI>().Recycle();
            }
        }

        /// <summary>
        /// Opens the invade info popup only during the fight window and only when no other popup is
        /// showing.
        /// </summary>
        public void OnGhostHeroClick()
        {
            if (MMUIManager.Instance.IsWindowOpen("FightWindow") && !MMUIManager.Instance.IsAnyPopupShow)
            {
                MMUIManager.Instance.OpenWindow("InvadeInfoPopup");
                Debug.Log("Ghost hero clicked");
            }
        }

        /// <summary>
        /// Repeats are ignored only after the stage has started. The actual spawn waits for
        /// OnEnemyBorn.
        /// </summary>
        public void StartFightGhostEnemey()
        {
            if (m_PendingGhostEnemey && IsStart)
                return;

            RemoveCurrentGhost();
            m_PendingGhostEnemey = true;
            ShowBossIntroFlag = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareForGhostEnemey");
        }

        /// <summary>
        /// Same flow as StartFightGhostEnemey, but it sets the invading flag and also shows the
        /// invasion warning.
        /// </summary>
        public void StartDefendGhostEnemey()
        {
            if (m_PendingInvadingGhostEnemey && IsStart)
                return;

            RemoveCurrentGhost();
            m_PendingInvadingGhostEnemey = true;
            ShowBossIntroFlag = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareForInvadingGhostEnemey");
            MonoSingleton<FakeOutter>.Instance.ShowInvadeWarn();
        }

        /// <summary>
        /// Requires a started normal stage and a best stage of 11 or more.
        /// </summary>
        public bool CanBeInvaded()
        {
            return IsStart && CurrentStageType == StageType.Normal && User.Me.CurHero.CurMaxStage > 10;
        }

        /// <summary>
        /// Clears every pending and fighting flag and IsStart. CurrentStageType and
        /// guildBossFightTime keep their values.
        /// </summary>
        public void ResetGame()
        {
            m_PendingSecretBoss = false;
            m_PendingBoss = false;
            m_PendingBossCountDown = 0;
            m_PendingDungeonBoss = false;
            m_PendingPVPEnemey = false;
            m_PendingInvadingGhostEnemey = false;
            m_PendingGhostEnemey = false;
            m_PendingGuildBoss = false;
            m_pendingStartSecret = false;
            m_PendingExitSecrect = false;
            m_PendingEnemyBorn = false;

            m_FightingBoss = false;
            m_FightingDungeonBoss = false;
            m_FightingPVPEnemey = false;
            m_FightingMonsterGroup = false;
            m_FightingSecretMonsterGroup = false;
            m_FightingSecretBoss = false;
            m_InvadingGhostEnemey = false;
            m_DefendingGhostEnemey = false;
            m_FightingGuildBoss = false;
            IsStart = false;
            // Roles are copied into a list first, so the loop does not enumerate RoleManager's
            // collection while Recycle runs.
            List<RoleCpt> roles = new List<RoleCpt>();
            foreach(var role in RoleManager.Instance.Roles())
            {
                roles.Add(role);
            }
            foreach(var role in roles)
            {
                role.Recycle();
            }
            MonoSingleton<HeroCamera>.Instance.ResetHero();
            MonoSingleton<BGMManager>.Instance.StartPreBGM();
            MonoSingleton<UHUD.UHUDLifeBar>.Instance.RemoveDark();


        }

        /// <summary>
        /// Drives only the guild boss timer and must be called once per frame. It uses scaled time,
        /// so PauseGame freezes it, and the fight ends once more than 30 seconds have passed.
        /// </summary>
        public void Update()
        {
            if(m_FightingGuildBoss)
            {
                guildBossFightTime += Time.deltaTime;
                if (guildBossFightTime > 30)
                    EndGuildBossFight();
            }
        }

        /// <summary>
        /// A time scale of 0 stops everything driven by Time.deltaTime, including the guild boss
        /// timer; ResumeGame sets the scale back to exactly 1.
        /// </summary>
        public void PauseGame()
        {
            GamePaused = true;
            Time.timeScale = 0;
        }

        public void ResumeGame()
        {
            GamePaused = false;
            Time.timeScale = 1;
        }

        public void OnChatRoomShow()
        {
            MonoSingleton<HeroCamera>.Instance.OnChatRoomShow();
        }

        public void OnChatRoomClose()
        {
            MonoSingleton<HeroCamera>.Instance.OnChatRoomClose();
        }

        /// <summary>
        /// Applies to every hero, including friend heroes.
        /// </summary>
        public void StopHeroAI()
        {
            foreach(var hero in RoleManager.Instance.AllHero())
            {
                hero.StopAI();
            }
        }

        public void StartHeroAI()
        {
            foreach (var hero in RoleManager.Instance.AllHero())
            {
                hero.StartAI();
            }
        }

        public void StopMonsterAI()
        {
            foreach (var monster in RoleManager.Instance.Monsters())
            {
                monster.StopAI();
            }
        }

        public void StartMonsterAI()
        {
            foreach (var monster in RoleManager.Instance.Monsters())
            {
                monster.StartAI();
            }
        }

        public void UseHeroSkill(RoleSkillData sd)
        {
            RoleManager.Instance.Me.TriggerSkill(sd);
        }

        /// <summary>
        /// Copies the monsters first, for the same reason as in ResetGame.
        /// </summary>
        public void ClearAllMonsters()
        {
            List<Monster> tMonsters = new List<Monster>();
            foreach (var monster in RoleManager.Instance.Monsters())
                tMonsters.Add(monster);
            foreach(var monster in tMonsters)
            {
                monster.Recycle();
            }
        }

        
        /// <summary>
        /// Set by OnEnemyBorn and cleared by ResetGame. ExitSecret also clears the secret ones, and
        /// EndGuildBossFight clears the guild boss one.
        /// </summary>
        public bool m_FightingBoss = false;
        public bool m_FightingDungeonBoss;
        public bool m_FightingPVPEnemey = false;
        public bool m_FightingMonsterGroup = false;
        public bool m_FightingSecretMonsterGroup = false;
        public bool m_FightingSecretBoss = false;
        public bool m_InvadingGhostEnemey = false;
        public bool m_DefendingGhostEnemey = false;
        public bool m_FightingGuildBoss = false;
        public bool m_PendingEnemyBorn = false;
       
        /// <summary>
        /// Set to true by every Start fight method except StartSecret.
        /// </summary>
        public bool ShowBossIntroFlag = true;


        /// <summary>
        /// The only Start method that also ignores the call while its fight is already running; the
        /// others check only their pending flag.
        /// </summary>
        public void StartBossFight()
        {
            if (m_FightingBoss || m_PendingBoss)
                return;

            m_PendingBoss = true;
            ShowBossIntroFlag = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareForBoss");
            RemoveCurrentGhost();
        }

        public void StartDungeonBossFight()
        {
            if (m_PendingDungeonBoss)
                return;

            m_PendingDungeonBoss = true;
            ShowBossIntroFlag = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareForDungeonBoss");
            RemoveCurrentGhost();
        }

        public void StartPVPFight()
        {
            if (m_PendingPVPEnemey)
                return;

            m_PendingPVPEnemey = true;
            ShowBossIntroFlag = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareForPVPBoss");
            RemoveCurrentGhost();
        }

        /// <summary>
        /// With isLast, the exit is marked as pending at the same time, so the secret stage is
        /// flagged to end along with this boss.
        /// </summary>
        public void StartSecretBossFight(bool isLast = false)
        {
            if (m_PendingSecretBoss)
                return;

            m_PendingSecretBoss = true;
            ShowBossIntroFlag = true;
            if (isLast)
                m_PendingExitSecrect = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareForSecretBoss");
            RemoveCurrentGhost();
        }

        float guildBossFightTime = 0;
        /// <summary>
        /// The timer restarts here and advances only after OnEnemyBorn sets m_FightingGuildBoss.
        /// </summary>
        public void StartGuildBossFight()
        {
            if (m_PendingGuildBoss)
                return;

            guildBossFightTime = 0;
            m_PendingGuildBoss = true;
            ShowBossIntroFlag = true;
            MessageManager.Instance.CastEvent("Stage", "PrepareForGuildBoss");
            RemoveCurrentGhost();
        }

        /// <summary>
        /// Counts down from 30. Example: after 12.5 seconds it reads 17.5. It can end slightly
        /// below zero, for example at -0.02, because the timer stops on the frame that first passes
        /// 30.
        /// </summary>
        public float GuildBossFightCountDown
        {
            get
            {
                return 30 - guildBossFightTime;
            }
        }

        private RoleCpt currentGuildBossRoleCpt;
        

        public void SwitchVisualScene()
        {
            IxdeZo.Utils.Singleton<VisualSceneMgr>.Instance.RandomVisualScene();
            if (CurrentStageType == StageType.Secret)
            {
                MessageManager.Instance.CastEvent("Stage", "SwitchSceneOnSecretStageClear");
            }
            else
            {
                MessageManager.Instance.CastEvent("Stage", "SwitchSceneOnStageClear");
            }
        }

        /// <summary>
        /// Each pet's offset from its master is recorded before the hero moves and reapplied
        /// afterwards. Example: a pet at (2,0,1) with its master at the origin gets offset (2,0,1);
        /// after the hero moves to (10,0,5), the pet goes to (12,0,6).
        /// </summary>
        public void SwitchSceneOnHeroDead()
        {
            ClearAllMonsters();
            UnityEngine.Vector3 bornPoint = MoveAPI.GetBornPointByRandomRoom();
            foreach (PetCpt pet in RoleManager.Instance.MainHero().Pets.Values)
            {
                pet.OffsetToMaster = pet.transform.position- pet.TargetRoleCpt.transform.position;
            }
            RoleManager.Instance.MainHero().transform.position = bornPoint;
            foreach (PetCpt pet in RoleManager.Instance.MainHero().Pets.Values)
            {
                pet.transform.position = pet.TargetRoleCpt.transform.position + pet.OffsetToMaster;
            }
            SwitchVisualScene();
           
            MessageManager.Instance.CastEvent("Stage", "SwitchSceneOnHeroDead");
        }

        /// <summary>
        /// Unlike the death variant, this does not move pets or cast the hero-dead event.
        /// </summary>
        public void SwitchSceneOnHeroRevive()
        {
            ClearAllMonsters();
            UnityEngine.Vector3 bornPoint = MoveAPI.GetBornPointByRandomRoom();
            RoleManager.Instance.MainHero().transform.position = bornPoint;
        
            SwitchVisualScene();
        }
        

        /// <summary>
        /// Needs currentGuildBossRoleCpt, which only the guild boss branch of OnEnemyBorn sets.
        /// Both sides stop attacking and the boss's skill AI is disabled.
        /// </summary>
        void EndGuildBossFight()
        {
            m_FightingGuildBoss = false;
            currentGuildBossRoleCpt.GetComponent<SkillAICpt>().enabled = false;
            currentGuildBossRoleCpt.AttackOff();
            RoleManager.Instance.MyHero().AttackOff();
            RoleManager.Instance.MyHero().EndGuildBossFight();
            
        }

        public void OnGotoNextRoom()
        {
        }

        /// <summary>
        /// A secret stage is handled first and returns early. On a normal stage, only the first
        /// matching branch runs per call, in this priority: ghost, invading ghost, dungeon boss,
        /// PvP, guild boss, boss, then a common wave. m_PendingEnemyBorn is cleared on both paths.
        /// </summary>
        public void OnEnemyBorn()
        {
            if (CurrentStageType == StageType.Secret)
            {
                if (m_PendingSecretBoss)
                {
                    MessageManager.Instance.CastEvent("Stage", "CreateSecretBoss");
                    List<RoleCpt> bosses = GenEnemyes(RoleManagerLogic.GiveMeSecretBoss(),"", true);
                    m_PendingSecretBoss = false;
                    m_FightingSecretBoss = true;
                    MonoSingleton<BGMManager>.Instance.StartABossBGM();
                    RoleSkillAndTalentManager.Instance.RefreshHeroSkillCD();
                }
                else
                {
                    GenEnemyes(RoleManagerLogic.GiveMeSomeSecretMonster(),"");
                    m_FightingSecretMonsterGroup = true;
                    MessageManager.Instance.CastEvent("Stage", "CreateSecretCommonMonster");
                }

                m_PendingEnemyBorn = false;
                return;
            }
            
            // The duel opponent is a single role built from the invade info. It gets the
            // opponent's fashion, an extra-HP buff and a restore, then its pets.
            if (m_PendingGhostEnemey && m_PendingBossCountDown < 1)
            {
                List<IRoleBehaviorData> monsters = new List<IRoleBehaviorData>();
                monsters.Add(new RoleData(InvadeDataManager.Instance.CurInvadeHeroInfo));
                List<RoleCpt> bosses = GenEnemyes(monsters, InvadeDataManager.Instance.CurInvadeHeroInfo.UserHeroName,  true);
                bosses[0].GetComponent<FashionCpt>().SetFashion(Singleton<FashionManager>.Instance.GetFashionCptData(InvadeDataManager.Instance.CurInvadeHeroInfo), 0);

                MonoSingleton<RoleBuffManager>.Instance.AddABuff(bosses[0], bosses[0], RoleBuffEffect.PVPExtraHP, false, 0, 1f, 0f, RoleBehaviourFxEnum.None);
                MonoSingleton<RoleBuffManager>.Instance.TriggerRestoreToFull(bosses[0], 0.3f);
                bosses[0].InitializePets();
                m_PendingGhostEnemey = false;
                m_InvadingGhostEnemey = true;
                m_PendingBossCountDown = 0;
            }

            else if (m_PendingInvadingGhostEnemey && m_PendingBossCountDown < 1)
            {
                // Same as the ghost branch, but the data comes from CurInvaderHeroInfo and the
                // result is the defending flag.
                List<IRoleBehaviorData> monsters = new List<IRoleBehaviorData>();
                monsters.Add(new RoleData(InvadeDataManager.Instance.CurInvaderHeroInfo));
                List<RoleCpt> bosses = GenEnemyes(monsters, InvadeDataManager.Instance.CurInvaderHeroInfo.UserHeroName, true);
                bosses[0].GetComponent<FashionCpt>().SetFashion(Singleton<FashionManager>.Instance.GetFashionCptData(InvadeDataManager.Instance.CurInvaderHeroInfo), 0);

                MonoSingleton<RoleBuffManager>.Instance.AddABuff(bosses[0], bosses[0], RoleBuffEffect.PVPExtraHP, false, 0, 1f, 0f, RoleBehaviourFxEnum.None);
                MonoSingleton<RoleBuffManager>.Instance.TriggerRestoreToFull(bosses[0], 0.3f);
                bosses[0].InitializePets();
                m_PendingInvadingGhostEnemey = false;
                m_DefendingGhostEnemey = true;
                m_PendingBossCountDown = 0;
            }
            else if (m_PendingDungeonBoss && m_PendingBossCountDown < 1)
            {
                // This branch leaves m_PendingBossCountDown unchanged, unlike the other boss
                // branches.
                List<RoleCpt> bosses = GenEnemyes(RoleManagerLogic.GiveMeDungeonBoss(), "", true);
                m_PendingDungeonBoss = false;
                m_FightingDungeonBoss = true;
            }
            else if (m_PendingPVPEnemey && m_PendingBossCountDown < 1)
            {
                // The buff value is 1 plus the PvP defence bonus; example: a bonus of 0.2 gives
                // 1.2.
                List<RoleCpt> bosses = GenEnemyes(RoleManagerLogic.GiveMePVPEnemey(), Singleton<PvpManager>.Instance.CurrentOpponent.UserHeroName, true);
                bosses[0].GetComponent<FashionCpt>().SetFashion(Singleton<FashionManager>.Instance.GetFashionCptData(Singleton<PvpManager>.Instance.CurrentOpponent), 0);
                
                MonoSingleton<RoleBuffManager>.Instance.AddABuff(bosses[0], bosses[0], RoleBuffEffect.PVPExtraHP, false, 0, 1f + Singleton<CommonData>.Instance.PVPDefenceHPBonus, 0f, RoleBehaviourFxEnum.None);
                MonoSingleton<RoleBuffManager>.Instance.TriggerRestoreToFull(bosses[0], 0.3f);
                bosses[0].InitializePets();
                m_PendingPVPEnemey = false;
                m_FightingPVPEnemey = true;
                m_PendingBossCountDown = 0;
                
            }
            else if (m_PendingGuildBoss && m_PendingBossCountDown < 1)
            {
                // LevelID is used 1-based, so level 1 reads entry 0. The boss starts at the stored
                // ratio of remaining HP to total HP, and it is remembered so that
                // EndGuildBossFight can stop it.
                List<RoleCpt> bosses = GenEnemyes(RoleManagerLogic.GiveMeGuildBoss(), "", true);
                bosses[0].GetComponent<FashionCpt>().SetFashion(Singleton<FashionManager>.Instance.GetFashionCptData(Singleton<GuildDataManager>.Instance.CurSelectGuildBoss), 1);
                int curGuildLvl = Singleton<GuildDataManager>.Instance.CurSelectGuildBoss.LevelID;
                float percent = Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.BossInfo.GuildBossDataList[curGuildLvl - 1].HPRemain /
                    Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.BossInfo.GuildBossDataList[curGuildLvl - 1].totalHP;

                bosses[0].RoleData.CurHPRatio = percent;

                m_PendingGuildBoss = false;
                m_FightingGuildBoss = true;
                m_PendingBossCountDown = 0;
                currentGuildBossRoleCpt = bosses[0];
            }
            else if (m_PendingBoss && m_PendingBossCountDown < 1)
            {
                List<RoleCpt> bosses = GenEnemyes(RoleManagerLogic.GiveMeBoss(), "", true);
                m_PendingBoss = false;
                m_FightingBoss = true;
                m_PendingBossCountDown = 0;
            }
            else
            {
                // Random.Range with integer bounds returns 0 to 99, so a ratio of 15 gives a 15 in
                // 100 chance. This applies only when the best stage is 9 or more. The second roll
                // picks coin or exp monsters with equal odds.
                if (User.Me.CurHero.CurMaxStage > 8 && UnityEngine.Random.Range(0, 100) < MonoSingleton<UniData>.Instance.GoldExpMonsterBornRatio)
                {
                    if (UnityEngine.Random.Range(0, 2) == 0)
                        GenEnemyes(RoleManagerLogic.GiveMeCoinMonster(),"");
                    else
                        GenEnemyes(RoleManagerLogic.GiveMeExpMonster(),"");
                }
                else
                {
                    GenEnemyes(RoleManagerLogic.GiveMeSomeMonster(),"");
                }

                MessageManager.Instance.CastEvent("Stage", "CreateCommonMonster");
                m_FightingMonsterGroup = true;

                // Lowered on every common wave; it is not clamped and can go negative.
                m_PendingBossCountDown--;
            }

            m_PendingEnemyBorn = false;
        }

        /// <summary>
        /// Sorts the shared spawn list nearest-first. Together the roles take exactly the last
        /// roles.Count points, the farthest ones: melee roles fill them from the near end, ranged
        /// roles from the far end. Example: 6 points, 2 melee and 1 ranged gives melee indices 3
        /// and 4 and ranged index 5. Returns the Monster components in role order.
        /// </summary>
        private List<RoleCpt> GenEnemyes(List<IRoleBehaviorData> roles,string owerName = "",bool IsBoss = false)
        {
            List<UnityEngine.Vector3> monsterPosList = SortDistance(EnemyPosList, RoleManager.Instance.MainHero());
            int meleeCount = 0;
            int shootCount = 0;
            int count = roles.Count;
            List<RoleCpt> bosses = new List<RoleCpt>();
            for (int i = 0; i < roles.Count; i++)
            {
                IRoleBehaviorData tMData = roles[i];
                GameObject tMObj = RoleManager.Instance.CreateRole(tMData, IsBoss);
                if (tMData.ShootRange > 0)
                {
                    UnityEngine.Vector3 bornPositon = monsterPosList[monsterPosList.Count - 1 - shootCount];
                    tMObj.transform.position = bornPositon;
                    shootCount++;
                }
                else
                {
                    UnityEngine.Vector3 bornPositon = monsterPosList[meleeCount + (monsterPosList.Count - count)];
                    tMObj.transform.position = bornPositon;
                    meleeCount++;
                }
                Monster tThisMonster = tMObj.GetComponent<Monster>();
                tThisMonster.LookAtHero();
                // The owner label goes only on monsters whose own IsBoss is set, while pets depend
                // on the IsBoss argument.
                if (tThisMonster.IsBoss)
                {
                    tThisMonster.OwnerName = owerName;
                    tThisMonster.UpdateOwerName();
                }
                if (IsBoss)
                {
                    tMObj.GetComponent<RoleCpt>().InitializePets();
                }
                bosses.Add(tThisMonster);
            }
            return bosses;
        }

        /// <summary>
        /// Sorts the caller's list in place and returns that same list. Squared distance gives the
        /// same order as distance without a square root, and List.Sort does not keep the order of
        /// points at equal distance.
        /// </summary>
        List<UnityEngine.Vector3> SortDistance(List<UnityEngine.Vector3> posList, RoleCpt role)
        {
            posList.Sort(delegate (UnityEngine.Vector3 first, UnityEngine.Vector3 next)
            {
                if ((first - role.transform.position).sqrMagnitude > (next - role.transform.position).sqrMagnitude)
                {
                    return 1;
                }
                else if ((first - role.transform.position).sqrMagnitude < (next - role.transform.position).sqrMagnitude)
                {
                    return -1;
                }

                return 0;
            });
            return posList;
        }
    }
}
