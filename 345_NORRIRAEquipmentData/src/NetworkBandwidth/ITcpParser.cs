/*
 * Parses text output into TCP transfer figures: Parse returns a bool, and properties give current
 * and total bytes in each direction plus a last-packet flag.
 */
using System;


namespace NORRIRA.Equipment.Data.NetworkBandwidth
{
    [CLSCompliant(false)]
    public interface ITcpParser
    {
        bool Parse(string input);

        [CLSCompliant(false)]
        ulong BytesReceived { get; }

        [CLSCompliant(false)]
        ulong BytesSent { get; }

        [CLSCompliant(false)]
        ulong TotalBytesReceived { get; }

        [CLSCompliant(false)]
        ulong TotalBytesSent { get; }

        bool IsLastPacket { get; }
    }
}
