/*
 * Saves an event name, its JSON payload and the event to wait for, so Resend can later repeat the
 * same ServerManager.Send call.
 */
using System.Collections.Generic;
using LitJson;
using Pathfinding.Serialization.JsonFx;

namespace IxdeZo
{
	public class CachedWaitingRequest
	{
		public static List<string> NoCachedEventList = new List<string>(){"reConnect", "refresh"};

		public string EventName;
		public JsonData Data;
		public string WaitEventName;

		public CachedWaitingRequest(string eName, JsonData data, string weName)
		{
			this.EventName = eName;
			this.Data = data;
			this.WaitEventName = weName;
		}

		public void Resend()
		{
			// Sends the same JsonData instance that was stored, so any change made to it since
			// construction goes out too.
			MonoSingleton<ServerManager>.Instance.Send(EventName, Data, WaitEventName);
		}
	}
}
