/*
 * Implements the WAP wrapper on a WPSClient that it owns and disposes. Connect replaces any
 * earlier client, wires the client's four events to private handlers and stores the connect
 * callbacks. Get stores the reply and progress callbacks before each request, and each handler
 * forwards its event arguments to the stored callback.
 */
using System;
using System.Net;

using NORRIRA.Business;
using WAPStack;

namespace NORRIRA.Equipment.Data {
    /// <summary>
    /// m_wpsClient is NonSerialized, so after deserialization it is null and Get returns false
    /// until Connect runs.
    /// </summary>
    [Serializable ]
    public class WinWapWapWrapper: NORRIRA.Core.IDisposableImpl, IWinWapWapWrapper {
        [NonSerialized]
        WPSClient m_wpsClient;
        Action<WPSClient.ConnectCode, String> m_connectCallback;
        Action<String, ushort> m_connectRedirectCallback;
        Action<int, byte[], String, String> m_replyCallback;
        Action<ProgressId, int, ushort> m_progressCallback;


        [CLSCompliant(false)]
        public bool Connect(IPAddress localIPAddress, ushort localPort, IPAddress proxyAddress, ushort proxyPort, WPSClient.SessionMode mode, string sessionHeader,
                                   bool useProxy, Action<WPSClient.ConnectCode, string> connectCallback, Action<string, ushort> connectRedirectCallback)
        {
            // A second Connect disposes the earlier client instead of reusing it.
            if (null != m_wpsClient)
                m_wpsClient.Dispose();

            m_wpsClient = new WPSClient();
            m_wpsClient.ConnectEvent += OnConnectEvent;
            m_wpsClient.ConnectRedirectEvent += OnConnectRedirectEvent;
            m_wpsClient.ReplyEvent += OnReplyEvent;
            m_wpsClient.ProgressEvent += OnProgressEvent;
            m_wpsClient.Mode = mode;
            // The callbacks are stored before the client's Connect call below, so events raised
            // from then on find them.
            m_connectCallback = connectCallback;
            m_connectRedirectCallback = connectRedirectCallback;
            m_wpsClient.LocalAddress = localIPAddress.ToString();
            m_wpsClient.LocalPort = localPort;

            // proxyAddress is read only when useProxy is true. Otherwise the address becomes an
            // empty string and the port 0.
            if (useProxy)
            {
                m_wpsClient.ProxyAddress = proxyAddress.ToString();
                m_wpsClient.ProxyPort = proxyPort;
            }
            else
            {
                m_wpsClient.ProxyAddress = "";
                m_wpsClient.ProxyPort = 0;
            }

            return m_wpsClient.Connect(sessionHeader);
        }

        public bool Disconnect()
        {
            // Starts true, so disconnecting with no client, or a second time, reports success.
            bool success = true;

            if (null != m_wpsClient)
            {
                success = m_wpsClient.Disconnect();
                // The client is disposed and cleared even when its Disconnect fails.
                m_wpsClient.Dispose();
                m_wpsClient = null;
            }

            return success;
        }

        [CLSCompliant(false)]
        public bool Get(Uri url, String headers, Action<int, byte[], String, String> replyCallback, Action<ProgressId, int, ushort> progressCallback)
        {
            // With no client, Get returns false and stores no callbacks.
            bool success = false;

            if (null != m_wpsClient)
            {
                // Each Get overwrites both fields, so only the latest request's callbacks are
                // kept.
                m_replyCallback = replyCallback;
                m_progressCallback = progressCallback;
                // Success means only that Get returned a non-null result. The reply arrives
                // through OnReplyEvent.
                success = m_wpsClient.Get(url.UnescapeUri(), headers) != null;
            }

            return success;
        }

        [CLSCompliant(false)]
        public void SetLocalPort(ushort localPort)
        {
            if (null != m_wpsClient)
                m_wpsClient.LocalPort = localPort;
        }

        /// <summary>
        /// When disposing is false, the client is left alone.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing && null != m_wpsClient)
            {
                m_wpsClient.Dispose();
                m_wpsClient = null;
            }
        }

        /// <summary>
        /// Each handler catches everything, so a callback that throws never reaches the WPSClient's
        /// event raising.
        /// </summary>
        void OnConnectEvent(object sender, ConnectEventArgs e)
        {
            if (null != m_connectCallback)
            {
                try
                {
                    m_connectCallback(e.Code, e.Description);
                }
                catch
                {
                }
            }
        }

        void OnConnectRedirectEvent(object sender, ConnectRedirectEventArgs e)
        {
            if (null != m_connectRedirectCallback)
            {
                try
                {
                    m_connectRedirectCallback(e.Address, e.Port);
                }
                catch
                {
                }
            }
        }

        void OnReplyEvent(object sender, ReplyEventArgs e)
        {
            if (null != m_replyCallback)
            {
                try
                {
                    m_replyCallback(e.Status, e.Data, e.ContentType, e.Headers);
                }
                catch
                {
                }
            }
        }

        void OnProgressEvent(object sender, ProgressEventArgs e)
        {
            if (null != m_progressCallback)
            {
                try
                {
                    m_progressCallback(e.Id, e.DataSize, e.Port);
                }
                catch
                {
                }
            }
        }
    }
}
