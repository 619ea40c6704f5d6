/*
 * Builds the level at startup from one randomly chosen map asset. Awake resets RoomMgr, picks the
 * map and hands its bytes to AstarPath as the cached startup graph. InitializeMap starts a
 * coroutine that spawns one map item per frame, then a second coroutine that spawns rooms and
 * their doors. That coroutine links rooms to each other and to their doors by ID, then calls
 * MoveAPI.Initialize. Progress is reported from 0 to 0.5 for items and from 0.5 to 1 for rooms.
 */
using UnityEngine;
using com.alriro.lib.core;
using System.IO;
using System.Collections.Generic;
using IxdeZo.Map.Message;
using System;
using System.Collections;

namespace IxdeZo.Map.FileMap
{   
    [RequireComponent(typeof(AstarPath))]
    [ExecutionOrder(-300)]//这里必须保证在Ai编译场景的时候要在它之前
    public class MapBuilder : MonoSingleton<MapBuilder>
    {
        public static readonly string RootName = "Levels";
        public MapDataObjects MapDataObjectItems;
        public Material SceneMaterial;
        public Material BackMaterial;
        private AstarPath _astarPath;
        private MapDataObject mapDataObject;
        private Action<float> _bulidMapProgressAction;

        private void Awake()
        {
            //功能强制性
            RoomMgr.Reset();
            _astarPath = GetComponent<AstarPath>();
            mapDataObject = GetRandomMapDataObjectBy(MapDataObjectItems);
            // Assigned in Awake, with execution order -300, so the chosen map's graph bytes are in
            // place before AstarPath's own startup.
            _astarPath.astarData.file_cachedStartup = mapDataObject.MapBytes;

            
        }

        /// <summary>
        /// 初始化地图
        /// </summary>
        /// <param name="LoadProgress">进度通知</param>
        public void InitializeMap(Action<float> LoadProgress)
        {
            // Must be called after Awake, which chose mapDataObject; the callback may be null.
            _bulidMapProgressAction = LoadProgress;
            StartCoroutine(BuildMap(mapDataObject.ItemDatas));
        }

        void Start()
        {
        }

       
       
        private MapDataObject GetRandomMapDataObjectBy(MapDataObjects obj)
        {
            // Integer Random.Range excludes its upper bound, so any index from 0 to Length-1 can
            // be picked; an empty array makes the indexing throw.
            return obj.MapDataObjectItems[UnityEngine.Random.Range(0, obj.MapDataObjectItems.Length)];
        }

        IEnumerator BuildMap(MapItemData[] mapItemDatas)
        {
            PrefabBuilder.Begin(this.transform, false);
            int totalCount = mapItemDatas.Length;
            int curCount = 0;
            for (int i = 0; i < mapItemDatas.Length; i++)
            {
                // The prefab is looked up under "Levels" combined with the item's level number,
                // and is named by its item ID.
                string path = Path.Combine(RootName, mapItemDatas[i].LevelID.ToString());
                string prefabName = mapItemDatas[i].ItemID.ToString();
                GameObject obj = PrefabBuilder.Builder(path, prefabName);
                var item = obj.GetComponent<MapItemTransform>();
                // Runs after the item's Awake, so the stored ItemID replaces the one Awake took
                // from the mesh name.
                item.UnSerialize(mapItemDatas[i]);
                curCount++;
                // Items fill the first half of progress. With 4 items the callback receives 0.125,
                // 0.25, 0.375 and 0.5. An empty list reports nothing and never divides by zero.
                if (_bulidMapProgressAction != null)
                {
                    //进度比值 = （当前已经run测试的次数）/总次数。
                    _bulidMapProgressAction(curCount * 0.5f / totalCount);
                }
                // Keeps each frame's work to a single item.
                yield return new WaitForEndOfFrame();
            }
            PrefabBuilder.End();
            // Rooms start only after every item is built.
            StartCoroutine(BuildRooms(mapDataObject.RoomData));
        }

        IEnumerator BuildRooms(RoomDatasObject roomDatas)
        {
            Dictionary<byte, RoomObj> roomDictionary = new Dictionary<byte, RoomObj>();
            // Door IDs share one dictionary across all rooms, so a door ID repeated anywhere
            // throws on Add; the same holds for room IDs.
            Dictionary<byte, DoorObj> doorDictionary = new Dictionary<byte, DoorObj>();
            PrefabBuilder.Begin(this.transform, false);
            var totalCount = roomDatas.RoomDatas.Length;
            var curCount = 0;
            for (int i = 0; i < roomDatas.RoomDatas.Length; i++)
            {
                var roomData = roomDatas.RoomDatas[i];
                List<DoorObj> doors = new List<DoorObj>();
                for (int j = 0; j < roomData.DoorDatas.Length; j++)
                {
                    var doorID = roomData.DoorDatas[j].DoorID;
                    var door = PrefabBuilder.Builder<DoorObj>();
                    door.UnSerialize(roomData.DoorDatas[j]);
                    doorDictionary.Add(doorID, door);
                    doors.Add(door);
                }
                var room = PrefabBuilder.Builder<RoomObj>();
                room.ID = roomData.RoomID;
                room.transform.position = roomData.Position;
                roomDictionary.Add(room.ID, room);
                curCount ++;
                // Rooms fill the second half of progress; with 2 rooms the callback receives 0.75,
                // then 1.0.
                if (_bulidMapProgressAction != null)
                {
                    //进度比值 = （当前已经run测试的次数）/总次数。
                    _bulidMapProgressAction(0.5f + (curCount * 0.5f) / totalCount);
                }
                yield return new WaitForEndOfFrame();
            }
            PrefabBuilder.End();
            // Linking happens in a second pass because a room may refer to rooms and doors built
            // later in the first loop.
            for (int i = 0; i < roomDatas.RoomDatas.Length; i++)
            {
                var roomData = roomDatas.RoomDatas[i];

                var room = roomDictionary[roomData.RoomID];

                room.UnSerialize(roomData, roomDictionary, doorDictionary);
            }
            // Called only after every room is linked.
            MoveAPI.Initialize();
        }
    }
}
