/*
 * Picks random rooms from RoomMgr for hero spawns and ghost wandering. The last pick is kept in
 * the public _currentRoom and, for ghosts, a chosen neighbor in _targetRoom. Initialize must run
 * after all rooms have registered, because it takes a snapshot list; rooms destroyed later are
 * pruned from that snapshot on each pick.
 */
using System.Collections.Generic;
using UnityEngine;

namespace IxdeZo.Map.FileMap
{
    /// <summary>
    /// 房间之间的走动：建图完成后 Initialize；GetBornPointByRandomRoom 给英雄随机一个出生房间，
    /// GetRandomRoomPoint 给幽灵随机一个房间，同时定下它要走向的相邻房间(_targetRoom)。
    /// 两者都把选中的房间记在 _currentRoom。
    /// </summary>
    public static class MoveAPI
    {
        public static RoomObj _currentRoom;
        public static RoomObj _targetRoom;

        private static List<RoomObj> rooms = new List<RoomObj>();

        public static void Initialize()
        {
            // RoomMgr.Rooms builds a new list per call, so rooms registered afterwards are not
            // seen until Initialize runs again.
            rooms = RoomMgr.Rooms;
            _currentRoom = null;
            _targetRoom = null;
        }

        public static Vector3 GetBornPointByRandomRoom()
        {
            _currentRoom = RandomRoom();
            _targetRoom = null;
            return _currentRoom != null ? _currentRoom.transform.position : Vector3.zero;
        }

        public static Vector3 GetRandomRoomPoint()
        {
            _currentRoom = RandomRoom();
            // GetNextRoom(null) excludes no neighbor, so any neighbor may be chosen, or the room
            // itself if it has none.
            _targetRoom = _currentRoom != null ? _currentRoom.GetNextRoom(null) : null;
            return _currentRoom != null ? _currentRoom.transform.position : Vector3.zero;
        }

        private static RoomObj RandomRoom()
        {
            // Pruning relies on Unity's null check for destroyed objects; if nothing is left the
            // result is null and both callers return Vector3.zero.
            rooms.RemoveAll(r => r == null);
            if (rooms.Count == 0)
            {
                return null;
            }
            return rooms[Random.Range(0, rooms.Count)];
        }
    }
}
