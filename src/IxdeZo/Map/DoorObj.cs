/*
 * Represents a door placed in a level. It converts its state to a DoorData record and back. When a
 * collider tagged "Player" enters its trigger, it queues a DoorMessage carrying itself on the
 * MessagingSystem singleton.
 */
using UnityEngine;
using com.alriro.lib.core;
using IxdeZo.Map.Message;
namespace IxdeZo.Map
{
    [Prefab(prefabName: "Door", rootPath: "Levels")]
    public class DoorObj : MonoBehaviour
    {
        /// <summary>
        /// 传送门ID
        /// </summary>
        public byte ID;

        public void OnDrawGizmos()
        {
            // Draws the gizmo icon named by the door's ID, two units above the door.
            Gizmos.DrawIcon(this.transform.position + new Vector3(0, 2, 0), ID.ToString());
        }
        /// <summary>
        /// 房间
        /// </summary>
        public RoomObj Room { get; private set; }

        private void Awake()
        {
            
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="room"></param>
        public void Initialize(RoomObj room)
        {
            Room = room;
        }


        /// <summary>
        /// 通过门
        /// </summary>
        public void OnTriggerEnter(Collider other)
        {
            // Only colliders tagged "Player" queue a message; the message is queued here, not
            // handled.
            if (other.CompareTag("Player"))
                com.alriro.lib.core.Singleton<MessagingSystem>.Instance.QueueMessage(new DoorMessage(this));
        }

        /// <summary>
        /// 将DoorObj转化成DooData对象
        /// </summary>
        /// <returns></returns>
        public DoorData Serialize()
        {
            var position = this.transform.position;
            // Position is stored in world space but rotation as local Euler angles; UnSerialize
            // writes them back the same way.
            var rotation = this.transform.localEulerAngles;
            var data = new DoorData()
            {
                Position = position,
                Rotation = rotation,
                DoorID = this.ID
            };

            return data;
        }
        /// <summary>
        /// 将DoorData赋值给DoorObj
        /// </summary>
        /// <param name="data"></param>
        public void UnSerialize(DoorData data)
        {
            this.transform.position = data.Position;
            this.transform.localEulerAngles = data.Rotation;
            this.ID = data.DoorID;
        }
    }
}
