/*
 * Holds the player's VIP state: tables built from LocalData, the privilege level and money
 * reported by the server, and one claimable reward entry per VIP level. Server "buy" messages and
 * login or refresh payloads overwrite UserPrivilege and currentMoney from their privilegeInfo
 * object. Reward entries are re-checked against that level through RefreshData, both on login or
 * refresh and on purchase events on the "Data" channel. Claimed flags move as
 * PrivilegeRewardSaveData lists: Save writes them locally and to the server, and Load and
 * LoadFromServer copy them back. Load and LoadFromServer index PrivilegeRewardDic directly, so
 * InitLocalData or InitNewHeroData must have filled it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix]
    [LuaCallCSharp(GenFlag.No)]
    public class PrivilegeManager : Singleton<PrivilegeManager>
    {
        /// <summary>
        /// VIP tiers named by the code (Gold = VIP2).
        /// </summary>
        public enum UserRank { Gold = 2 }

        /// <summary>
        /// Privilege table rows keyed by their ID; the Privilege property looks up the current
        /// level here.
        /// </summary>
        public Dictionary<int, PrivilegeDataInfo> PrivilegeDic = new Dictionary<int, PrivilegeDataInfo>();
        /// <summary>
        /// Description lines per VIP level; InitLocalData always adds keys 0 through 15, even when
        /// a level has no lines.
        /// </summary>
        public Dictionary<int, List<string>> PrivilegeDescribeDic = new Dictionary<int, List<string>>();
        /// <summary>
        /// One reward entry per VIPID, holding every configured reward row for that level.
        /// </summary>
        public Dictionary<int, PrivilegeRewardInfo> PrivilegeRewardDic = new Dictionary<int, PrivilegeRewardInfo>();
        public ObscuredInt CurrentVipValue { get; private set; }
        /// <summary>
        /// Read-only view of currentMoney, which HandlerVipData and HandleLoginOrRefresh set from
        /// the server's UserMoney field.
        /// </summary>
        public ObscuredInt CurrentMoney { get { return currentMoney; } }
        /// <summary>
        /// Current VIP level as last reported by the server; also the key used by Privilege and the
        /// level passed to each reward entry's RefreshData.
        /// </summary>
        public ObscuredInt UserPrivilege;
        public ObscuredInt currentMoney;
        public PrivilegeDataInfo Privilege
        {
            get
            {
                // Throws KeyNotFoundException when the level has no row in PrivilegeDic, for
                // example before InitLocalData has run.
                return PrivilegeDic[UserPrivilege];
            }
        }

        public void Register(string type)
        {
            // Subscribes EventHandler to the named MessageManager channel; InitEventListener
            // passes the "Data" channel.
            MessageManager.Instance.AddListener(EventHandler, type);
        }

        public void EventHandler(string key, Hashtable hash)
        {
            // Only these four purchase keys trigger a refresh; any other key on the channel is
            // ignored.
            if (key == "PurchaseSuccesss" ||
               key == "purchaseDiamond" ||
               key == "purchaseMonthCard" ||
               key == "purchaseUltraCard")
            {
                foreach(KeyValuePair<int, PrivilegeRewardInfo> reward in PrivilegeRewardDic)
                {
                    // Re-checks each entry's completion against the level currently held in
                    // UserPrivilege.
                    reward.Value.RefreshData(UserPrivilege);
                }
            }
        }
        public override void InitLocalData()
        {
            PrivilegeDic.Clear();
            // Dictionary.Add throws on a duplicate ID, so each row in PrivilegeDataList needs a
            // unique ID.
            foreach (PrivilegeDataInfo data in LocalData.Instance.PrivilegeDataList)
            {
                PrivilegeDic.Add(data.ID, data);
            }
            PrivilegeDescribeDic.Clear();
            List<string> data0 = new List<string>();
            List<string> data1 = new List<string>();
            List<string> data2 = new List<string>();
            List<string> data3 = new List<string>();
            List<string> data4 = new List<string>();
            List<string> data5 = new List<string>();
            List<string> data6 = new List<string>();
            List<string> data7 = new List<string>();
            List<string> data8 = new List<string>();
            List<string> data9 = new List<string>();
            List<string> data10 = new List<string>();
            List<string> data11 = new List<string>();
            List<string> data12 = new List<string>();
            List<string> data13 = new List<string>();
            List<string> data14 = new List<string>();
            List<string> data15 = new List<string>();
            // Each label row holds one optional column per level, and a non-empty cell is appended
            // to that level's list in row order. A row with VIP0Label set and VIP1Label empty adds
            // a line to level 0 only.
            foreach (VIPDescribeLabel describe in LocalData.Instance.VIPLabels)
            {
                if (!string.IsNullOrEmpty(describe.VIP0Label)) { data0.Add(describe.VIP0Label); }
                if (!string.IsNullOrEmpty(describe.VIP1Label)) { data1.Add(describe.VIP1Label); }
                if (!string.IsNullOrEmpty(describe.VIP2Label)) { data2.Add(describe.VIP2Label); }
                if (!string.IsNullOrEmpty(describe.VIP3Label)) { data3.Add(describe.VIP3Label); }
                if (!string.IsNullOrEmpty(describe.VIP4Label)) { data4.Add(describe.VIP4Label); }
                if (!string.IsNullOrEmpty(describe.VIP5Label)) { data5.Add(describe.VIP5Label); }
                if (!string.IsNullOrEmpty(describe.VIP6Label)) { data6.Add(describe.VIP6Label); }
                if (!string.IsNullOrEmpty(describe.VIP7Label)) { data7.Add(describe.VIP7Label); }
                if (!string.IsNullOrEmpty(describe.VIP8Label)) { data8.Add(describe.VIP8Label); }
                if (!string.IsNullOrEmpty(describe.VIP9Label)) { data9.Add(describe.VIP9Label); }
                if (!string.IsNullOrEmpty(describe.VIP10Label)) { data10.Add(describe.VIP10Label); }
                if (!string.IsNullOrEmpty(describe.VIP11Label)) { data11.Add(describe.VIP11Label); }
                if (!string.IsNullOrEmpty(describe.VIP12Label)) { data12.Add(describe.VIP12Label); }
                if (!string.IsNullOrEmpty(describe.VIP13Label)) { data13.Add(describe.VIP13Label); }
                if (!string.IsNullOrEmpty(describe.VIP14Label)) { data14.Add(describe.VIP14Label); }
                if (!string.IsNullOrEmpty(describe.VIP15Label)) { data15.Add(describe.VIP15Label); }
            }
            PrivilegeDescribeDic.Add(0, data0);
            PrivilegeDescribeDic.Add(1, data1);
            PrivilegeDescribeDic.Add(2, data2);
            PrivilegeDescribeDic.Add(3, data3);
            PrivilegeDescribeDic.Add(4, data4);
            PrivilegeDescribeDic.Add(5, data5);
            PrivilegeDescribeDic.Add(6, data6);
            PrivilegeDescribeDic.Add(7, data7);
            PrivilegeDescribeDic.Add(8, data8);
            PrivilegeDescribeDic.Add(9, data9);
            PrivilegeDescribeDic.Add(10, data10);
            PrivilegeDescribeDic.Add(11, data11);
            PrivilegeDescribeDic.Add(12, data12);
            PrivilegeDescribeDic.Add(13, data13);
            PrivilegeDescribeDic.Add(14, data14);
            PrivilegeDescribeDic.Add(15, data15);
            PrivilegeRewardDic.Clear();
            // Rows sharing a VIPID are merged: the first creates an entry whose ID and target are
            // both that VIPID, and later ones append to its RewardList. Two rows with VIPID 3 give
            // one entry holding two rewards.
            foreach (VIPRewardData reward in LocalData.Instance.VIPRewardList)
            {
                if (PrivilegeRewardDic.ContainsKey(reward.VIPID))
                {
                    // Enum.Parse throws ArgumentException if RewardType names no CommonRewardType
                    // member.
                    CommonRewardType type = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), reward.RewardType);
                    PrivilegeRewardDic[reward.VIPID].RewardList.Add(RewardHelper.GetCommonReward(type, reward.RewardID, reward.RewardNum));
                }
                else
                {
                    CommonRewardType type = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), reward.RewardType);
                    PrivilegeRewardInfo info = new PrivilegeRewardInfo(new List<CommonRewardData>() { RewardHelper.GetCommonReward(type, reward.RewardID, reward.RewardNum) }, reward.VIPID, reward.VIPID);
                    PrivilegeRewardDic.Add(reward.VIPID, info);
                }
            }
        }

        /// <summary>
        /// Wires server "buy" messages to OnServerMessage, the account's time-related event to
        /// HandleLoginOrRefresh, and the "Data" message channel to EventHandler.
        /// </summary>
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            AccountManager.Instance.TimeRelateEvent += HandleLoginOrRefresh;
            Register("Data");
        }

        public override void InitNewHeroData()
        {
            // Rebuilds the reward entries from the same table as InitLocalData, using new objects,
            // so any state held on the old entries is dropped.
            PrivilegeRewardDic.Clear();
            foreach (VIPRewardData reward in LocalData.Instance.VIPRewardList)
            {
                if (PrivilegeRewardDic.ContainsKey(reward.VIPID))
                {
                    CommonRewardType type = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), reward.RewardType);
                    PrivilegeRewardDic[reward.VIPID].RewardList.Add(RewardHelper.GetCommonReward(type, reward.RewardID, reward.RewardNum));
                }
                else
                {
                    CommonRewardType type = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), reward.RewardType);
                    PrivilegeRewardInfo info = new PrivilegeRewardInfo(new List<CommonRewardData>() { RewardHelper.GetCommonReward(type, reward.RewardID, reward.RewardNum) }, reward.VIPID, reward.VIPID);
                    PrivilegeRewardDic.Add(reward.VIPID, info);
                }
            }
        }

        public void ReceiveReward(int vip)
        {
            // Throws if vip has no entry. FinishTask returns early when the level is not reached,
            // and Save still runs afterwards.
            PrivilegeRewardDic[vip].FinishTask();
            Save();
        }
        public void OnServerMessage(string eName, JsonData data)
        {
            // Only "buy" messages are handled here; other event names are ignored.
            if (eName == "buy")
            {
                HandlerVipData(data);
            }
        }

        public void HandlerVipData(JsonData data)
        {
            // Payloads without a privilegeInfo object leave the level and money unchanged;
            // int.Parse throws if either field is not an integer string.
            if (((IDictionary)data).Contains("privilegeInfo"))
            {
                JsonData purchaseInfo = data["privilegeInfo"];
                UserPrivilege = int.Parse(purchaseInfo["UserPrivilege"].ToString());
                currentMoney = int.Parse(purchaseInfo["UserMoney"].ToString());
            }
        }

        public void HandleLoginOrRefresh(JsonData data)
        {
            // This first pass uses the level already held, so entries are re-checked even when the
            // payload has no privilegeInfo; the inner pass repeats it with the newly parsed level.
            foreach (KeyValuePair<int, PrivilegeRewardInfo> reward in PrivilegeRewardDic)
            {
                reward.Value.RefreshData(UserPrivilege);
            }
            if (((IDictionary)data).Contains("privilegeInfo"))
            {
                JsonData purchaseInfo = data["privilegeInfo"];
                UserPrivilege = int.Parse(purchaseInfo["UserPrivilege"].ToString());
                currentMoney = int.Parse(purchaseInfo["UserMoney"].ToString());
                foreach (KeyValuePair<int, PrivilegeRewardInfo> reward in PrivilegeRewardDic)
                {
                    reward.Value.RefreshData(UserPrivilege);
                }
            }
        }
        public void Save()
        {
            List<PrivilegeRewardSaveData> saveData = new List<PrivilegeRewardSaveData>();
            foreach (KeyValuePair<int, PrivilegeRewardInfo> data in PrivilegeRewardDic)
            {
                saveData.Add(data.Value.GetSaveData());
            }
            // The same list goes to the local hero save under "_PrivilegeData" and to the server.
            LocalSaveDataManager.Instance.SaveHeroData("_PrivilegeData", saveData);
            ServerDataManager.Instance.SavePrivilegeData(saveData);
        }

        public void Load()
        {
            List<PrivilegeRewardSaveData> saveData = LocalSaveDataManager.Instance.LoadHeroDataList<PrivilegeRewardSaveData>("_PrivilegeData");
            // A null result leaves every entry as it is; each saved VIPID must already be a key,
            // or the indexer throws.
            if (saveData != null)
            {
                foreach (PrivilegeRewardSaveData data in saveData)
                {
                    PrivilegeRewardDic[data.VIPID].RefreshRewardData(data);
                }
            }

        }

        public void LoadFromServer(JsonData data)
        {
            // The nested PrivilegeRewardData field is turned back into text and parsed into the
            // same save-data type that Save produces.
            JsonData privilegeRewardData = data["privilegeRewardData"];
            List<PrivilegeRewardSaveData> saveData = JsonHelper.JsonToClasses<PrivilegeRewardSaveData>(privilegeRewardData["PrivilegeRewardData"].ToString());
            foreach (PrivilegeRewardSaveData privilegeData in saveData)
            {
                PrivilegeRewardDic[privilegeData.VIPID].RefreshRewardData(privilegeData);
            }
        }
    }
}
