/*
 * Wraps the WinWAP MMS COM client in asynchronous mode. Its four events are forwarded to callback
 * fields that Connect, Send and Receive replace before starting their operation. Each stored
 * callback is wrapped so exceptions thrown by caller code are swallowed. The fields are shared, so
 * a later call replaces the callbacks of an earlier one. Decode is separate: it turns SMS
 * notification text into wrapped notification objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WinWAPMMSClient;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Base on Implementation for WinWAP MMS library COMClient
    /// </summary>
    public class WinWapMmsWrapper : IWinWapMmsWrapper
    {
        #region Members
        // Domain Model for MMS component
        private MMSClient m_mmsClient;

        // event handler provides this callback to caller
        private Action<MMSClient.TConnectCode, string> m_connectCallback;
        /// <summary>
        /// These callback fields are null until Connect, Send or Receive sets them. Events raised
        /// before that are dropped by the null checks in the constructor.
        /// </summary>
        private Action<string, int> m_connectRedirectCallback;
        private Action<string, MMSClient.TMMSClientError> m_errorCallback;
        private Action<string, MMSClient.TMMSClientError, MMSMessage> m_replyCallback;
        #endregion // Members

        #region Properties
        /// <summary>
        /// Indicates whether the client is connected
        /// </summary>
        public bool Connected
        {
            get { return m_mmsClient.Connected; }
        }
        #endregion // Properties

        #region Constructor(s)
        /// <summary>
        /// Default constructor
        /// </summary>
        public WinWapMmsWrapper()
        {
            m_mmsClient = new MMSClient();

            // Each handler reads its field when the event fires, not when it subscribes, so a
            // replaced callback takes effect for every later event.
            m_mmsClient.ConnectEvent += (sender, args) =>
            {
                if (m_connectCallback != null)
                {
                    m_connectCallback(args.Error, args.Description);
                }
            };

            m_mmsClient.ConnectRedirectEvent += (sender, args) =>
            {
                if (m_connectRedirectCallback != null)
                {
                    // The port is reported to the caller as an int.
                    m_connectRedirectCallback(args.Address, (int)args.Port);
                }
            };

            m_mmsClient.ErrorEvent += (sender, args) =>
            {
                if (m_errorCallback != null)
                {
                    m_errorCallback(args.Description, args.Error);
                }
            };

            m_mmsClient.ReplyEvent += (sender, args) =>
            {
                if (m_replyCallback != null)
                {
                    m_replyCallback(args.Description, args.Error, args.Message);
                }
            };

            // Turns off synchronous mode, so the outcomes of Connect, Send and Retrieve are
            // expected through the events subscribed above.
            m_mmsClient.Synchronous = false;
        }
        #endregion Constructor(s)

        #region Methods
        /// <summary>
        /// Connection method to WAP gateway
        /// </summary>
        [System.CLSCompliant(false)]
        public MMSClient.TMMSClientError Connect(
            string proxyAddress,
            string proxyUserName,
            string proxyPassword,
            MmsConnectionMode connectionMode,
            int port,
            string localIPAddress,
            int localPort,
            Action<MMSClient.TConnectCode, string> connectCallback,
            Action<string, int> connectRedirectCallback)
        {
            m_mmsClient.ConnectionInfo.ProxyAddress = proxyAddress;
            m_mmsClient.ConnectionInfo.UserName = proxyUserName;
            m_mmsClient.ConnectionInfo.Password = proxyPassword;
            // The cast maps MmsConnectionMode to TConnectionMode by numeric value, so the two
            // enums must keep matching values.
            m_mmsClient.ConnectionInfo.ConnectionMode = (TConnectionMode)connectionMode;
            // Ports are cast unchecked to ushort. A value outside 0 to 65535 wraps, so 70000
            // becomes 4464.
            m_mmsClient.ConnectionInfo.ProxyPort = (ushort)port;
            m_mmsClient.ConnectionInfo.LocalAddress = localIPAddress;
            m_mmsClient.ConnectionInfo.LocalPort = (ushort)localPort;
            // Exceptions from the caller's callback are caught and dropped so they never propagate
            // into the COM event. A null connectCallback only causes a swallowed
            // NullReferenceException.
            m_connectCallback = (code, description) =>
            {
                try
                {
                    connectCallback(code, description);
                }
                catch
                {
                }
            };
            m_connectRedirectCallback = (address, redirectPort) =>
            {
                try
                {
                    connectRedirectCallback(address, redirectPort);
                }
                catch
                {
                }
            };

            // The callbacks are stored before Connect runs, so events raised during the call
            // already reach them.
            return m_mmsClient.Connect();
        }

        /// <summary>
        /// Disconnection method from WAP gateway
        /// </summary>
        [System.CLSCompliant(false)]
        public MMSClient.TMMSClientError Disconnect()
        {
            return m_mmsClient.Disconnect();
        }

        /// <summary>
        /// Send MMS to WAP gateway
        /// </summary>
        [System.CLSCompliant(false)]
        public MMSClient.TMMSClientError Send(
            MMSSendRequest message,
            Uri mmscUri,
            string mmscUserName,
            string mmscPassword,
            Action<string, MMSClient.TMMSClientError, MMSMessage> replyCallback,
            Action<string, MMSClient.TMMSClientError> errorCallback
        )
        {
            // A null mmscUri throws here, before any client setting or callback is changed.
            m_mmsClient.ProxyInfo.URI = mmscUri.ToString();
            m_mmsClient.ProxyInfo.UserName = mmscUserName;
            m_mmsClient.ProxyInfo.Password = mmscPassword;
            // This is the same reply field that Receive sets. Whichever of Send or Receive ran
            // last gets every later ReplyEvent, including replies to the earlier request.
            m_replyCallback = (description, error, reply) =>
            {
                try
                {
                    replyCallback(description, error, reply);
                }
                catch
                {
                }
            };
            // Only Send sets the error callback. Errors during a Receive go to the callback from
            // the last Send, or nowhere if Send was never called.
            m_errorCallback = (description, error) =>
            {
                try
                {
                    errorCallback(description, error);
                }
                catch
                {
                }
            };

            return m_mmsClient.Send(message);
        }

        /// <summary>
        /// Retrieve an MMS from WinWAP MMSClient using the supplied MMSAddress from an MMS notification
        /// </summary>
        [System.CLSCompliant(false)]
        public MMSClient.TMMSClientError Receive(
            string mmsAddress,
            Action<string, MMSClient.TMMSClientError, MMSMessage> replyCallback
        )
        {
            m_replyCallback = (description, error, reply) =>
            {
                try
                {
                    replyCallback(description, error, reply);
                }
                catch
                {
                }
            };

            // The return value is only the immediate status of starting the retrieval. The message
            // itself arrives later through ReplyEvent and the callback above.
            return m_mmsClient.Retrieve(mmsAddress);
        }

        /// <summary>
        /// Using SMS indicator method from WinWAP MMSClient
        /// </summary>
        [System.CLSCompliant(false)]
        public TMMSComposeError Decode(
            string[] smsNotification,
            ref IMmsNotificationIndication[] mmsArray)
        {
            MMSNotificationIndication[] notificationArray = null;
            // DecodeSMS fills notificationArray through the ref parameter and may leave it null.
            TMMSComposeError m_mmsComposeError = m_mmsClient.DecodeSMS(smsNotification, ref notificationArray);
            List<MmsConcreteNotificationIndication> result = new List<MmsConcreteNotificationIndication>();

            if (notificationArray != null)
            {
                foreach (MMSNotificationIndication notification in notificationArray)
                {
                    result.Add(new MmsConcreteNotificationIndication(notification));
                }
            }

            // The caller's mmsArray is always replaced. When nothing was decoded it becomes an
            // empty array, not null, and the compose error code is still returned.
            mmsArray = result.ToArray();
            return m_mmsComposeError;
        }
        #endregion // Methods
    }
}
