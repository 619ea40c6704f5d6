/*
 * ScriptableObject asset holding the RoomData entries for one map.
 */
using UnityEngine;

namespace IxdeZo.Map.FileMap
{
    /// <summary>
    /// 一张地图的所有房间数据。
    /// </summary>
    public class RoomDatasObject : ScriptableObject
    {
        public RoomData[] RoomDatas;
    }
}
