/*
 * Parses JSON string messages from the channel SDK. A login result stores the user id in
 * MMSDKBrige, shows a short notice and reports the state change.
 */
using UnityEngine;
using JsonOrg;
using IxdeZo.Data;

public class IxviVexReceiver : MonoBehaviour
{
	public void LoginSuccess (string message)
	{
		JsonObject jsonObj = new JsonOrg.JsonObject (message);
		// The "uId" field becomes the SDK user name.
		string userName = jsonObj.GetString ("uId");
		string sessionId = jsonObj.GetString ("sessionId");
		MMSDKBrige.SDKUserName = userName;
		MessageHelper.ShowShortMessage (new string[] { "SDK登录成功" });
		MMSDKBrige.Instance.StateChange(true);
	}

	public void PayResult (string message)
	{
		JsonObject jsonObj = new JsonOrg.JsonObject (message);
		// Reads the result code and order id from the payment message.
		int code = jsonObj.GetInt ("code");
		string orderId = jsonObj.GetString ("orderId");
	}
}
