// Stand-in for the game's HTTP and HTTPS hosts, answered as BestHTTP local handlers from the same server
// state as the game server: account.example (the district list with each district's load, and
// account binding) and verify.example (channel account verification). Registered when the program
// starts (module initializer), as the real hosts are up before the game runs.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using BestHTTP;
using LitJson;
using UnityEngine;

namespace GameServer
{
    public static class AccountHost
    {
        [ModuleInitializer]
        internal static void Start()
        {
            HTTPManager.SetHandler("account.example", Account);
            HTTPManager.SetHandler("verify.example", Verify);
        }

        static HTTPResponse Account(HTTPRequest request)
        {
            switch (request.Uri.AbsolutePath)
            {
                case "/server/list":
                    return Json(DistrictList());
                case "/user/binding":
                    return Json(Binding(Field(request, "oldUserName"), Field(request, "userName"), Field(request, "loginType")));
                default:
                    return new HTTPResponse(404, "Not Found");
            }
        }

        static HTTPResponse Verify(HTTPRequest request)
        {
            if (request.Uri.AbsolutePath != "/verify/verify-quicksdk-account")
            {
                return new HTTPResponse(404, "Not Found");
            }
            JsonData reply = new JsonData();
            reply["isSuccess"] = IsChannelToken(Field(request, "uid"), Field(request, "token"));
            return Json(reply);
        }

        /// <summary>
        /// The districts of the list file Config/DistrictList, each with its state: closed while the
        /// server is in maintenance, busy from the configured number of connections on.
        /// </summary>
        static JsonData DistrictList()
        {
            GameWorld world = GameServerHost.World;
            TextAsset file = Resources.Load<TextAsset>("Config/DistrictList");
            JsonData list = JsonMapper.ToObject(file.text);
            string state = (bool)world.Settings["maintenance"] ? "Close"
                : world.OnlineCount >= (int)world.Settings["busyOnline"] ? "Busy" : "Free";
            for (int i = 0; i < list.Count; i++)
            {
                list[i]["DisState"] = state;
            }
            JsonData reply = new JsonData();
            reply["districts"] = list;
            return reply;
        }

        /// <summary>A guest's account (by device id) moves to the channel account, which must be new.</summary>
        static JsonData Binding(string oldUserName, string userName, string loginType)
        {
            GameWorld world = GameServerHost.World;
            JsonData reply = new JsonData();
            string message = null;
            if (string.IsNullOrEmpty(oldUserName) || string.IsNullOrEmpty(userName) || !world.Accounts.ContainsKey(oldUserName))
            {
                message = "没有可以绑定的游客账号";
            }
            else if (world.Accounts.ContainsKey(userName))
            {
                message = "该账号已绑定其他游戏账号";
            }
            if (message != null)
            {
                reply["isSuccess"] = false;
                reply["message"] = message;
                return reply;
            }
            JsonData account = world.Accounts[oldUserName];
            account["loginType"] = loginType ?? "Guest";
            JsonData accounts = new JsonData();
            foreach (KeyValuePair<string, JsonData> entry in world.Accounts)
            {
                accounts[entry.Key == oldUserName ? userName : entry.Key] = entry.Value;
            }
            world.Root["accounts"] = accounts;
            world.Save();
            reply["isSuccess"] = true;
            reply["message"] = "绑定成功";
            return reply;
        }

        /// <summary>A channel token is valid for the user it was issued to (the channel's signing rule).</summary>
        public static bool IsChannelToken(string sdkUserId, string token)
        {
            return !string.IsNullOrEmpty(sdkUserId) && token == Hash("token:" + sdkUserId);
        }

        /// <summary>The channel's user id for that channel user.</summary>
        public static string ChannelUserId(string sdkUserId)
        {
            return "u8_" + Hash("user:" + sdkUserId).Substring(0, 16);
        }

        static string Hash(string text)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
        }

        static string Field(HTTPRequest request, string name)
        {
            string value;
            return request.Fields != null && request.Fields.TryGetValue(name, out value) ? value : null;
        }

        static HTTPResponse Json(JsonData data)
        {
            return new HTTPResponse(200, GameWorld.ToJson(data));
        }
    }
}
