/*
 * Packet capture contract: Start opens capture on a named adapter with a filter, packet size and
 * frame callbacks, batched or single, for the normal and data channels; Stop ends it, and both
 * take an error callback. While running, local-address changes and port registration adjust the
 * capture, and per-session calls switch and restore a session's mode or end its service.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using microOLAP.PSSDK;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    public interface IIPSniffer : IDisposable
    {
        bool Start(LocalIPAddresses localIpAddresses, string adapterName, IPSniffingFilter filter,
            IPSniffingPacketSize packetSize, Action<IEnumerable<Frame>> multipleWriteCallback, 
            Action<ErrorCause> reportErrorCallback, Action<IEnumerable<Frame>> multipleWriteCallbackDataChannel,
            Action<Frame> writeCallback, Action<Frame> writeCallbackDataChannel);

        bool Stop(Action<ErrorCause> reportErrorCallback);

        void UpdateFilterWithChangedLocalIpAddresses(LocalIPAddresses localIpAddresses);

        void RegisterPorts(ICollection<PortEntry> portEntries);

        void UnregisterPorts(ICollection<PortEntry> portEntries);

        void ServiceFinished(int serviceSessionIdentity, UtcTime sessionEndTime, bool useTime);

        void SwitchMode(ServiceIdentity serviceIdentity, int sessionIdentity, Action<IEnumerable<Frame>> callback);

        void RestoreMode(int sessionIdentity);

        bool IsSniffing { get; }

    }
}
