/*
 * Reports game analytics to TalkingData on Android and mirrors some of the same events to the
 * IxviVex bridge or to QuickSDK when MMSDKBrige selects that channel. A single scene object
 * carries this component: SharedInstance finds it by name, and Start keeps it alive across scene
 * loads. The Start, pause and quit callbacks open and close the TalkingData session. SetAccount
 * stores the account in the static _Account, which SetLevel later updates. The level, dungeon,
 * tutorial and arena reporters build mission names from fixed prefixes, so a begin call and its
 * completed or failed call must produce the same name to pair up.
 */
using UnityEngine;
using System.Collections.Generic;


public class DataAnalysisManager : MonoBehaviour
{

	private static DataAnalysisManager instance;
	/// <summary>
	/// The instance is looked up lazily by the scene object's name on first access and then cached.
	/// If no object has that name, Find returns null and GetComponent throws.
	/// </summary>
	public static DataAnalysisManager SharedInstance{
		get{ 
			if (instance == null) {
				instance = GameObject.Find ("DataAnalysisManager").GetComponent<DataAnalysisManager>();
			}
			return instance;
		}
	}

	private string APP_ID = "YOUR_TALKINGDATA_APP_ID";
	/// <summary>
	/// Null until SetAccount runs on Android, which is why SetLevel checks it before use.
	/// </summary>
	public static TDGAAccount _Account;

	// Use this for initialization

	void Start ()
	{

		//企鹅SDK場景切換時候 不能銷毀Datanalusis組件 破壞QQ組件
		DontDestroyOnLoad(this.gameObject);

		// Opens the TalkingData session at startup. The pause handler closes and reopens it, and
		// OnApplicationQuit closes it.
		if (Application.platform == RuntimePlatform.Android) {
			TalkingDataGA.OnStart (APP_ID, "xiaomi");
		}
	}

	void OnApplicationQuit ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			TalkingDataGA.OnEnd ();
		}
	}

	void OnApplicationPause (bool pauseStatus)
	{

		// Going to the background ends the session. Returning starts a new one with the same id
		// and channel string, so each foreground stretch is reported as its own session.
		if (pauseStatus) {
			if (Application.platform == RuntimePlatform.Android) {
				TalkingDataGA.OnEnd ();
				if (MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.IxviVex) {
					IxviVexBrige.OnEnterBackground ();
				}
			}
		} else {
			if (Application.platform == RuntimePlatform.Android) {
				TalkingDataGA.OnStart (APP_ID, "xiaomi");

				if (MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.IxviVex) {
					IxviVexBrige.OnBeginPlay ();
				}
			}
		}
	}


	public void SetAccount (string accountId, string accountName, int level, string serverName)
	{
		if (Application.platform == RuntimePlatform.Android) {
			// Replaces any earlier _Account with the account for accountId, then copies the name,
			// level and server into it.
			_Account = TDGAAccount.SetAccount (accountId);
			_Account.SetAccountName (accountName);
			_Account.SetLevel (level);
			_Account.SetGameServer (serverName);

			if (MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.IxviVex) {
				IxviVexBrige.OnSaved (accountName, level, serverName);
			}
		}
	}

	public void SetLevel (int level)
	{
		if (Application.platform == RuntimePlatform.Android) {
			// If SetAccount has not run yet, the TalkingData level update is skipped, but the
			// channel forwarding below still happens.
			if (_Account != null) {
				_Account.SetLevel (level);
			}
			if (MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.IxviVex) {
				IxviVexBrige.SetLevel (level);
			}
			if (MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.QuickSDK) {
				// QuickSDK gets the role info held by MMSDKBrige rather than the level argument.
				quicksdk.QuickSDK.getInstance ().updateRole (MMSDKBrige.Instance.GameRoleInfo);
			}		
		}
	
	}

	//玩家发起虚拟币订单
	public void OnChargeRequest (string orderId, string iapId, 

                             double currencyAmount, string currencyType, double virtualCurrencyAmount, 

                             string paymentType)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAVirtualCurrency.OnChargeRequest (orderId, iapId, 

	                                    currencyAmount, currencyType, virtualCurrencyAmount, 

	                                    paymentType);

			if (MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.IxviVex) {
				IxviVexBrige.OnBeginPlay ();
			}
		}
		
	}

	//玩家成功完成一个虚拟币订单
	public void OnChargeSuccess (string orderId)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAVirtualCurrency.OnChargeSuccess (orderId);
		}
		
	}

	//给玩家发放虚拟币作为奖励
	public void OnReward (double virtualCurrencyAmount, string reason)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAVirtualCurrency.OnReward (virtualCurrencyAmount, reason);

			if (MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.IxviVex) {
				// The cast drops the fraction, so a reward of 2.9 reaches TalkingData as 2.9 but
				// the channel as 2.
				IxviVexBrige.OnReward ((int)virtualCurrencyAmount, reason);
			}
		}
		
	}

	//玩家购买游戏内物品
	public void OnPurchase (string itemName, int priceInVirutalCurrency)
	{
		if (Application.platform == RuntimePlatform.Android) {
			// Each call records a quantity of one at the given price.
			TDGAItem.OnPurchase (itemName, 1, priceInVirutalCurrency);

			if (MMSDKBrige.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.IxviVex) {
				IxviVexBrige.OnPurchase (itemName, 1, priceInVirutalCurrency);
			}
		}
		
	}

	public void OnUse (string itemName, int itemNum)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAItem.OnUse (itemName, itemNum);
		}
		
	}


	public void OnMissionBegin (string missionName)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnBegin (missionName);
		}
		
	}

	public void OnLevelBegin (int levelID)
	{
		if (Application.platform == RuntimePlatform.Android) {
			// ToString("0000") pads to at least four digits, so level 7 becomes 0007 and 12345
			// stays 12345. OnLevelCompleted and OnLevelFailed use the same format, so their names
			// match this one.
			TDGAMission.OnBegin ("关卡" + levelID.ToString ("0000"));
		}
		
	}


	public void OnLevelCompleted (int levelID)
	{		
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnCompleted ("关卡" + levelID.ToString ("0000"));
		}
		
	}

	public void OnLevelFailed (int levelID)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnFailed ("关卡" + levelID.ToString ("0000"), "死亡");
		}
		
	}

	public void SetCurrentMaxLevel (int levelID)
	{
		Dictionary<string, object> dic = new Dictionary<string, object> ();
		dic.Add ("最远关卡", levelID);
		// Unlike the other reporters, this sends without an Android check. The dictionary holds
		// one entry, keyed by the same string as the event name, with the level as its value.
		TalkingDataGA.OnEvent ("最远关卡", dic);
		
	}

	public void OnPVPBegin ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			// Every arena match is reported under this one fixed mission name.
			TDGAMission.OnBegin ("竞技场挑战");
		}
		
	}

	public void OnPVPFailed ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnFailed ("竞技场挑战", "失败");
		}
		
	}

	public void OnPVPCompleted ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnCompleted ("竞技场挑战");
		}
		
	}

	public void OnDungeonBegin (string levelID)
	{
		if (Application.platform == RuntimePlatform.Android) {
			// Dungeon ids are appended as given, with no padding, so the completed or failed call
			// must receive the same text.
			TDGAMission.OnBegin ("地牢" + levelID);
		}
		
	}

	public void OnDungeonCompleted (string levelID)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnCompleted ("地牢" + levelID);
		}
		
	}

	public void OnDungeonFailed (string levelID)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnFailed ("地牢" + levelID, "死亡");
		}
		
	}

	public void OnTutorialBegin (string tutorialTag)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnBegin ("教程" + tutorialTag);
		}
	}

	public void OnTutorialCompleted (string tutorialTag)
	{
		if (Application.platform == RuntimePlatform.Android) {
			TDGAMission.OnCompleted ("教程" + tutorialTag);
		}
	}

	public void OnTutorialFailed (string tutorialTag, string reason)
	{
		if (Application.platform == RuntimePlatform.Android) {
			// The caller's reason is passed through unchanged, unlike level and dungeon failures,
			// which use a fixed reason.
			TDGAMission.OnFailed ("教程" + tutorialTag, reason);
		}
	}

	public void OnEvent (string eventName)
	{
		if (Application.platform == RuntimePlatform.Android) {
			Dictionary<string, object> dic = new Dictionary<string, object> ();
			// Each event carries one parameter: the event name mapped to 1.
			dic.Add (eventName, 1);
			TalkingDataGA.OnEvent (eventName, dic);
		}
	
	}
}
