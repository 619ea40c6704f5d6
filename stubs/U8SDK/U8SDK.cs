// Stand-in for the U8SDK channel SDK (U8SDKInterface, U8SDKCallback, U8LoginResult, U8PayParams).
// Login signs in the device's user: OnLoginSuc is raised on a later frame from the callback object, as
// the SDK's messages arrive. Pay answers unpaid (nothing happens) unless a test sets TestPayResult.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class U8LoginResult
{
    public bool isSuc;
    public bool isSwitchAccount;
    public string userID;
    public string sdkUserID;
    public string token;
}

public class U8PayParams
{
    public string productId;
    public string productName;
    public string productDesc;
    public int price;
    public int buyNum;
    public int coinNum;
    public string serverId;
    public string serverName;
    public string roleId;
    public string roleName;
    public int roleLevel;
    public string vip;
    public string orderID;
    public string extension;
}

/// <summary>The object the SDK's messages arrive at; runs the posted results in its next Update.</summary>
public class U8SDKCallback : MonoBehaviour
{
    private static U8SDKCallback instance;
    private readonly Queue<Action> posted = new Queue<Action>();

    public static void InitCallback()
    {
        if (instance == null)
        {
            GameObject go = new GameObject("(u8sdk_callback)");
            UnityEngine.Object.DontDestroyOnLoad(go);
            instance = go.AddComponent<U8SDKCallback>();
        }
    }

    internal static void Post(Action message)
    {
        InitCallback();
        instance.posted.Enqueue(message);
    }

    private void Update()
    {
        // Only what was posted before this frame; results posted now wait for the next one.
        for (int count = posted.Count; count > 0; count--)
        {
            posted.Dequeue()();
        }
    }
}

public class U8SDKInterface
{
    private static U8SDKInterface instance;

    /// <summary>For tests only: when set, Pay counts as paid and hands its parameters here on a
    /// later frame (e.g. to confirm the order as the channel's server would). Null: unpaid.</summary>
    public static Action<U8PayParams> TestPayResult;

    public static U8SDKInterface Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new U8SDKInterface();
            }
            return instance;
        }
    }

    public Action<U8LoginResult> OnLoginSuc;

    public Action OnLogout;

    public void Login()
    {
        string device = SystemInfo.deviceUniqueIdentifier;
        U8LoginResult result = new U8LoginResult
        {
            isSuc = true,
            isSwitchAccount = false,
            userID = "u8_" + Hash("user:" + device).Substring(0, 16),
            sdkUserID = device,
            token = Hash("token:" + device)
        };
        U8SDKCallback.Post(() =>
        {
            if (OnLoginSuc != null)
            {
                OnLoginSuc(result);
            }
        });
    }

    public void Pay(U8PayParams data)
    {
        Action<U8PayParams> paid = TestPayResult;
        if (paid != null)
        {
            U8SDKCallback.Post(() => paid(data));
        }
    }

    public bool IsSupportAccountCenter()
    {
        return false;
    }

    public void ShowAccountCenter()
    {
    }

    private static string Hash(string text)
    {
        return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
    }
}
