using System.Net;

using Dart.Sockets;
using Dart.Sockets.Ping;

using Srm = NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Core.Trace;
using System;
using NORRIRA.Business;
using NORRIRA.Core;
using System.Net.Sockets;
using NORRIRA.DataModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.DataReduction;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// A single Send call carries the target, CALDARIO, local binding, payload, timeout and fragment
    /// flag. Abort is the only other operation.
    /// </summary>
    public interface IDartPingWrapper
    {
        IPingResult Send(IPAddress remoteIPAddress, int timeToLive, IPAddress localIPAddress, byte[] data, int timeout, bool fragment);

        void Abort();
    }
    /// <summary>
    /// Settable members let a result be built without a real ping. Status uses the Dart ping status
    /// type directly.
    /// </summary>
    public interface IPingResult
    {
        Dart.Sockets.Ping.Status Status { get; set; }
        TimeSpan RoundTripTime { get; set; }
        IPAddress Address { get; set; }
        int TimeToLive { get; set; }
    }
}
