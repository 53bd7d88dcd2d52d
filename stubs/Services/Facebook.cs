// Stand-in for the Facebook plug-in (Facebook.Unity): Init calls back, login is refused so the
// user stays logged out, Graph calls answer with an error, sharing and app requests are printed.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void FacebookDelegate<T>(T result);

    public enum HttpMethod { GET, POST, DELETE }

    public interface IResult
    {
        string Error { get; }
    }

    public interface ILoginResult : IResult { }
    public interface IShareResult : IResult { }
    public interface IAppRequestResult : IResult { }

    public interface IGraphResult : IResult
    {
        Texture2D Texture { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    class Result : ILoginResult, IShareResult, IAppRequestResult, IGraphResult
    {
        public Result(string error) { Error = error; }

        public string Error { get; private set; }
        public Texture2D Texture { get { return null; } }
        public IDictionary<string, object> ResultDictionary { get; } = new Dictionary<string, object>();
    }

    public static class FB
    {
        public static bool IsInitialized { get; private set; }
        /// <summary>
        /// Fixed false in this stub, whatever was called before; in the Facebook SDK it becomes
        /// true after a successful login.
        /// </summary>
        public static bool IsLoggedIn { get { return false; } }

        public static void Init(InitDelegate onInitComplete)
        {
            IsInitialized = true;
            Debug.Log("[facebook] initialised");
            // The callback runs at once inside Init in this stub, while the Facebook SDK calls it
            // only after its asynchronous setup ends.
            if (onInitComplete != null) onInitComplete();
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            Debug.Log("[facebook] login refused (permissions: " + string.Join(", ", permissions ?? new string[0]) + ")");
            if (callback != null) callback(new Result("Login refused: Facebook sign-in is not available on this machine"));
        }

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback)
        {
            Debug.Log("[facebook] graph " + method + " '" + query + "' refused: not logged in");
            if (callback != null) callback(new Result("Not logged in"));
        }

        public static void LogOut()
        {
            Debug.Log("[facebook] logged out");
        }

        public static void ShareLink(Uri contentURL, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
        {
            Debug.Log("[facebook] share '" + contentTitle + "': '" + contentDescription + "' link " + contentURL
                + (photoURL != null ? " photo " + photoURL : ""));
            if (callback != null) callback(new Result("Nothing posted: Facebook is not available on this machine"));
        }

        public static void AppRequest(string message, IEnumerable<string> to, IEnumerable<object> filters, IEnumerable<string> excludeIds,
            int? maxRecipients, string data, string title, FacebookDelegate<IAppRequestResult> callback)
        {
            Debug.Log("[facebook] app request '" + title + "': '" + message + "'"
                + (to != null ? " to " + string.Join(", ", to) : ""));
            if (callback != null) callback(new Result("Nothing sent: Facebook is not available on this machine"));
        }
    }
}
