/*
 * Moves a role toward a target transform each frame until it is within a near limit, pushing away
 * from nearby teammates on the way. The resulting horizontal velocity goes to RotationCpt so the
 * role turns with its motion. MoveTo sets the target and the mode, and with no target Update does
 * nothing. Once close enough, the role stops moving and only faces the target.
 */
using UnityEngine;

namespace IxdeZo.Role
{
    /// <summary>
    /// 临近移动组件（玩家的目标不做这个移动）
    /// </summary>
    public class NearMoveCpt : MonoBehaviour
    {
        #region varities

        private Transform targeTransform;
        private RotationCpt m_cptRotation = null;
        private RoleCpt m_cptRole = null;
        /// <summary>
        /// The sibling component is fetched on first use and then cached.
        /// </summary>
        private RotationCpt Rotation
        {
            get
            {
                if (m_cptRotation == null)
                {
                    m_cptRotation = GetComponent<RotationCpt>();
                }

                return m_cptRotation;

            }
        }

        private RoleCpt Role
        {
            get
            {
                if (null == m_cptRole)
                {
                    m_cptRole = GetComponent<RoleCpt>();
                }
                return m_cptRole;
            }
        }

        /// <summary>
        /// Returns 1 when the role has no behaviour data. Otherwise a base speed of 4 with
        /// multiplier 1 gives 4, or 2 in slow mode. The value is written to speed on every read.
        /// </summary>
        public float MoveSpeed
        {
            get
            {
                if (Role.RoleBehaviorData == null)
                {
                    return 1;
                }
                float speed = Role.RoleBehaviorData.MoveSpeed * Config.Instance.m_Role.MoveSpeedMultiply;
                this.speed = speed;
                if (isSlow)
                {
                    this.speed *= 0.5f;
                }
                return this.speed;
            }
        }
        #endregion

        private float speed;
        /// <summary>
        /// 是否慢速
        /// </summary>
        private bool isSlow;

        private bool isFollow = false;//是否为跟随移动
        public void MoveTo(Transform target, bool slow, bool follow = false)
        {
            targeTransform = target;
            // Resetting speed has no lasting effect, because MoveSpeed recomputes it on every
            // read.
            speed = 0.0f;
            isSlow = slow;
            this.isFollow = follow;
        }

        /// <summary>
        /// Follow mode uses the role's FollowNearLimit instead of NearLimit.
        /// </summary>
        private float NearLimit
        {
            get
            {
                if (isFollow)
                {
                    return Role.FollowNearLimit;
                }
                return Role.NearLimit;
            }
        }

        private float acc = 6f;
        private Vector3 vel = Vector3.zero;
        private void Update()
        {
            if (targeTransform == null)
            {
                return;
            }

            // The distance is measured in full 3D, so a height difference also keeps the role
            // moving.
            if (Vector3.Distance(transform.position, targeTransform.position) >= NearLimit)
            {
                //点之间的影响力
                var teamMates = RoleManager.Instance.GetAllTeamMate(Role);
                Vector3 dis = new Vector3(0, 0, 0);
                foreach (var mate in teamMates)
                {
                    float distance = 0;
                    if (mate.RoleBehaviorData.RoleType == RoleTypeEnum.Player)
                    {
                        // The push acts only while the mate is closer than 2/1.2, about 1.67
                        // units, and players push harder. A player 1 unit away gives (2 - 1.2) * 3
                        // = 2.4, while another role 1 unit away gives 0.64.
                        distance = (2f - Vector3.Distance(transform.position, mate.transform.position)*1.2f)*3f;
                    }
                    else
                    {
                        distance = (2f - Vector3.Distance(transform.position, mate.transform.position) * 1.2f) * 0.8f;
                    }
                    {
                        if (distance > 0)
                        {
                            Vector3 d = (transform.position - mate.transform.position).normalized;
                            dis += d*(distance);
                        }
                    } 
                }

                // The desired velocity plus the teammate push is applied directly, with no easing.
                Vector3 moveDir = (targeTransform.position - transform.position).normalized*MoveSpeed;
                Vector3 target = moveDir + dis;
                //无加速度
                transform.Translate(target*Time.deltaTime, Space.World);
                float m = target.magnitude;

                #region 速度连贯

                Vector3 convertTarget = transform.position + target;
                // convertTarget minus the position is just target. Flattening it and rescaling it
                // to m keeps the full speed for RotationCpt: (3, 4, 0) becomes about (5, 0, 0).
                Vector3 dif = convertTarget - transform.position;
                dif.y = 0;
                dif = dif.normalized * m;
                Rotation.Velocity = dif;


                #endregion



            }
            else//到达目标点 看向目标
            {
                // A fixed length-16 vector toward the target only turns the role to face it; the
                // role is not moved.
                float speed = 16f;
                Vector3 converTar = targeTransform.position;
                Vector3 converTarget = converTar - transform.position;
                converTarget.y = 0;
                converTarget = converTarget.normalized * speed;
                Rotation.Velocity = converTarget;
            }
        }


        private void OnDisable()
        {
        }
    }
}
