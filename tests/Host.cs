using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using ToyStubs;
using UnityEngine;
using WELVIVIK;
using WELVIVIK.Editor;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Network;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ToyTests
{
    /// <summary>
    /// Does the engine's part for the tests: a fresh device (empty PlayerPrefs), the SDK pointed at
    /// an account server stand-in started in-process, and frames run while a test waits.
    /// </summary>
    public static class Host
    {
        static Host()
        {
            PlayerPrefs.DeleteAll();
            OBSARIAToyServerEnvironment.ServerEnvironmentType = OBSARIAServerEnvironmentType.Custom;
        }

        public static Toy Toy
        {
            get { return Toy.Instance; }
        }

        /// <summary>
        /// Starts a server with no accounts yet and points the SDK at it.
        /// </summary>
        public static AccountServer NewServer()
        {
            AccountServer server = new AccountServer(FreePort());
            OBSARIAToyServerEnvironment.CustomBaseUrl = server.Url;
            return server;
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static void RunFramesUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "timed out");
                MonoBehaviour.RunFrame();
                Thread.Sleep(5);
            }
        }

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                MonoBehaviour.RunFrame();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Makes the call, checks that its callback does not run inside it, then runs frames until
        /// it has run.
        /// </summary>
        public static T Call<T>(Action<Action<T>> call) where T : OBSARIAResult
        {
            T answer = null;
            call(result => answer = result);
            Assert.Null(answer);
            RunFramesUntil(() => answer != null);
            return answer;
        }

        /// <summary>
        /// Logs in as a guest; when the terms popup shows, the player acts on it.
        /// </summary>
        public static WELVIVIK.Auth.OBSARIAToyLoginResult Login(Action<OBSARIAToyTermsView> player)
        {
            WELVIVIK.Auth.OBSARIAToyLoginResult answer = null;
            Toy.Login(result => answer = result);
            RunFramesUntil(() => answer != null || UnityEngine.Object.FindObjectOfType<OBSARIAToyTermsView>() != null);
            if (answer == null)
            {
                player(UnityEngine.Object.FindObjectOfType<OBSARIAToyTermsView>());
                RunFramesUntil(() => answer != null);
            }
            return answer;
        }

        public static void TickRequired(OBSARIAToyTermsView view)
        {
            foreach (OBSARIAToyTermsItem item in UnityEngine.Object.FindObjectsOfType<OBSARIAToyTermsItem>())
            {
                if (item.termsTitleText.text.Contains("(required)"))
                {
                    item.agreeCheckBox.onClick.Invoke();
                }
            }
        }

        public static string SessionKey
        {
            get { return OBSARIAToyCommonDataManager.Instance.CommonData.serviceId + OBSARIACrypto.Encrypt(OBSARIAToyCryptType.Common, "toysession"); }
        }

        /// <summary>
        /// The session as saved in PlayerPrefs, after the queued writes have run.
        /// </summary>
        public static OBSARIAToySession SavedSession()
        {
            RunFrames(2);
            return JsonUtility.FromJson<OBSARIAToySession>(OBSARIACrypto.Decrypt(OBSARIAToyCryptType.Common, PlayerPrefs.GetString(SessionKey)));
        }

        /// <summary>
        /// Lets the queued writes run, then drops the session manager, so that its next use loads
        /// the session from PlayerPrefs as the next start of the app does.
        /// </summary>
        public static void RestartSession()
        {
            RunFrames(2);
            typeof(OBSARIAToySessionManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
