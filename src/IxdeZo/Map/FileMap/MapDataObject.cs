/*
 * One map's rooms, placed items and pathfinding graph bytes, read by MapBuilder.
 */
using UnityEngine;

namespace IxdeZo.Map.FileMap
{
    public class MapDataObject : ScriptableObject
    {
        public RoomDatasObject RoomData;
        public MapItemData[] ItemDatas;
        public TextAsset MapBytes;
    }
}
