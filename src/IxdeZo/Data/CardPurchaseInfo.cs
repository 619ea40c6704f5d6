/*
 * Adds an integer RewardGold field to the shared purchase description.
 */
using IxdeZo.Data;

namespace IxdeZo.Data
{
    public class CardPurchaseInfo:PurchaseBaseInfo
    {
        public int RewardGold;
    }
}
