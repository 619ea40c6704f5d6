/*
 * Static registry of the current map's rooms, keyed by room ID. Reset clears it before building,
 * and each room adds itself at the end of RoomObj.UnSerialize.
 */
using System.Collections.Generic;

namespace IxdeZo.Map.FileMap
{
    /// <summary>
    /// 当前地图的房间登记表：MapBuilder 建图前 Reset，每个房间连接完成时登记进来。
    /// </summary>
    public static class RoomMgr
    {
        private static readonly Dictionary<byte, RoomObj> rooms = new Dictionary<byte, RoomObj>();

        public static void Reset()
        {
            rooms.Clear();
        }

        internal static void Add(RoomObj room)
        {
            // Indexer assignment overwrites, so a second room with the same byte ID replaces the
            // first instead of throwing.
            rooms[room.ID] = room;
        }

        /// <summary>
        /// Each call returns a fresh list, so callers can prune or reorder it without touching the
        /// registry.
        /// </summary>
        internal static List<RoomObj> Rooms
        {
            get
            {
                // 已销毁的房间不再算
                List<RoomObj> list = new List<RoomObj>();
                foreach (RoomObj room in rooms.Values)
                {
                    if (room != null)
                    {
                        list.Add(room);
                    }
                }
                return list;
            }
        }
    }
}
