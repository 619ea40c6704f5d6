// Stand-in for the TalkingData game-analytics SDK (TalkingDataGA, TDGAAccount, TDGAVirtualCurrency,
// TDGAItem, TDGAMission): nothing is reported anywhere, every call is a no-op.
using System.Collections.Generic;

public static class TalkingDataGA
{
    public static void OnStart(string appId, string channelId)
    {
    }

    public static void OnEnd()
    {
    }

    public static void OnEvent(string actionId, Dictionary<string, object> parameters)
    {
    }
}

public class TDGAAccount
{
    private static TDGAAccount account;

    /// <summary>
    /// The account id is ignored and every call returns the same object, whereas the TalkingData
    /// SDK registers that id as the current account.
    /// </summary>
    public static TDGAAccount SetAccount(string accountId)
    {
        if (account == null)
        {
            account = new TDGAAccount();
        }
        return account;
    }

    public void SetAccountName(string accountName)
    {
    }

    public void SetLevel(int level)
    {
    }

    public void SetGameServer(string gameServer)
    {
    }
}

public static class TDGAVirtualCurrency
{
    public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType,
        double virtualCurrencyAmount, string paymentType)
    {
    }

    public static void OnChargeSuccess(string orderId)
    {
    }

    public static void OnReward(double virtualCurrencyAmount, string reason)
    {
    }
}

public static class TDGAItem
{
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
    {
    }

    public static void OnUse(string item, int itemNumber)
    {
    }
}

public static class TDGAMission
{
    public static void OnBegin(string missionId)
    {
    }

    public static void OnCompleted(string missionId)
    {
    }

    public static void OnFailed(string missionId, string cause)
    {
    }
}
