/*
 * Seam over the Windows Mobile Broadband API (mbnapi) COM objects: it resolves an interface by
 * GUID and then its connection, reads ready, registration and activation state, provider name and
 * subscriber identity, and connects with a mode and profile string or disconnects, both returning
 * a uint; TriggerUnitTest is also part of the contract.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using Microsoft.Win32;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using mbnapi;


namespace NORRIRA.Equipment.Data.NetworkConnect.MobileBroadband
{
    /// <summary>
    /// https://msdn.microsoft.com/en-us/library/windows/desktop/jj828580(v=vs.85).aspx
    /// </summary>
    internal interface IMobileBroadbandApiAdapter
    {
        IMbnInterface GetInterface(Guid interfaceId);
        IMbnConnection GetConnection(IMbnInterface mbnif);

        MBN_READY_STATE GetReadyState(IMbnInterface mbnif);
        MBN_REGISTER_STATE GetRegisterState(IMbnInterface mbnif);
        string GetProviderName(IMbnInterface mbnif);

        MBN_ACTIVATION_STATE GetConnectionState(IMbnConnection connection);

        string GetSubscriberIdentity(IMbnInterface mbnif);

        uint Connect(IMbnConnection connection, MBN_CONNECTION_MODE connectionMode, string strProfile);
        uint Disconnect(IMbnConnection connection);

        void TriggerUnitTest();
    }
}
