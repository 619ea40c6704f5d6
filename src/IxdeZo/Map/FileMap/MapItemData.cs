/*
 * Saved placement of one map item: its prefab name, level folder number and transform.
 */
using System;
using UnityEngine;
namespace IxdeZo.Map.FileMap
{
    [Serializable]
    public class MapItemData
    {
        public string ItemID;
        public byte LevelID;
		public Vector3 Position;
        public Vector3 Rotation;
        public Vector3 Scale;
    }
}
