/*
 * Forwards game events to the IxviVex channel's Java side by calling methods of the same name on
 * the current Unity Android activity. Each public method packs its arguments into an ArrayList in
 * a fixed order and passes the array to innerCall. All except OnChargeCallBack and OnUse also log
 * a line first. The call is resolved by name at run time, so the method names, argument order and
 * argument types here must match the activity's methods.
 */
using UnityEngine;

public class IxviVexBrige
{
	public IxviVexBrige ()
	{
	}

	/// <summary>
	/// Does nothing unless running on Android with the IxviVex channel selected, so callers need no
	/// platform checks. On other platforms or channels, every public method here only logs.
	/// </summary>
	private static void innerCall (string strFunction, object[] inParams)
	{
		if (Application.platform == RuntimePlatform.Android && MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.IxviVex) {
			// The activity is fetched fresh on every call, and both Java references are released
			// when the using blocks end.
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
					jo.Call (strFunction, inParams);
				}
			}
		}
	}

	public static void Login ()
	{
		Debug.LogError ("Start to Login");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		innerCall ("Login", parmars.ToArray ());
	}

	public static void Pay (string strParams)
	{
		Debug.LogError ("Start to Pay");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		parmars.Add (strParams);

		innerCall ("Pay", parmars.ToArray ());
	}
		
	// TDGAAccount
	public static void OnLoadFinish (long duration)
	{
		Debug.LogError ("On LoadFinish");
		// duration is not added, so the Java OnLoadFinish is called with no arguments.
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();

		innerCall ("OnLoadFinish", parmars.ToArray ());
	}

	public static void OnEnterRegister ()
	{
		Debug.LogError ("On OnEnterRegister");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		innerCall ("OnEnterRegister", parmars.ToArray ());
	}

	public static void OnEnterLogin ()
	{
		Debug.LogError ("On OnEnterLogin");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		innerCall ("OnEnterLogin", parmars.ToArray ());
	}

	public static void OnSaved (string userName, int level, string gameServer)
	{
		Debug.LogError ("On Saved");
		int gender = 18;
		int age = 1;
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		// The activity receives these five values by position: name, level, age, gender, server.
		// Reordering the Add calls changes what each value means on the Java side.
		parmars.Add (userName);
		parmars.Add (level);
		parmars.Add (age);
		parmars.Add (gender);
		parmars.Add (gameServer);

		innerCall ("OnSaved", parmars.ToArray ());
	}

	public static void SetLevel (int level)
	{
		Debug.LogError ("On SetLevel");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		// The int is boxed into the object array and passed as a single Java argument.
		parmars.Add (level);

		innerCall ("SetLevel", parmars.ToArray ());
	}

	public static void OnBeginPlay ()
	{
		Debug.LogError ("On BeginPlay");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		innerCall ("OnBeginPlay", parmars.ToArray ());
	}

	public static void OnEndPlay ()
	{
		Debug.LogError ("On EndPlay");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		innerCall ("OnEndPlay", parmars.ToArray ());
	}

	public static void OnEnterBackground ()
	{
		Debug.LogError ("On OnEnterBackground");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		innerCall ("OnEnterBackground", parmars.ToArray ());
	}

	public static void OnSelectRole (string roleName)
	{
		Debug.LogError ("On SelectRole");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();

		parmars.Add (roleName);

		innerCall ("OnSelectRole", parmars.ToArray ());
	}

	// TDGAItem
	public static void OnEnterChargePage(string eventSource){
		Debug.LogError ("On OnEnterChangePage");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		parmars.Add (eventSource);
		innerCall ("OnEnterChargePage", parmars.ToArray ());
	}
	// TDGAVirtualCurrency
	public static void OnChargeCallBack (string orderId, string iapId, int currencyAmount,
		string currencyType, float vcAmount, string paymentType, int state)
	{
		// The runtime types of the boxed values decide which Java signature is matched. The
		// amounts here are an int and a float, while OnPurchase and OnUse pass their price as a
		// double.
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		parmars.Add (orderId);
		parmars.Add (iapId);
		parmars.Add (currencyAmount);
		parmars.Add (currencyType);
		parmars.Add (vcAmount);
		parmars.Add (paymentType);
		parmars.Add (state);

		innerCall ("OnChargeCallBack", parmars.ToArray ());
	}

	public static void OnPurchase (string item, int number, double price)
	{
		Debug.LogError ("On Purchase");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		// DataAnalysisManager passes an int price, which widens to double here and is sent as a
		// double.
		parmars.Add (item);
		parmars.Add (number);
		parmars.Add (price);

		innerCall ("OnPurchase", parmars.ToArray ());
	}

	public static void OnUse (string item, int number, double price)
	{
		// Same argument layout as OnPurchase: item, count, price.
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		parmars.Add (item);
		parmars.Add (number);
		parmars.Add (price);

		innerCall ("OnUse", parmars.ToArray ());
	}

	// TDGAMission
	public static void OnMissionCallBack (string missionId, int state)
	{
		Debug.LogError ("On OnMissionCallBack");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		parmars.Add (missionId);
		parmars.Add (state);

		innerCall ("OnMissionCallBack", parmars.ToArray ());
	}

	public static void OnReward (int vcAmount, string reason)
	{
		Debug.LogError ("On Reward");
		System.Collections.ArrayList parmars = new System.Collections.ArrayList ();
		// Amount first, then reason; the order must match the Java OnReward.
		parmars.Add (vcAmount);
		parmars.Add (reason);

		innerCall ("OnReward", parmars.ToArray ());
	}
}
