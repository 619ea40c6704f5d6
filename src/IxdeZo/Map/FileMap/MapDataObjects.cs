/*
 * List of candidate maps; MapBuilder picks one at random in Awake.
 */
using UnityEngine;

namespace IxdeZo.Map.FileMap
{
    [CreateAssetMenu(menuName = "DataObject/MapDataObjects")]
    public class MapDataObjects : ScriptableObject
    {
        public MapDataObject[] MapDataObjectItems;
    }
}
