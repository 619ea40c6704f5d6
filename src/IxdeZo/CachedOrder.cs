/*
 * Holds one payment order and asks the server to verify it. The constructor used picks the order
 * type: three arguments give MiOrder and five give IOSOrder. Send builds a JSON map with the user,
 * order and hero ids, and for the receipt types it also adds the product id and receipt. It then
 * sends the map through ServerManager under a query event name, which is also passed as the event
 * to wait for.
 */
using LitJson;

namespace IxdeZo
{
	public class CachedOrder
	{
		public enum OrderType
		{
			MiOrder,
			IOSOrder,
			GooglePlayOrder,
		}

		public string UserId;
		public string CpOrderId;
		public string HeroUUId;

		public string ProductId;
		public string Receipt;

		OrderType CurOrderType;

		/// <summary>
		/// Product id and receipt stay null here because the MiOrder query does not send them.
		/// </summary>
		public CachedOrder(string userId, string orderId, string uuid)
		{
			this.UserId = userId;
			this.CpOrderId = orderId;
			this.HeroUUId = uuid;
			this.CurOrderType = OrderType.MiOrder;
		}

		public CachedOrder(string userId, string orderId, string uuid, string productId, string receipt)
		{
			this.UserId = userId;
			this.CpOrderId = orderId;
			this.HeroUUId = uuid;
			this.ProductId = productId;
			this.Receipt = receipt;
			this.CurOrderType = OrderType.IOSOrder;
		}

		public void Send()
		{

			var dataMap = new JsonData();
			// The three shared keys are written in every branch. Each branch then goes to its own
			// server event, and that event name is also used as the wait name.
			switch (CurOrderType)
			{
				case OrderType.MiOrder:
					dataMap["userID"] = UserId;
					dataMap["cpOrderId"] = CpOrderId;
					dataMap["heroUUID"] = HeroUUId;

					MonoSingleton<ServerManager>.Instance.Send("queryOrder", dataMap, "queryOrder");
					break;
				case OrderType.IOSOrder:
					dataMap["userID"] = UserId;
					dataMap["cpOrderId"] = CpOrderId;
					dataMap["heroUUID"] = HeroUUId;

					dataMap["productID"] = this.ProductId;
					dataMap["receipt_data"] = this.Receipt;
					MonoSingleton<ServerManager>.Instance.Send("queryIOSOrder", dataMap, "queryIOSOrder");
					break;
				// No constructor in this class sets GooglePlayOrder, so this branch runs only if
				// CurOrderType is assigned some other way.
				case OrderType.GooglePlayOrder:
					dataMap["userID"] = UserId;
					dataMap["cpOrderId"] = CpOrderId;
					dataMap["heroUUID"] = HeroUUId;

					dataMap["productID"] = this.ProductId;
					dataMap["receipt_data"] = this.Receipt;
					MonoSingleton<ServerManager>.Instance.Send("queryGooglePlayOrder", dataMap, "queryGooglePlayOrder");
					break;
			}
		}
	}
}
