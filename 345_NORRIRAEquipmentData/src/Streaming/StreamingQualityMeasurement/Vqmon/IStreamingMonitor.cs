using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// Tracks one HTTP streaming transfer from TCP packets: request and response counts plus first
    /// and last packet times.
    /// </summary>
    public interface IStreamingMonitor
    {
        /// <summary>
        /// Check streaming process is aborted or ended.
        /// </summary>
        bool Complete { get; }
        /// <summary>
        /// Check content type is video or audio.
        /// </summary>
        string ContentType { get; }
        /// <summary>
        /// Get content size length.
        /// </summary>
        long ContentSize { get; }
        /// <summary>
        /// Get first request packet timespan.
        /// </summary>
        UtcTime FirstRequestPacketTime { get; }
        /// <summary>
        /// Get first reponse packet timespan.
        /// </summary>
        UtcTime FirstResponsePacketTime { get; }
        /// <summary>
        /// Get first content data packet timespan.
        /// </summary>
        UtcTime FirstDataPacketTime { get; }
        /// <summary>
        /// Get last content data packet timespan.
        /// </summary>
        UtcTime LastDataPacketTime { get; }
        /// <summary>
        /// Get number of request transaction.
        /// </summary>
        int NumberOfRequest { get; }
        /// <summary>
        /// Get number of reponse transaction.
        /// </summary>
        int NumberOfResponse { get; }


        void Monitor(TcpPacket tcpPacket, UtcTime timestamp);

        /// <summary>
        /// A settable delegate, not an event, so assigning it with = replaces any handler already
        /// set.
        /// </summary>
        Action<HttpStreamingState, UtcTime> OnStreamingStateChange { get; set; }
    }
}
