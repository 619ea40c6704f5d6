// Stand-in for BestHTTP's HTTPRequest / HTTPResponse / HTTPMethods and the two callback delegates.
// Nothing goes on the network: Send() hands the request to HTTPManager, which answers it from a local
// handler registered for the URI's host, on the main thread in a later frame.
using System;
using System.Collections.Generic;
using System.Text;

namespace BestHTTP
{
    public enum HTTPMethods
    {
        Get,
        Post
    }

    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);

    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, int downloaded, int downloadLength);

    public class HTTPRequest
    {
        public HTTPRequest(Uri uri) : this(uri, HTTPMethods.Get)
        {
        }

        public HTTPRequest(Uri uri, HTTPMethods methodType)
        {
            Uri = uri;
            MethodType = methodType;
            Fields = new Dictionary<string, string>();
        }

        public Uri Uri { get; private set; }

        public HTTPMethods MethodType { get; set; }

        public TimeSpan Timeout { get; set; }

        public TimeSpan ConnectTimeout { get; set; }

        /// <summary>Form fields added with AddField, for the local handlers to read.</summary>
        public Dictionary<string, string> Fields { get; private set; }

        public OnRequestFinishedDelegate Callback { get; set; }

        public OnDownloadProgressDelegate OnProgress { get; set; }

        public void AddField(string fieldName, string value)
        {
            Fields[fieldName] = value;
        }

        public HTTPRequest Send()
        {
            HTTPManager.SendRequest(this);
            return this;
        }
    }

    public class HTTPResponse
    {
        public HTTPResponse(int statusCode, byte[] data)
        {
            StatusCode = statusCode;
            Data = data;
        }

        public HTTPResponse(int statusCode, string text) : this(statusCode, Encoding.UTF8.GetBytes(text ?? string.Empty))
        {
        }

        public int StatusCode { get; private set; }

        public bool IsSuccess
        {
            get { return (StatusCode >= 200 && StatusCode < 300) || StatusCode == 304; }
        }

        public byte[] Data { get; private set; }

        public string DataAsText
        {
            get { return Data == null ? null : Encoding.UTF8.GetString(Data); }
        }
    }
}

namespace BestHTTP.JSON
{
    // Placeholder: the namespace is only imported (BestHTTP's JSON helper is not called).
    internal static class NamespacePlaceholder
    {
    }
}

namespace BestHTTP.WebSocket
{
    // Placeholder for BestHTTP's WebSocket: only named as the return type of a hot-fix delegate.
    public class WebSocket
    {
    }
}
