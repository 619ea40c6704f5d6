/*
 * Moves a pet toward either a followed Transform or a fixed point, chosen by the last MoveToTarget
 * or MoveToPosition call, and feeds a facing velocity to RotationCpt each frame. Position changes
 * only while the pet already faces the goal closely enough; otherwise it only turns. Inside
 * nearLimit it stays put, keeps turning toward the goal and reports IsIdle.
 */
using UnityEngine;

namespace IxdeZo.Role
{
    public class PetMoveCpt : MonoBehaviour
    {
		[SerializeField] Animator _animator;

		Transform targetTransform;
        Vector3 targetPosition;
        RotationCpt m_cptRotation;
        private float acc = 6f;
        PetCpt m_cptPet;
        float speed;
        bool CanMove;
        float nearLimit;
        bool isTargetPosition;
        private RotationCpt Rotation
        {
            get
            {
                return m_cptRotation != null ? m_cptRotation : (m_cptRotation = GetComponent<RotationCpt>());
            }
        }

        private PetCpt cptPet
        {
            get
            {
                return m_cptPet != null ? m_cptPet : (m_cptPet = GetComponent<PetCpt>());
            }
        }

        public float MoveSpeed
        {
            get
            {
                return 8f;
            }
        }

		public void MoveToTarget(Transform target,float nearLimit)
        {
            this.targetTransform = target;

            speed = 0;
            CanMove = true;
            this.nearLimit = nearLimit;
            isTargetPosition = true;
        }
        public void MoveToPosition(Vector3 position, float nearLimit)
        {
            this.targetPosition = position;

            speed = 0;
            CanMove = true;
            this.nearLimit = nearLimit;
            isTargetPosition = false;
        }
        public void StopMove()
        {
            CanMove = false;
        }
        /// <summary>
        /// SmoothDamp's running velocity, carried between frames; the move calls do not reset it.
        /// </summary>
        Vector3 vel = Vector3.zero;
        bool inIdle = true;
        void Update()
        {
            // A followed target that has been destroyed stops all updates, including rotation,
            // while CanMove stays true.
            if (CanMove == false || (isTargetPosition && targetTransform == null))
            {
                return;
            }
            var destPos = isTargetPosition ? targetTransform.position : targetPosition;
            if (Vector3.Distance(transform.position, destPos) >= nearLimit)
            {
                inIdle = false;
                var dir = (destPos - transform.position);
                // Height is dropped so only the horizontal heading counts in the facing test.
                dir.y = 0;
                dir = dir.normalized;

                var forward = transform.forward.normalized;
                var dot = Vector3.Dot(dir, forward);

                
                float speed = 0;
                // The dot product of two unit vectors is above 0.8 within about 37 degrees of the
                // forward direction; outside that cone the pet turns without moving.
                if (dot > 0.8f)
                {
                    // SmoothDamp runs with 0.02 s smoothing and an 8 units/s cap, and its velocity
                    // magnitude is what Rotation receives.
                    transform.position = Vector3.SmoothDamp(transform.position, destPos, ref vel, 0.02f, MoveSpeed);
                    speed = vel.magnitude;
                }
                else
                {
                    speed = 16f;
                }

                var velocity = (destPos - transform.position);
                velocity.y = 0;
                velocity = velocity.normalized * speed;
                Rotation.Velocity = velocity;
            }
            else
            {
                inIdle = true;

                float speedX = 16f;

                var velocity = (destPos - transform.position);
                velocity.y = 0;
                velocity = velocity.normalized * speedX;
                Rotation.Velocity = velocity;
            }
        }

        public bool IsIdle
        {
            get { return inIdle; }
        }

        private void OnDisable()
        {
        }
    }
}
