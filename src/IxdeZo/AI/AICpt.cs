/*
 * Runs one hero's behaviour each frame, but only after OnStart and while StageShell is started and
 * playing. Update checks, in order: team handoff, pending stop, death, AI off, and busy states;
 * then it branches to the main-hero or follower logic. The main hero fights the nearest enemy
 * first, then waits while any enemy remains, then resolves the finished wave once, then walks to
 * the next room. Arriving at a room may enter or leave the secret stage and then spawns a wave.
 * StageShell's fight flags are the shared state that spawning sets and that resolution or death
 * clears. When leadership changes hands, the new leader copies the other AICpt's room and wave
 * state.
 */
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Data;
using IxdeZo.Map;
using IxdeZo.Map.FileMap;
using IxdeZo.Role;
using IxdeZo.Stage;

namespace IxdeZo.AI
{
    /// <summary>
    /// 英雄的自动战斗：
    /// 主英雄在房间之间走动，走进房间时让 StageShell 生成下一波敌人（OnEnemyBorn），
    /// 走近最近的敌人普通攻击；一波敌人全部倒下后结算这一波（过关、地牢、竞技场、入侵、秘境），
    /// 再走向下一个房间。英雄阵亡时结算失败，几秒后在随机房间复活。
    /// 跟随的英雄（秘境队友或让出带队的自己）跟着主英雄走，打主英雄附近的敌人。
    /// </summary>
    public class AICpt : MonoBehaviour
    {
        // 阵亡到复活的时间(秒)
        private const float ReviveTime = 3f;
        // 跟随的英雄在主英雄多远以内找敌人
        private const float FollowFightRange = 6f;

        /// <summary>
        /// Set from outside. The next Update consumes it and copies route state from my own hero's
        /// AICpt.
        /// </summary>
        public bool OnFriendHeroCreate;
        /// <summary>
        /// Consumed by the next Update, which stops any walking.
        /// </summary>
        public bool pendingClearStage;

        /// <summary>
        /// These four components are fetched in OnStart, and Update does nothing until OnStart has
        /// run.
        /// </summary>
        private Hero m_Hero;
        private MoveCpt m_Move;
        private NearMoveCpt m_NearMove;
        private RotationCpt m_Rotation;
        private RoomObj m_CurrentRoom;
        /// <summary>
        /// Passed to GetNextRoom so the route avoids stepping straight back, and cleared on
        /// main-hero revival.
        /// </summary>
        private RoomObj m_PreviousRoom;
        private bool m_Started;
        /// <summary>
        /// True from the start of Move2Position until the arrival callback or StopWalking.
        /// </summary>
        private bool m_Walking;
        /// <summary>
        /// True from SpawnWave until the wave is resolved or the fight fails. It makes ResolveWave
        /// run once per wave.
        /// </summary>
        private bool m_WaveActive;
        /// <summary>
        /// Splits death handling into a single setup frame followed by the revive countdown.
        /// </summary>
        private bool m_DeathHandled;
        private float m_ReviveTimer;

        private StageShell Shell
        {
            get { return StageShell.Instance; }
        }

        /// <summary>开始（或重新开始）思考：主英雄从当前房间出发；跟随者停下原来的行走</summary>
        public void OnStart()
        {
            m_Hero = GetComponent<Hero>();
            m_Move = GetComponent<MoveCpt>();
            m_NearMove = GetComponent<NearMoveCpt>();
            m_Rotation = GetComponent<RotationCpt>();
            // A restart keeps the room it already had; only the first start reads MoveAPI's
            // current room.
            if (m_CurrentRoom == null)
            {
                m_CurrentRoom = MoveAPI._currentRoom;
            }
            StopWalking();
            m_DeathHandled = false;
            m_Started = true;
        }

        void Update()
        {
            if (!m_Started || m_Hero == null || m_Hero.RoleBehaviorData == null)
            {
                return;
            }
            if (!Shell.IsStart || !Shell.Playing)
            {
                return;
            }
            if (OnFriendHeroCreate)
            {
                // 队友接过带队：从自己英雄所在的房间和这一波的状态继续
                OnFriendHeroCreate = false;
                Hero mine = RoleManager.Instance.MyHero();
                AICpt previous = mine != null ? mine.GetComponent<AICpt>() : null;
                if (previous != null && previous != this)
                {
                    m_CurrentRoom = previous.m_CurrentRoom;
                    m_PreviousRoom = previous.m_PreviousRoom;
                    m_WaveActive = previous.m_WaveActive;
                    // Cleared on the previous leader so the same wave is not resolved twice.
                    previous.m_WaveActive = false;
                }
            }
            if (pendingClearStage)
            {
                pendingClearStage = false;
                StopWalking();
            }
            // Death is checked before the AI switch, so a dead hero still counts down to revival
            // with AI off.
            if (m_Hero.IsDead || !m_Hero.RoleBehaviorData.ALive)
            {
                HandleDeath();
                return;
            }
            if (!m_Hero.CheckIsAIOn())
            {
                // With AI off, movement is stopped again every frame.
                StopWalking();
                return;
            }
            if (m_Hero.IsStuned || m_Hero.IsCastingSkill() || m_Hero.IsHowling() || m_Hero.RoleData.IsUnderFakeDead)
            {
                // While the hero is stunned, casting, howling or fake-dead, the current action is
                // left running without changes.
                return;
            }
            if (m_Hero.IsMainHero)
            {
                MainHeroThink();
            }
            else
            {
                FollowThink();
            }
        }

        #region Main hero

        private void MainHeroThink()
        {
            // float.MaxValue means any distance qualifies.
            RoleCpt enemy = NearestEnemy(transform.position, float.MaxValue);
            if (enemy != null)
            {
                if (m_Walking)
                {
                    // Fighting cuts the walk short. The later walk starts over from m_CurrentRoom,
                    // because the aborted destination was never recorded.
                    StopWalking();
                }
                Fight(enemy);
                return;
            }
            // Counts every enemy, not only attackable ones, so neither resolution nor walking
            // starts until the list is empty.
            if (RoleManager.Instance.GetAllEnemy(m_Hero).Count > 0)
            {
                // 只剩假死的敌人：等它们站起来
                return;
            }
            if (m_WaveActive)
            {
                // Cleared before ResolveWave so a failure inside it cannot cause a second
                // resolution.
                m_WaveActive = false;
                ResolveWave();
                return;
            }
            if (!m_Walking)
            {
                WalkToNextRoom();
            }
        }

        private void WalkToNextRoom()
        {
            if (m_CurrentRoom == null)
            {
                // With no known room, a random room's birth point is chosen and its room is taken
                // as the start.
                MoveAPI.GetBornPointByRandomRoom();
                m_CurrentRoom = MoveAPI._currentRoom;
                if (m_CurrentRoom == null)
                {
                    return;
                }
            }
            RoomObj next = m_CurrentRoom.GetNextRoom(m_PreviousRoom);
            Shell.OnGotoNextRoom();
            DisableNearMove();
            m_Walking = true;
            m_Hero.StartMove();
            m_Move.speed = 0f;
            // The lambda captures next, so arrival records the room this walk was aimed at.
            m_Move.Move2Position(next.transform.position, () => OnArriveRoom(next));
        }

        private void OnArriveRoom(RoomObj room)
        {
            m_Walking = false;
            m_PreviousRoom = m_CurrentRoom;
            m_CurrentRoom = room;
            m_Hero.StopMove();
            // If leadership passed on or AI was switched off during the walk, the room is recorded
            // but no wave spawns.
            if (!m_Hero.IsMainHero || !m_Hero.CheckIsAIOn())
            {
                return;
            }
            // The secret-stage switch happens first, so the wave spawns under the new stage type.
            EnterOrQuitSecret();
            SpawnWave(room);
        }

        /// <summary>进入或离开秘境发生在两个房间之间</summary>
        private void EnterOrQuitSecret()
        {
            StageShell shell = Shell;
            if (shell.m_pendingStartSecret)
            {
                shell.m_pendingStartSecret = false;
                shell.CurrentStageType = StageShell.StageType.Secret;
                Singleton<MessageManager>.Instance.CastEvent("Stage", "EnterSecret");
                // A teammate is added only when no friend hero exists yet.
                if (Singleton<SecretStageManager>.Instance.CurrentTeamMate != null && RoleManager.Instance.FriendHeroes().Count == 0)
                {
                    shell.AddFriendHero();
                }
            }
            else if (shell.m_PendingExitSecrect && shell.CurrentStageType == StageShell.StageType.Secret
                     && !shell.m_PendingSecretBoss && !shell.m_FightingSecretBoss)
            {
                Singleton<SecretStageManager>.Instance.QuitSecret();
                Singleton<MessageManager>.Instance.CastEvent("Stage", "QuitSecret");
                RemoveFriendHeroes();
            }
        }

        /// <summary>
        /// 在房间的出生点生成下一波敌人。首领类敌人出现时发出对应的 Create* 事件（StageStateManager 据此切换状态）。
        /// </summary>
        private void SpawnWave(RoomObj room)
        {
            StageShell shell = Shell;
            // Flags are captured before OnEnemyBorn so that events fire only for flags this spawn
            // turned on. Example: m_FightingBoss false before and true after raises CreateBoss; if
            // it was already true, nothing is sent.
            bool boss = shell.m_FightingBoss;
            bool dungeon = shell.m_FightingDungeonBoss;
            bool pvp = shell.m_FightingPVPEnemey;
            bool invading = shell.m_InvadingGhostEnemey;
            bool defending = shell.m_DefendingGhostEnemey;
            bool guild = shell.m_FightingGuildBoss;

            shell.EnemyPosList = room.GetEnemyBornPoints();
            // Set before calling OnEnemyBorn.
            shell.m_PendingEnemyBorn = true;
            shell.OnEnemyBorn();
            m_WaveActive = true;

            MessageManager messages = Singleton<MessageManager>.Instance;
            if (!boss && shell.m_FightingBoss)
            {
                messages.CastEvent("Stage", "CreateBoss");
            }
            if (!dungeon && shell.m_FightingDungeonBoss)
            {
                messages.CastEvent("Stage", "CreateDungeonBoss");
            }
            if (!pvp && shell.m_FightingPVPEnemey)
            {
                messages.CastEvent("Stage", "CreatePVPBoss");
            }
            if (!invading && shell.m_InvadingGhostEnemey)
            {
                messages.CastEvent("Stage", "CreateGhostBoss");
            }
            if (!defending && shell.m_DefendingGhostEnemey)
            {
                messages.CastEvent("Stage", "CreateInvadingGhostBoss");
            }
            if (!guild && shell.m_FightingGuildBoss)
            {
                messages.CastEvent("Stage", "CreateGuildBoss");
            }
        }

        /// <summary>一波敌人全部倒下：按这一波的种类结算胜利</summary>
        private void ResolveWave()
        {
            StageShell shell = Shell;
            // Returns early for the secret stage, so the normal fight flags, including
            // m_FightingMonsterGroup, are left untouched.
            if (shell.CurrentStageType == StageShell.StageType.Secret)
            {
                if (shell.m_FightingSecretBoss)
                {
                    shell.m_FightingSecretBoss = false;
                    Singleton<SecretStageManager>.Instance.OnSecretBossClear();
                    shell.SwitchVisualScene();
                }
                else if (shell.m_FightingSecretMonsterGroup)
                {
                    shell.m_FightingSecretMonsterGroup = false;
                    Singleton<SecretStageManager>.Instance.OnSecretMonsterClear();
                }
                return;
            }
            // An else-if chain, so only the first set flag in this order is resolved per wave.
            if (shell.m_FightingBoss)
            {
                shell.m_FightingBoss = false;
                Singleton<StageManager>.Instance.OnStageClear();
                shell.SwitchVisualScene();
            }
            else if (shell.m_FightingDungeonBoss)
            {
                shell.m_FightingDungeonBoss = false;
                Singleton<DungeonManager>.Instance.OnDungeonStageClear();
                shell.SwitchVisualScene();
            }
            else if (shell.m_FightingPVPEnemey)
            {
                shell.m_FightingPVPEnemey = false;
                Singleton<PvpManager>.Instance.EndPvp(Singleton<PvpManager>.Instance.CurrentOpponent, true);
            }
            else if (shell.m_InvadingGhostEnemey)
            {
                shell.m_InvadingGhostEnemey = false;
                InvadeDataManager.Instance.FightWin();
                Singleton<MessageManager>.Instance.CastEvent("Stage", "DefeatInvadeEnemey");
            }
            else if (shell.m_DefendingGhostEnemey)
            {
                shell.m_DefendingGhostEnemey = false;
                InvadeDataManager.Instance.DefenseWin();
                Singleton<MessageManager>.Instance.CastEvent("Stage", "DefeatInvadeEnemey");
            }
            else if (shell.m_FightingGuildBoss)
            {
                shell.m_FightingGuildBoss = false;
                m_Hero.EndGuildBossFight();
            }
            // Cleared after every non-secret wave, whichever branch ran.
            shell.m_FightingMonsterGroup = false;
        }

        #endregion

        #region Followers

        private void FollowThink()
        {
            Hero main = RoleManager.Instance.MainHero();
            // Does nothing if there is no main hero or if this hero has just become it.
            if (main == null || main == m_Hero)
            {
                return;
            }
            // Searches around the main hero rather than itself, so followers stay close to the
            // leader.
            RoleCpt enemy = NearestEnemy(main.transform.position, FollowFightRange);
            if (enemy != null)
            {
                Fight(enemy);
                return;
            }
            m_Hero.AttackOnceEnd();
            // With no enemy nearby, the follower ends its attack and tails the main hero.
            EnableNearMove(main.transform, true);
        }

        #endregion

        #region Fighting

        /// <summary>离 from 最近、range 以内、可以攻击的敌人</summary>
        private RoleCpt NearestEnemy(Vector3 from, float range)
        {
            List<RoleCpt> enemies;
            RoleManager.Instance.HasEnemyInRange(m_Hero, from, range, out enemies, false);
            // Takes the first entry of the list that HasEnemyInRange fills, or null for an empty
            // list.
            return enemies.Count > 0 ? enemies[0] : null;
        }

        /// <summary>不在攻击距离内就走近，在攻击距离内就面向敌人出手（一次出手打完再换下一次）</summary>
        private void Fight(RoleCpt enemy)
        {
            if (m_Hero.EnemyRoleCpt != enemy)
            {
                // The target is set only when it changes.
                m_Hero.SetEnemy(enemy);
            }
            if (m_Hero.InAttacking())
            {
                // Distance is not re-checked while an attack is running.
                return;
            }
            float distance = Vector3.Distance(transform.position, enemy.transform.position);
            // NearLimit is the attack reach: closer than this attacks, farther walks toward the
            // enemy.
            if (distance < m_Hero.NearLimit)
            {
                DisableNearMove();
                m_Hero.StopMove();
                RotationCpt.Face(transform, enemy.transform.position - transform.position);
                m_Hero.AttackOnceStart();
            }
            else
            {
                EnableNearMove(enemy.transform, false);
            }
        }

        private void EnableNearMove(Transform target, bool follow)
        {
            if (m_NearMove == null)
            {
                return;
            }
            m_NearMove.MoveTo(target, false, follow);
            m_NearMove.enabled = true;
            if (m_Rotation != null)
            {
                m_Rotation.enabled = true;
            }
            // Movement animation starts each time this is called.
            m_Hero.StartMove();
        }

        private void DisableNearMove()
        {
            if (m_NearMove != null)
            {
                m_NearMove.enabled = false;
            }
            if (m_Rotation != null)
            {
                m_Rotation.enabled = false;
            }
        }

        private void StopWalking()
        {
            m_Walking = false;
            if (m_Move != null)
            {
                // Stops any Move2Position walk, so its arrival callback is not relied on
                // afterwards.
                m_Move.StopMove();
            }
            DisableNearMove();
        }

        #endregion

        #region Death and revival

        private void HandleDeath()
        {
            if (!m_DeathHandled)
            {
                m_DeathHandled = true;
                StopWalking();
                // Dead is called once per death because of the m_DeathHandled guard.
                m_Hero.Dead();
                m_ReviveTimer = ReviveTime;
                if (m_Hero.IsMainHero)
                {
                    // Only the main hero's death ends fights; a follower's death just waits to
                    // revive.
                    FailCurrentFight();
                }
                return;
            }
            // Example: with ReviveTime 3 at 60 frames per second, revival comes after about 180
            // frames.
            m_ReviveTimer -= Time.deltaTime;
            if (m_ReviveTimer <= 0f)
            {
                Revive();
            }
        }

        /// <summary>主英雄阵亡：正在进行的首领、地牢、竞技场、入侵、公会首领战和秘境都按失败结束</summary>
        private void FailCurrentFight()
        {
            StageShell shell = Shell;
            MessageManager messages = Singleton<MessageManager>.Instance;
            // Prevents a stale ResolveWave after revival.
            m_WaveActive = false;
            if (shell.CurrentStageType == StageShell.StageType.Secret)
            {
                Singleton<SecretStageManager>.Instance.QuitSecret();
                messages.CastEvent("Stage", "QuitSecretOnDead");
                RemoveFriendHeroes();
            }
            // Independent ifs, unlike ResolveWave, so every flag still set is ended as a loss.
            if (shell.m_FightingBoss)
            {
                shell.m_FightingBoss = false;
                messages.CastEvent("Stage", "StageFail");
            }
            if (shell.m_FightingDungeonBoss)
            {
                shell.m_FightingDungeonBoss = false;
                messages.CastEvent("Stage", "DungeonFail");
            }
            if (shell.m_FightingPVPEnemey)
            {
                shell.m_FightingPVPEnemey = false;
                Singleton<PvpManager>.Instance.EndPvp(Singleton<PvpManager>.Instance.CurrentOpponent, false);
            }
            if (shell.m_InvadingGhostEnemey)
            {
                shell.m_InvadingGhostEnemey = false;
                InvadeDataManager.Instance.FightLose();
                messages.CastEvent("Stage", "LoseInvade");
            }
            if (shell.m_DefendingGhostEnemey)
            {
                shell.m_DefendingGhostEnemey = false;
                InvadeDataManager.Instance.DefenseLose();
                messages.CastEvent("Stage", "LoseInvade");
            }
            if (shell.m_FightingGuildBoss)
            {
                shell.m_FightingGuildBoss = false;
                Singleton<GuildDataManager>.Instance.EndGuildBossFight();
            }
            shell.m_FightingMonsterGroup = false;
            shell.m_FightingSecretMonsterGroup = false;
            // The group and secret flags are cleared whatever branch ran above.
            shell.m_FightingSecretBoss = false;
        }

        /// <summary>主英雄复活时换一个随机房间并清场；跟随者回到主英雄身边</summary>
        private void Revive()
        {
            if (m_Hero.IsMainHero)
            {
                // The scene switch moves the hero, and the room is re-read afterwards. Previous is
                // cleared so the route starts fresh.
                Shell.SwitchSceneOnHeroDead();
                m_CurrentRoom = MoveAPI._currentRoom;
                m_PreviousRoom = null;
            }
            else
            {
                Hero main = RoleManager.Instance.MainHero();
                if (main != null)
                {
                    // Places the follower one unit behind the main hero.
                    transform.position = main.transform.position - main.transform.forward;
                }
            }
            m_Hero.Reborn();
            // Reset so the next death is handled from the start.
            m_DeathHandled = false;
        }

        private void RemoveFriendHeroes()
        {
            foreach (Hero friend in RoleManager.Instance.FriendHeroes())
            {
                // Recycles every friend hero.
                friend.Recycle();
            }
            Hero mine = RoleManager.Instance.MyHero();
            // If my hero was following, it becomes main again and inherits this AICpt's route.
            if (mine != null && !mine.IsMainHero)
            {
                AICpt mineAI = mine.GetComponent<AICpt>();
                if (mineAI != null && mineAI != this)
                {
                    mineAI.m_CurrentRoom = m_CurrentRoom;
                    mineAI.m_PreviousRoom = m_PreviousRoom;
                }
                mine.SetMainHero();
            }
        }

        #endregion
    }
}
