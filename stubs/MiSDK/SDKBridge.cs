// Stand-in for the Mi channel SDK bridge (IxdeZo.Data.SDKBridge) and its message manager
// (SDKMessageManager). No Mi service is rebuilt: login and payment send nothing and get no answer,
// the statistics calls are dropped.
namespace IxdeZo.Data
{
    public static class SDKBridge
    {
        public static void Login(string param)
        {
        }

        public static void Pay(string payInfo)
        {
        }

        public static void MiStatistics_Register(string userId)
        {
        }

        public static void MiStatistics_Login(string userId, string loginType)
        {
        }
    }
}

public class SDKMessageManager
{
    private static readonly SDKMessageManager sharedInstance = new SDKMessageManager();

    public static SDKMessageManager SharedInstance
    {
        get { return sharedInstance; }
    }

    /// <summary>Set while a Mi login is under way.</summary>
    public bool IsTryingSDKLogin { get; set; }
}
