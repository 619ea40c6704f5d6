/*
 * A room on the map. UnSerialize places it from RoomData, binds its doors, resolves neighbor IDs
 * to room objects and registers it with RoomMgr, so every room and door must already be in the
 * dictionaries when it runs. GetNextRoom picks a random neighbor for wandering. GetEnemyBornPoints
 * spaces monster spawn points evenly on a circle around the center.
 */
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Map.FileMap;

namespace IxdeZo.Map
{
    /// <summary>
    /// 地图上的一个房间：位置、门和相邻房间（MapBuilder.BuildRooms 建好全部房间后用 UnSerialize 连接）。
    /// 英雄和幽灵在房间之间走动；怪物在房间中心周围的出生点出现。
    /// </summary>
    public class RoomObj : MonoBehaviour
    {
        // 怪物出生点的个数和离房间中心的距离
        private const int EnemyBornPointNum = 8;
        private const float EnemyBornRadius = 3f;

        /// <summary>房间ID</summary>
        public byte ID;

        /// <summary>
        /// Neighbors resolved from IDs; this list excludes the room itself and any ID missing from
        /// the dictionary.
        /// </summary>
        private readonly List<RoomObj> nextRooms = new List<RoomObj>();

        /// <summary>
        /// 按数据摆放房间，并从字典里找出自己的门和相邻房间（字典里必须已有全部房间和门）。
        /// </summary>
        public void UnSerialize(RoomData data, Dictionary<byte, RoomObj> rooms, Dictionary<byte, DoorObj> doorDic)
        {
            ID = data.RoomID;
            transform.position = data.Position;
            foreach (DoorData doorData in data.DoorDatas)
            {
                DoorObj door;
                // Doors with no entry in doorDic are skipped without error.
                if (doorDic.TryGetValue(doorData.DoorID, out door))
                {
                    door.Initialize(this);
                }
            }
            // The list is cleared first, so calling UnSerialize again replaces the neighbors
            // instead of appending to them.
            nextRooms.Clear();
            if (data.NextRooms != null)
            {
                foreach (byte id in data.NextRooms)
                {
                    RoomObj room;
                    if (rooms.TryGetValue(id, out room) && room != this)
                    {
                        nextRooms.Add(room);
                    }
                }
            }
            RoomMgr.Add(this);
        }

        /// <summary>
        /// 随机选一个相邻房间，尽量不回到刚离开的 previous；没有相邻房间时返回自己。
        /// </summary>
        public RoomObj GetNextRoom(RoomObj previous)
        {
            // Going back is allowed only when previous is the only neighbor: with neighbors A and
            // B and previous A, B is returned; with only A, A is returned.
            List<RoomObj> choices = nextRooms.FindAll(r => r != previous);
            if (choices.Count == 0)
            {
                choices = nextRooms;
            }
            if (choices.Count == 0)
            {
                return this;
            }
            return choices[Random.Range(0, choices.Count)];
        }

        /// <summary>房间中心周围一圈的怪物出生点（StageShell.EnemyPosList）</summary>
        public List<Vector3> GetEnemyBornPoints()
        {
            List<Vector3> points = new List<Vector3>();
            for (int i = 0; i < EnemyBornPointNum; i++)
            {
                // Angles step by 2π/8, or 45°, starting at +Z (sin 0, cos 0), so point 0 lies 3
                // units along +Z and point 2 lies 3 units along +X.
                double angle = i * System.Math.PI * 2.0 / EnemyBornPointNum;
                points.Add(transform.position + new Vector3((float)System.Math.Sin(angle), 0f, (float)System.Math.Cos(angle)) * EnemyBornRadius);
            }
            return points;
        }
    }
}
