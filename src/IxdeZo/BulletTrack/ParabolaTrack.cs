/*
 * Moves a bullet or effect along an arc from its launch position to a target role's centre or to a
 * fixed point. Flight time is based on horizontal distance at 12 units per second. Update
 * interpolates the straight line and adds a parabolic lift that peaks halfway. On arrival, if the
 * bullet carries skill data, both roles are set and the target is alive, it applies a skill hit
 * through the stage's role manager logic. It then clears its references and returns itself to the
 * effects pool by name. bulletSkillData is public and is not set by Initialize; InitializeFxTrack
 * clears it.
 */
using UnityEngine;
using IxdeZo.Data;
using IxdeZo.Misc;
using IxdeZo.Role;
using IxdeZo.Skill;
using IxdeZo.Stage;
using IxdeZo.Utils;

namespace IxdeZo.BulletTrack
{
    /// <summary>
    /// 抛物线子弹：从当前位置以弧线飞向目标（Initialize 给一个角色，InitializeFxTrack 给一个点）。
    /// 飞到目标角色时，若带着技能数据就让射手对它结算一次技能命中；落地后回到特效池。
    /// </summary>
    public class ParabolaTrack : MonoBehaviour
    {
        // 水平飞行速度和弧线高度
        private const float Speed = 12f;
        private const float ArcHeight = 1.5f;

        [HideInInspector]
        public RoleSkillData bulletSkillData;

        private RoleCpt target;
        private RoleCpt shooter;
        private bool followTarget;
        private Vector3 startPosition;
        private Vector3 endPosition;
        private float flyTime;
        private float timer;
        private bool flying;

        /// <summary>飞向角色；followTarget 为真时一路追着目标当前的位置</summary>
        public void Initialize(RoleCpt target, RoleCpt shooter, bool followTarget)
        {
            this.target = target;
            this.shooter = shooter;
            this.followTarget = followTarget;
            Launch(target.CenterPos);
        }

        /// <summary>只是特效：飞到 position 落地</summary>
        public void InitializeFxTrack(Vector3 position)
        {
            target = null;
            shooter = null;
            bulletSkillData = null;
            Launch(position);
        }

        private void Launch(Vector3 destination)
        {
            startPosition = transform.position;
            endPosition = destination;
            Vector3 flat = endPosition - startPosition;
            flat.y = 0f;
            // Flight time is horizontal distance divided by speed, with a floor of 0.1 s. A target
            // 6 units away takes 0.5 s, and one straight below takes 0.1 s.
            flyTime = Mathf.Clamp(flat.magnitude / Speed, 0.1f, float.MaxValue);
            timer = 0f;
            flying = true;
        }

        void Update()
        {
            if (!flying)
            {
                return;
            }
            // A chased target moves the end point each frame, but the start point and flight time
            // stay as computed at launch, so the bullet still lands on schedule.
            if (followTarget && target != null && target.gameObject.activeInHierarchy)
            {
                endPosition = target.CenterPos;
            }
            timer += Time.deltaTime;
            float t = Mathf.Clamp01(timer / flyTime);
            Vector3 position = Vector3.LerpUnclamped(startPosition, endPosition, t);
            // The term 4·t·(1−t) is 0 at both ends and 1 at t = 0.5, so the bullet rises 1.5 above
            // the straight line at the midpoint.
            position.y += ArcHeight * 4f * t * (1f - t);
            transform.position = position;
            if (t >= 1f)
            {
                Arrive();
            }
        }

        private void Arrive()
        {
            flying = false;
            if (target != null && shooter != null && bulletSkillData != null && target.RoleData != null && target.RoleData.ALive)
            {
                // Uses the stage's logic when it has one, and otherwise falls back to
                // RoleDataManager.
                IxdeZo.DataInterface.IRoleManagerLogic logic = Singleton<StageShell>.Instance.RoleManagerLogic ?? MonoSingleton<RoleDataManager>.Instance;
                logic.ProcessSkillHit(new SkillMessage("SkillMessage", shooter, target, bulletSkillData, 0f));
            }
            // References are cleared before recycling so that a reused bullet does not carry the
            // old target or skill data.
            target = null;
            shooter = null;
            bulletSkillData = null;
            GameObjectLib<FxObjectLib>.Instance.Recycle(gameObject.name, gameObject);
        }
    }
}
