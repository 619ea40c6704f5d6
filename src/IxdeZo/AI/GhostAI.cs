/*
 * Moves a role from room to room until it has arrived at more than ten rooms, then recycles it.
 * MoveTo starts the run animation and a move whose arrival callback is OnArriveRoom. Each arrival
 * either recycles the role or starts FakeAttack, which idles for two seconds and then calls MoveTo
 * again with the room returned by the current room's GetNextRoom. _currentRoom and _previousRoom
 * are shared across this cycle, and roomCount carries the arrival count.
 */
using UnityEngine;
using System.Collections;
using IxdeZo.Map;
using IxdeZo.Animation;
using IxdeZo.Role;
namespace IxdeZo.AI
{
    public class GhostAI : MonoBehaviour
    {
        [SerializeField]
        private MoveCpt _moveCpt;
        [SerializeField]
        private AnimationCpt _animationCpt;
        [SerializeField]
        private RoleCpt _roleCpt;
        private RoomObj _previousRoom;
        public RoomObj _currentRoom;

        private int roomCount = 0;

        void OnDisable()
        {
            _moveCpt.StopMove();
            // Resetting the count lets a re-enabled instance wander for a full run again.
            roomCount =0;
        }
        public void MoveTo(RoomObj room)
        {
            // Movement speed applies the global multiplier, but the run animation speed below uses
            // the raw MoveSpeed.
            _moveCpt.speed = _roleCpt.RoleBehaviorData.MoveSpeed * Config.Instance.m_Role.MoveSpeedMultiply;
            _moveCpt.Move2Position(room.transform.position, OnArriveRoom);
            // The old current room must be saved before it is overwritten, because FakeAttack
            // passes it to GetNextRoom.
            _previousRoom = _currentRoom;
            _currentRoom = room;
            _animationCpt.ToggleAnimation(AnimationTypeEnum.Run, true);
            _animationCpt.SetAnimationSpeed(AnimationTypeEnum.Run,_roleCpt.RoleBehaviorData.MoveSpeed);
        }

        void OnArriveRoom()
        {
            roomCount ++;
            // Arrivals 1 through 10 continue wandering, and the 11th stops and recycles without
            // starting another coroutine.
            if(roomCount >10)
            {
                _moveCpt.StopMove();
                _roleCpt.Recycle();
                return;
            }
            StartCoroutine(FakeAttack());
        }
        //假装攻击
        IEnumerator FakeAttack()
        {
            // The run animation is switched off so the role stands still during the two-second
            // wait.
            _animationCpt.ToggleAnimation(AnimationTypeEnum.Run, false);
            yield return new WaitForSeconds(2);
            int count = Random.Range(0,0);
            while (count > 0)
            {
                _animationCpt.ToggleAnimation(AnimationTypeEnum.Atk, true);
                _animationCpt.SetAtkInterval(0.5f);
                yield return new WaitForSeconds(0.5f);
                _animationCpt.ToggleAnimation(AnimationTypeEnum.Atk, false);
                yield return new WaitForSeconds(0.2f);
                count--;
            }

            RoomObj room = _currentRoom.GetNextRoom(_previousRoom);
            MoveTo(room);
        }
        public void Recycle()
        {
            // Stops a pending FakeAttack so it cannot call MoveTo after the role is recycled.
            StopAllCoroutines();
            _roleCpt.Recycle();
        }
    }
}
