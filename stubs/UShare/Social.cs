// Stand-in for the UShare-style social login SDK (global Social, USharePlatform). No sign-in service is
// rebuilt: Authorize signs in the device's user of that platform (a user id derived from the device and
// the platform) and answers on a later frame, as the SDK's messages arrive (through the U8 stand-in's
// callback object). Global on purpose, so that it shadows UnityEngine.Social in global-namespace code.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public enum USharePlatform
{
    QQ,
    WEIXIN
}

public static class Social
{
    public delegate void AuthDelegate(USharePlatform platform, int stCode, Dictionary<string, string> message);

    public static void Authorize(USharePlatform platform, AuthDelegate callback)
    {
        string hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(platform + ":" + SystemInfo.deviceUniqueIdentifier)));
        Dictionary<string, string> message = new Dictionary<string, string> { { "uid", platform.ToString().ToLowerInvariant() + "_" + hash.Substring(0, 16).ToLowerInvariant() } };
        U8SDKCallback.Post(() =>
        {
            if (callback != null)
            {
                callback(platform, 200, message);
            }
        });
    }
}
