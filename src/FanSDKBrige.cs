/*
 * Calls a Java method by name on the current Unity Android activity, but only on Android with the
 * FanSDK channel selected; elsewhere the calls do nothing.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Channel bridge for the FanSDK kit, using the same activity-call pattern as the IxviVex bridge.
/// </summary>
public class FanSDKBrige : MonoBehaviour
{
    public FanSDKBrige()
	{
	}

    private static void innerCall(string strFunction, object[] inParams)
    {
        if (Application.platform == RuntimePlatform.Android && MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.FanSDK)
        {
            // The using blocks release both Java references after each call.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call(strFunction, inParams);
                }
            }
        }
    }

    public static void Login()
    {
        System.Collections.ArrayList parmars = new System.Collections.ArrayList();
        // The empty list means the activity's Login is called with no arguments.
        innerCall("Login", parmars.ToArray());
    }
}
