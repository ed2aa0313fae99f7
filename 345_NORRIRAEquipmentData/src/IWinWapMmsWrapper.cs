/*
 * An MMS interface over the WinWAP library. It connects through a proxy in a chosen connection
 * mode, sends and receives messages with reply callbacks, decodes SMS notifications and
 * disconnects. Most calls return the library's client error code.
 */
using System;
using WinWAPMMSClient;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data
{
    [CLSCompliant(false)]
    public interface IWinWapMmsWrapper
    {
        MMSClient.TMMSClientError Connect(string proxyAddress, string proxyUserName, string proxyPassword, MmsConnectionMode connectionMode, int port, string localIPAddress, int localPort, Action<MMSClient.TConnectCode, string> connectCallback, Action<string, int> connectRedirectCallback);
        MMSClient.TMMSClientError Disconnect();
        [CLSCompliant(false)]
        MMSClient.TMMSClientError Send(MMSSendRequest message, Uri mmscUri, string mmscUserName, string mmscPassword, Action<string, MMSClient.TMMSClientError, MMSMessage> replyCallback, Action<string, MMSClient.TMMSClientError> errorCallback);
        /// <summary>
        /// Decoded indications come back through the ref array, and the return value is a compose
        /// error code rather than a client error code.
        /// </summary>
        TMMSComposeError Decode(string[] smsNotification, ref IMmsNotificationIndication[] mmsArray);
        MMSClient.TMMSClientError Receive(string mmsAddress, Action<string, MMSClient.TMMSClientError, MMSMessage> replyCallback);
        bool Connected { get; }
    }
}
