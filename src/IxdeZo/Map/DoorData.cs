using System;
using UnityEngine;
namespace IxdeZo.Map
{
    /// <summary>
    /// The serialized form of a door. DoorID is the key used to find the door across the whole map.
    /// </summary>
    [Serializable]
    public class DoorData
    {
        /// <summary>
        /// 传送门ID
        /// </summary>
        public byte DoorID;
        /// <summary>
        /// 坐标
        /// </summary>
        public Vector3 Position;
        /// <summary>
        /// 欧拉旋转值
        /// </summary>
        public Vector3 Rotation;
    }
}
