/*
 * Plays a timed cast animation without any clips. TriggerAnimation with the Cast type starts a
 * timer, and Update sends "OnSkill" to the object's components once the timer passes half the
 * length. The cast ends when the full length has run. Run and attack toggles, speeds and intervals
 * are accepted and ignored. SkillAnimationEnd stops the timer at once, so ending a cast before its
 * halfway point means no OnSkill is sent.
 */
using UnityEngine;

namespace IxdeZo.Animation
{
    /// <summary>
    /// 动画控制：跑、攻击循环的开关和速度，施法动画的触发与结束。模型和动画片段不在这一版里，
    /// 开关和速度不起作用；只保留施法动画的动画事件：施法动画播到一半时向本对象发 "OnSkill"
    /// （和动画片段上的事件一样），由角色或宠物的事件监听处理技能效果。
    /// </summary>
    public class AnimationCpt : MonoBehaviour
    {
        // 施法动画里技能生效的时刻（占动画长度的比例）
        private const float SkillEventPoint = 0.5f;

        /// <summary>
        /// A value of -1 marks that no cast is in progress; Update does nothing while the timer is
        /// negative.
        /// </summary>
        private float castTimer = -1f;
        private float castLength;
        private bool skillEventSent;

        public void ToggleAnimation(AnimationTypeEnum type, bool on)
        {
        }

        public void SetAnimationSpeed(AnimationTypeEnum type, float speed)
        {
        }

        public void SetAtkInterval(float interval)
        {
        }

        /// <summary>播放一次动画：施法动画 length 秒后自动结束，中途发出 "OnSkill" 事件</summary>
        public void TriggerAnimation(AnimationTypeEnum type, int id, float length)
        {
            if (type == AnimationTypeEnum.Cast)
            {
                // A zero or negative length becomes 0, so the event and the end both fire on the
                // next frame.
                castLength = length > 0f ? length : 0f;
                castTimer = 0f;
                skillEventSent = false;
            }
        }

        public void SkillAnimationEnd()
        {
            castTimer = -1f;
        }

        void Update()
        {
            if (castTimer < 0f)
            {
                return;
            }
            castTimer += Time.deltaTime;
            if (!skillEventSent && castTimer >= castLength * SkillEventPoint)
            {
                skillEventSent = true;
                gameObject.SendMessage("OnSkill", null, SendMessageOptions.DontRequireReceiver);
            }
            // Ending requires the event to have been sent, so a cast that runs its course sends
            // OnSkill once before it ends. With length 2, the event goes at 1 second and the cast
            // ends at 2.
            if (castTimer >= castLength && skillEventSent)
            {
                SkillAnimationEnd();
            }
        }
    }
}
