/*
 * Dial-up access: it creates or updates an entry with device, modem port, number, local address
 * and DNS servers, dials with credentials and hangs up. State changes and errors are reported
 * through events.
 */
using System;
using System.Net;

namespace NORRIRA.Equipment.Data
{
    internal interface IRasApi : IDisposable
    {
        void Dial(string phoneNumber, string userName, string password);
        string EntryName { get; set; }
        event EventHandler<RasDialErrorEventArgs> OnError;
        event EventHandler<RasDialStateChangedEventArgs> OnStateChange;
        IPAddress GetLocalIPAddress { get; }
        void HangUp();
        bool Connected { get; }
        void CreateOrUpdateDialupEntry(string deviceName, string modemPort, string phoneNumber, string localIPAddress, string primaryDns, string secondaryDns, bool rasRemoteDefaultGateway);
    }
}
