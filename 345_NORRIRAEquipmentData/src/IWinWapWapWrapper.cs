/*
 * A WAP interface. It connects from a local endpoint, through a proxy or not, in a session mode
 * with a session header. It then issues GET requests, with replies and progress coming through
 * callbacks, and the local port can be changed later.
 */
using System;
using System.Net;
using NORRIRA.Core;
using WinWAPMMSClient;
using NORRIRA.Business;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data
{
    [CLSCompliant(false)]
    public interface IWinWapWapWrapper
    {
        [CLSCompliant(false)]
        bool Connect(IPAddress localIPAddress, ushort localPort, IPAddress proxyAddress, ushort proxyPort, WAPStack.WPSClient.SessionMode mode, string sessionHeader,
                                   bool useProxy, Action<WAPStack.WPSClient.ConnectCode, string> connectCallback, Action<string, ushort> connectRedirectCallback);
        bool Disconnect();
        [CLSCompliant(false)]
        bool Get(Uri url, String headers, Action<int, byte[], String, String> replyCallback, Action<WAPStack.ProgressId, int, ushort> progressCallback);

        [CLSCompliant(false)]
        void SetLocalPort(ushort localPort);
    }
}
