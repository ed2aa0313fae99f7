using System;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// The control bits of a TCP header (RFC 793; the enumeration stood nowhere, written from StreamingPlayerMonitor, its
    /// caller, which masks a packet's control bits with it).
    /// </summary>
    [Flags]
    public enum TcpFlags
    {
        Fin = 0x01,
        Syn = 0x02,
        Rst = 0x04,
        Psh = 0x08,
        Ack = 0x10,
        Urg = 0x20,
    }
}
