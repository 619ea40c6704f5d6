/*
 * Keeps the camera at a fixed offset above and behind the main hero. It eases toward that spot
 * with SmoothDamp in LateUpdate, which runs after the frame's Update calls. The target is looked
 * up again whenever it is missing. ResetHero looks it up and sets snap, so the next frame jumps
 * straight to position. While the chat room is open, an extra lift is added to the offset.
 */
using UnityEngine;
using IxdeZo.Role;

namespace IxdeZo.Camera
{
    /// <summary>
    /// 跟随主英雄的相机：保持固定的偏移平滑跟随；snap 为真时下一帧直接跳到位。
    /// 聊天室打开时相机抬高，给下半屏的聊天框让出位置。剧场模式（拉近的特写）这一版没有，TheaterModeOff 不做事。
    /// </summary>
    public class HeroCamera : MonoSingleton<HeroCamera>
    {
        private static readonly Vector3 NormalOffset = new Vector3(0f, 10f, -8f);
        private static readonly Vector3 ChatRoomShift = new Vector3(0f, 2f, 0f);
        // 平滑跟随的时间(秒)
        private const float SmoothTime = 0.3f;

        public bool snap;

        private Transform target;
        private bool chatRoomShown;
        private Vector3 velocity;

        public void ResetHero()
        {
            Hero hero = RoleManager.Instance.MainHero();
            target = hero != null ? hero.transform : null;
            snap = true;
        }

        public void TheaterModeOff()
        {
        }

        public void OnChatRoomShow()
        {
            chatRoomShown = true;
        }

        public void OnChatRoomClose()
        {
            chatRoomShown = false;
        }

        void LateUpdate()
        {
            if (target == null)
            {
                Hero hero = RoleManager.Instance.MainHero();
                target = hero != null ? hero.transform : null;
                if (target == null)
                {
                    return;
                }
            }
            // With chat open the offset is (0, 12, -8) instead of (0, 10, -8).
            Vector3 offset = NormalOffset + (chatRoomShown ? ChatRoomShift : Vector3.zero);
            Vector3 wanted = target.position + offset;
            if (snap)
            {
                snap = false;
                // Velocity is zeroed on a snap so the smoothing does not carry over speed from
                // before the jump.
                velocity = Vector3.zero;
                transform.position = wanted;
            }
            else
            {
                transform.position = Vector3.SmoothDamp(transform.position, wanted, ref velocity, SmoothTime);
            }
        }
    }
}
