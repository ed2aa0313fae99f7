/*
 * Packet capture source: Start binds it to an adapter and packet size, received bytes and errors
 * arrive through OnPacketReceived and OnError, UpdatePortFilter takes the registered ports, and
 * CreatePreBuffer and UpdateFrameHeader produce the frame header for a buffer under a filter mode.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    public interface IPacketProvider
    {
        bool Start(IAdapter adapter, IPSniffingPacketSize packetSize);

        bool Stop();

        void UpdatePortFilter(IDictionary<int, PortEntry> registeredPorts);

        IPSnifferFrameHeader CreatePreBuffer(ref byte[] buffer, IPSniffingFilter filterMode);

        void UpdateFrameHeader(byte[] buffer, IPSniffingFilter filterMode, ref IPSnifferFrameHeader frameHeader);

        Action<byte[], int> OnPacketReceived { get; set; }

        Action<ErrorCause> OnError { get; set; }

        IPSniffingPacketSize PacketSize { get; set; }

        int HeaderSize { get; }

        IAdapter Adapter { get; }
    }

}
