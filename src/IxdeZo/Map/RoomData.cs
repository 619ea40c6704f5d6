using System;
using UnityEngine;
namespace IxdeZo.Map
{
    /// <summary>
    /// The serialized form of a room. NextRooms holds the RoomIDs of neighbouring rooms.
    /// </summary>
    [Serializable]
    public class RoomData
    {
        /// <summary>
        /// 房间ID
        /// </summary>
        public byte RoomID;
        /// <summary>
        /// 坐标
        /// </summary>
        public Vector3 Position;
        /// <summary>
        /// 门信息
        /// </summary>
        public DoorData[] DoorDatas;
        /// <summary>
        /// Bake邻居节点
        /// </summary>
        public byte[] NextRooms;
    }
}
