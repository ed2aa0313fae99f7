using System;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    /// <summary>
    /// A data link to an on-device server reached over the network: TCP to the host name and ODM port. It stood
    /// nowhere: written from its caller (OnDeviceTcpChannelDescriptor.CreateDataLink) beside AdbDataLink, which
    /// reaches the same server through an ADB forward on this machine.
    /// </summary>
    [CLSCompliant(false)]
    public class TcpDataLink : DataLink
    {
        public TcpDataLink(string hostName, IPPort odmPort, IFramer framer, Identity modelIdentity, ITracer tracer)
            : base(odmPort != null ? new TcpPortLayer(hostName, odmPort.Port) : null, framer, modelIdentity, tracer)
        {
        }
    }
}
