// Stand-in for the UShare-style social login SDK (global Social, USharePlatform). No sign-in service is
// rebuilt: Authorize answers at once with a failure code. Global on purpose, so that it shadows
// UnityEngine.Social in global-namespace code.
using System.Collections.Generic;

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
        if (callback != null)
        {
            callback(platform, -1, new Dictionary<string, string> { { "message", "social login is not available" } });
        }
    }
}
