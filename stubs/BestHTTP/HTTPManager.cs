// Stand-in for BestHTTP's HTTPManager and its update delegator: instead of connections, a registry of
// local handlers by host. Requests are answered on the main thread by a hidden MonoBehaviour
// ("HTTPUpdateDelegator", kept across scenes): a successful body is reported through OnProgress over a
// few frames, then Callback runs. An unknown host answers Callback with a null response, as a failed
// connection does.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace BestHTTP
{
    public static class HTTPManager
    {
        private static readonly Dictionary<string, Func<HTTPRequest, HTTPResponse>> handlers =
            new Dictionary<string, Func<HTTPRequest, HTTPResponse>>(StringComparer.OrdinalIgnoreCase);
        private static HTTPUpdateDelegator delegator;

        static HTTPManager()
        {
            SetHandler("bundles.example", ServeBundle);
        }

        /// <summary>Maps a host to a local handler. The handler returns the response, or null for a
        /// failed connection.</summary>
        public static void SetHandler(string host, Func<HTTPRequest, HTTPResponse> handler)
        {
            handlers[host] = handler;
        }

        internal static void SendRequest(HTTPRequest request)
        {
            // The queue belongs to the delegator, so destroying every object also drops what was queued.
            if (delegator == null)
            {
                GameObject go = new GameObject("HTTPUpdateDelegator");
                delegator = go.AddComponent<HTTPUpdateDelegator>();
                UnityEngine.Object.DontDestroyOnLoad(go);
            }
            delegator.Queued.Add(request);
        }

        internal static HTTPResponse Answer(HTTPRequest request)
        {
            Func<HTTPRequest, HTTPResponse> handler;
            if (request.Uri == null || !handlers.TryGetValue(request.Uri.Host, out handler))
            {
                return null;
            }
            return handler(request);
        }

        // http://bundles.example/IxdeZo/<file> -> the file of the bundle folder.
        private static HTTPResponse ServeBundle(HTTPRequest request)
        {
            const string prefix = "/IxdeZo/";
            string path = Uri.UnescapeDataString(request.Uri.AbsolutePath);
            if (!path.StartsWith(prefix, StringComparison.Ordinal))
            {
                return new HTTPResponse(404, "Not Found");
            }
            string file = Path.Combine(Player.BundleFolder, path.Substring(prefix.Length));
            if (!File.Exists(file))
            {
                return new HTTPResponse(404, "Not Found");
            }
            return new HTTPResponse(200, File.ReadAllBytes(file));
        }
    }

    public sealed class HTTPUpdateDelegator : MonoBehaviour
    {
        private const int ProgressSteps = 4;

        private sealed class Transfer
        {
            public HTTPRequest Request;
            public HTTPResponse Response;
            public int Downloaded;
        }

        internal readonly List<HTTPRequest> Queued = new List<HTTPRequest>();
        private readonly List<Transfer> transfers = new List<Transfer>();

        private void Update()
        {
            foreach (Transfer transfer in transfers.ToArray())
            {
                Step(transfer);
            }
            HTTPRequest[] sent = Queued.ToArray();
            Queued.Clear();
            foreach (HTTPRequest request in sent)
            {
                Transfer transfer = new Transfer { Request = request };
                try
                {
                    transfer.Response = HTTPManager.Answer(request);
                }
                catch (Exception e)
                {
                    Debug.LogError("HTTP handler failed for " + request.Uri + ": " + e);
                }
                transfers.Add(transfer);
                Step(transfer);
            }
        }

        // One frame of a transfer: the next chunk of a successful body goes to OnProgress; once all of
        // it is through (or there is nothing to report), Callback runs.
        private void Step(Transfer transfer)
        {
            HTTPRequest request = transfer.Request;
            HTTPResponse response = transfer.Response;
            if (response != null && response.IsSuccess && response.Data != null && response.Data.Length > 0
                && request.OnProgress != null)
            {
                int length = response.Data.Length;
                int chunk = Math.Max(1, (length + ProgressSteps - 1) / ProgressSteps);
                transfer.Downloaded = Math.Min(length, transfer.Downloaded + chunk);
                try
                {
                    request.OnProgress(request, transfer.Downloaded, length);
                }
                catch (Exception e)
                {
                    Debug.LogError(e.ToString());
                }
                if (transfer.Downloaded < length)
                {
                    return;
                }
            }
            transfers.Remove(transfer);
            if (request.Callback != null)
            {
                try
                {
                    request.Callback(request, response);
                }
                catch (Exception e)
                {
                    Debug.LogError(e.ToString());
                }
            }
        }
    }
}
