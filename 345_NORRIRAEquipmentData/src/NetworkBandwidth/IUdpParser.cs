/*
 * Parses text output into UDP transfer figures: Parse returns a bool, and properties give current
 * and total byte counts, jitter and packet loss, with totals split by upload and download, plus
 * last-packet and server-report flags.
 */
using System;

namespace NORRIRA.Equipment.Data.NetworkBandwidth
{
    [CLSCompliant(false)]
    public interface IUdpParser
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

        double CurrentJitter { get; }

        double TotalJitterUpload { get; }

        double TotalJitterDownload { get; }


        double CurrentPacketLoss { get; }

        double TotalPacketLossDownload { get; }

        double TotalPacketLossUpload { get; }
        bool IsLastPacket { get; }

        bool ServerReportReceived { get; }
    }
}
