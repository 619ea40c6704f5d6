/*
 * Fetches the district list over HTTP with BestHTTP and parses the JSON array "districts" into
 * DistrictInfo objects. It then picks the current district: the one whose id was last stored in
 * PlayerPrefs, otherwise the last entry. SelectDistrict changes the choice, stores its id and
 * broadcasts "ChangeDistrict". DistrictList and CurDistrict are shared static state, replaced on
 * each successful refresh.
 */
using System;
using System.Collections.Generic;
using BestHTTP;
using LitJson;
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>
    /// 区服信息
    /// </summary>
    public class DistrictInfo
    {
        public int DisId;
        public string DisName;
        public DistrictState DisState;

        /// <summary>该区游戏服务器的地址</summary>
        public string Address;
    }

    /// <summary>
    /// 区服列表：从账号服务器获取，记住玩家上次选择的区服。
    /// </summary>
    public static class DistrictManager
    {
        public const string DistrictListUrl = "http://account.example/server/list";

        private const string LastDistrictKey = "lastDistrict";

        public static List<DistrictInfo> DistrictList = new List<DistrictInfo>();

        public static DistrictInfo CurDistrict { get; private set; }

        /// <summary>
        /// 刷新区服列表，完成后回调(是否成功, 错误信息)
        /// </summary>
        public static void RefreshDistrictList(Action<bool, string> callback)
        {
            HTTPRequest request = new HTTPRequest(new Uri(DistrictListUrl), HTTPMethods.Get);
            request.Callback = (originalRequest, response) =>
            {
                // A missing response, a transport failure or any status other than 200 reports
                // failure and leaves DistrictList and CurDistrict as they were.
                if (response == null || !response.IsSuccess || response.StatusCode != 200)
                {
                    if (callback != null)
                    {
                        callback(false, "获取服务器列表失败");
                    }
                    return;
                }
                JsonData result = JsonMapper.ToObject(response.DataAsText);
                JsonData list = result["districts"];
                // Each entry needs DisId, DisName, DisState (a DistrictState name) and Address.
                // Enum.Parse throws on an unknown state name.
                DistrictList.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    DistrictInfo info = new DistrictInfo();
                    info.DisId = (int)list[i]["DisId"];
                    info.DisName = list[i]["DisName"].ToString();
                    info.DisState = (DistrictState)Enum.Parse(typeof(DistrictState), list[i]["DisState"].ToString());
                    info.Address = list[i]["Address"].ToString();
                    DistrictList.Add(info);
                }
                // Returns 0 when nothing is stored. Example: with stored id 3 and a list of ids 1,
                // 2, 5, no entry matches, so the current district becomes id 5, the last entry.
                int lastId = PlayerPrefs.GetInt(LastDistrictKey, 0);
                DistrictInfo last = DistrictList.Find(d => d.DisId == lastId);
                CurDistrict = last ?? (DistrictList.Count > 0 ? DistrictList[DistrictList.Count - 1] : null);
                if (callback != null)
                {
                    // Success means the parsed list had at least one district.
                    callback(CurDistrict != null, CurDistrict != null ? string.Empty : "没有可用的服务器");
                }
            };
            request.Send();
        }

        /// <summary>
        /// 选择区服（登录界面监听 "ChangeDistrict" 后重新连接）
        /// </summary>
        public static void SelectDistrict(DistrictInfo district)
        {
            CurDistrict = district;
            // Stored so that the next refresh picks this district again.
            PlayerPrefs.SetInt(LastDistrictKey, district.DisId);
            PlayerPrefs.Save();
            Singleton<MessageManager>.Instance.CastEvent("Data", "ChangeDistrict");
        }
    }
}
