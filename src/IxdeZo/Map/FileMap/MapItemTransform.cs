/*
 * Converts a placed map item to a MapItemData record and back. Serialize captures the world
 * position, local rotation and local scale along with the IDs; UnSerialize applies a record. Awake
 * fills ItemID from the MeshFilter's name, which Unity reports as its GameObject's name, and a
 * later UnSerialize overwrites it.
 */
using UnityEngine;

namespace IxdeZo.Map.FileMap
{
    public class MapItemTransform : MonoBehaviour
    {
        public string ItemID;
        public byte LevelID;
        private void Awake()
        {
            ItemID = GetComponent<MeshFilter>().name;
        }
        public MapItemData Serialize()
        {
            var position = this.transform.position;
            var rotation = this.transform.localEulerAngles;
            var localScale = this.transform.localScale;
            var data = new MapItemData()
            {
                Position = position,
                Rotation = rotation,
                Scale = localScale,
                ItemID = ItemID,
                LevelID = LevelID
            };
            return data;
        }

        public void UnSerialize(MapItemData data)
        {
            this.transform.position = data.Position;
            this.transform.localEulerAngles = data.Rotation;
            this.transform.localScale = data.Scale;
            LevelID = data.LevelID;
            ItemID = data.ItemID;
        }
    }
}
