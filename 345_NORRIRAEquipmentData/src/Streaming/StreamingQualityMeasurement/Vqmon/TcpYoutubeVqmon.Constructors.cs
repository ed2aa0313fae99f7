namespace NORRIRA.Equipment.Framework.IP
{
    /// <summary>
    /// The transport protocol numbers of the IP header (written from TcpYoutubeVqmon, its caller; the IANA numbers).
    /// </summary>
    public enum TransportPortocolType : byte
    {
        TCP = 6,
        UDP = 17
    }
}

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Core.Trace;

    // The constructors of the TCP YouTube measurement and its video monitor (written from StreamingQualityMeasurementFactory,
    // the caller; the files held none).
    public partial class TcpYoutubeVqmon
    {
        /// <summary>
        /// Measures a TCP stream: the request, player and video monitors follow its packets and each state they see is
        /// handed on as the stream's state. The results are collected by the measurement (CollectResults), so they are
        /// stored for collection.
        /// </summary>
        public TcpYoutubeVqmon(ITracer tracer, int sessionId, int waitRequestCount)
            : base(tracer, sessionId, true)
        {
            fragmentedHttpPackets = new Dictionary<long, TcpPacket>();
            streamingRequestMonitor = new StreamingRequestMonitor(tracer);
            streamingPlayerMonitor = new StreamingPlayerMonitor(tracer);
            streamingVideoMonitor = new StreamingVideoMonitor(tracer, waitRequestCount);
            streamingRequestMonitor.OnStreamingStateChange = ChangeStreamingState;
            streamingPlayerMonitor.OnStreamingStateChange = ChangeStreamingState;
            streamingVideoMonitor.OnStreamingStateChange = ChangeStreamingState;
        }
    }

    public partial class StreamingVideoMonitor
    {
        /// <summary>Follows the video's download; it reports playing after <paramref name="waitRequestCount"/> requests and responses.</summary>
        public StreamingVideoMonitor(ITracer tracer, int waitRequestCount)
        {
            referenceVideoPayload = new Dictionary<UInt16, long>();
            currentVideoPayload = new Dictionary<UInt16, long>();
            payloads = new Dictionary<uint, TcpPacket>();
            incompletionPacket = new Dictionary<uint, string>();
            flvMetaDataByteLength = new Dictionary<uint, Double>();
            videoResponseContentLength = new Dictionary<uint, Double>();
            parser = new TcpYoutubeParser(tracer);
            this.tracer = tracer;
            this.waitRequestCount = waitRequestCount;
        }
    }
}
