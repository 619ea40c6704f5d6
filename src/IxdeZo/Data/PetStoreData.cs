/*
 * Holds one pet store table row: reward type name, reward id, amount and price.
 */
using UnityEngine;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class PetStoreData
    {
        public int ID;

        public string RewardType;

        public int RewardID;

        public int Value;

        public int Price;
    }
}
