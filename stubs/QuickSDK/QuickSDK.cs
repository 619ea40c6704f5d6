// Stand-in for the QuickSDK channel SDK (namespace quicksdk): role reports are dropped, login and logout
// report nothing (the commit has no QuickSDK result callbacks), the channel has no exit dialog, and a
// payment never succeeds.
namespace quicksdk
{
    public class GameRoleInfo
    {
        public string gameRoleBalance;
        public string gameRoleID;
        public string gameRoleLevel;
        public string gameRoleName;
        public string partyName;
        public string serverID;
        public string serverName;
        public string vipLevel;
        public string roleCreateTime;
        public string gameRoleGender;
        public string gameRolePower;
        public string partyId;
        public string professionId;
        public string profession;
        public string partyRoleId;
        public string partyRoleName;
        public string friendlist;
    }

    public class OrderInfo
    {
        public string goodsID;
        public string goodsName;
        public string goodsDesc;
        public string quantifier;
        public string cpOrderID;
        public string extrasParams;
        public int count;
        public int amount;
        public int price;
    }

    public class QuickSDK
    {
        private static QuickSDK instance;

        public static QuickSDK getInstance()
        {
            if (instance == null)
            {
                instance = new QuickSDK();
            }
            return instance;
        }

        public void login()
        {
        }

        public void logout()
        {
        }

        public void exit()
        {
        }

        public bool isChannelHasExitDialog()
        {
            return false;
        }

        public void pay(OrderInfo orderInfo, GameRoleInfo roleInfo)
        {
        }

        public void createRole(GameRoleInfo roleInfo)
        {
        }

        public void enterGame(GameRoleInfo roleInfo)
        {
        }

        public void updateRole(GameRoleInfo roleInfo)
        {
        }
    }
}
