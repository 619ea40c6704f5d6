/*
 * Moves a role in straight lines on the XZ plane each Update, either to a fixed point or after a
 * Transform, and fires a callback on arrival. Both Move2* calls overwrite one shared target state,
 * so a new order replaces the previous one and its pending callback. PauseMove only freezes
 * Update, while StopMove also drops the target and the callback. Height is never changed, and the
 * role turns toward its direction through RotationCpt.
 */
using System;
using UnityEngine;

namespace IxdeZo.Role
{
    /// <summary>
    /// 直线移动组件（场景里没有寻路网格，走直线）：Move2Position 走到一个点，Move2Target 追一个目标；
    /// 到达时调用回调。PauseMove 暂停（下一次 Move2* 继续），StopMove 停下并丢掉目标。
    /// speed 为 0 时用角色数据的移动速度。
    /// </summary>
    public class MoveCpt : MonoBehaviour
    {
        // 到达一个点的距离
        private const float ArriveDistance = 0.1f;

        public float speed;

        private Vector3 targetPosition;
        private Transform targetTransform;
        private float nearDistance;
        private Action onArrive;
        private bool keepFollow;
        private bool slow;
        private bool moving;
        private bool paused;
        private RoleCpt m_cptRole;

        private RoleCpt Role
        {
            get { return m_cptRole != null ? m_cptRole : (m_cptRole = GetComponent<RoleCpt>()); }
        }

        /// <summary>
        /// When speed is 0 or less, this falls back to the role's MoveSpeed times the configured
        /// multiplier, or to 1 without role data; slow halves the result. For example, MoveSpeed 4
        /// with multiplier 1.5 gives 6, or 3 when slow.
        /// </summary>
        private float Speed
        {
            get
            {
                float s = speed;
                if (s <= 0f)
                {
                    s = Role != null && Role.RoleBehaviorData != null
                        ? Role.RoleBehaviorData.MoveSpeed * Config.Instance.m_Role.MoveSpeedMultiply : 1f;
                }
                return slow ? s * 0.5f : s;
            }
        }

        public void Move2Position(Vector3 position, Action onArrive)
        {
            targetTransform = null;
            targetPosition = position;
            nearDistance = ArriveDistance;
            this.onArrive = onArrive;
            keepFollow = false;
            slow = false;
            moving = true;
            paused = false;
        }

        /// <summary>
        /// 追 target 直到距离小于 nearDistance；follow 为真时到达后继续跟着（回调只调一次），slow 时半速。
        /// </summary>
        public void Move2Target(Transform target, float nearDistance, Action onReach, bool follow, bool slow)
        {
            targetTransform = target;
            // The reach is clamped to at least 0.1, so a zero or negative reach can still be met.
            this.nearDistance = Mathf.Clamp(nearDistance, ArriveDistance, float.MaxValue);
            onArrive = onReach;
            keepFollow = follow;
            this.slow = slow;
            // A null target leaves the component idle, and onReach is never called.
            moving = target != null;
            paused = false;
        }

        public void PauseMove()
        {
            paused = true;
        }

        public void StopMove()
        {
            moving = false;
            paused = false;
            targetTransform = null;
            onArrive = null;
        }

        void Update()
        {
            if (!moving || paused)
            {
                return;
            }
            // A followed Transform that has been destroyed ends the movement without a callback.
            if (targetTransform == null && keepFollow)
            {
                StopMove();
                return;
            }
            Vector3 dest = targetTransform != null ? targetTransform.position : targetPosition;
            Vector3 diff = dest - transform.position;
            diff.y = 0f;
            float distance = diff.magnitude;
            if (distance <= nearDistance)
            {
                // The callback is copied before StopMove clears it and is invoked last, so a
                // callback that starts a new move is not undone by this frame.
                Action callback = onArrive;
                if (keepFollow)
                {
                    // In follow mode the callback fires only once, but movement continues and
                    // keeps the role within nearDistance.
                    onArrive = null;
                }
                else
                {
                    StopMove();
                }
                if (callback != null)
                {
                    callback();
                }
                return;
            }
            // The step is capped at the remaining distance, so the role never overshoots; at speed
            // 5 and deltaTime 0.02 it moves 0.1 per frame.
            float step = Mathf.Clamp(Speed * Time.deltaTime, 0f, distance);
            // diff / distance is the unit direction; here distance is above nearDistance (at least
            // 0.1), so it is never zero.
            transform.position = transform.position + diff / distance * step;
            RotationCpt.Face(transform, diff);
        }
    }
}
