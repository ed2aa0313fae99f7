using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class StreamingRequestMonitor : IStreamingMonitor
    {
        private readonly Dictionary<ushort, long> referenceStreamingPayload;
        private readonly Dictionary<ushort, long> currentStreamingPayload;
        private readonly TcpYoutubeParser parser;
        private readonly ITracer tracer;

        /// <summary>
        /// @@ indicate whether the streaming is complete or not.
        /// </summary>
        public bool Complete { get; private set; }

        /// <summary>
        /// @@ get the streaming content type.
        /// </summary>
        public string ContentType { get; private set; }

        /// <summary>
        /// @@ get the streaming content size.
        /// </summary>
        public long ContentSize { get; private set; }

        /// <summary>
        /// @@ get the streaming first request packet time
        /// </summary>
        public UtcTime FirstRequestPacketTime { get; private set; }

        /// <summary>
        /// @@ get the streaming first response packet time.
        /// </summary>
        public UtcTime FirstResponsePacketTime { get; private set; }

        /// <summary>
        /// @@ get the streaming first data packet time.
        /// </summary>
        public UtcTime FirstDataPacketTime { get; private set; }

        /// <summary>
        /// @@ get the streaming last data packet time.
        /// </summary>
        public UtcTime LastDataPacketTime { get; private set; }

        /// <summary>
        /// @@ get the streaming number of request.
        /// </summary>
        public int NumberOfRequest { get; private set; }

        /// <summary>
        /// @@ get the streaming number of response.
        /// </summary>
        public int NumberOfResponse { get; private set; }

        /// <summary>
        /// @@ gets or set the action to invoke when the streaming state changes.
        /// </summary>
        public System.Action<HttpStreamingState, UtcTime> OnStreamingStateChange { get; set; }

        /// <summary>
        /// @@ monitors the TCP packet.
        /// </summary>
        /// <param name="tcpPacket">the TCP packet to monitor.</param>
        /// <param name="timestamp">the packet timestamp.</param>
        public void Monitor(TcpPacket tcpPacket, UtcTime timestamp)
        {
            HttpRequestHeader streamingRequestHeaderCustom;
            HttpResponseHeader streamingResponseHeaderCustom;


            var tcpPayload = Encoding.ASCII.GetString(tcpPacket.Payloads);

            if (parser.TryParseStreamingRequest(tcpPayload, out streamingRequestHeaderCustom))
            {
                if (!referenceStreamingPayload.ContainsKey(tcpPacket.SourcePort))
                {
                    if (NumberOfRequest == 0)
                    {
                        FirstRequestPacketTime = timestamp;
                    }

                    NumberOfRequest++;
                    tracer.Write(TraceEventType.Debug, "@@@ [request] NumberOfRequest: {0}", NumberOfRequest);
                    referenceStreamingPayload.Add(tcpPacket.SourcePort, 0);
                }
            }

            if (parser.TryParseStreamingResponse(tcpPayload, out streamingResponseHeaderCustom))
            {
                if (referenceStreamingPayload.ContainsKey(tcpPacket.DestPort))
                {
                    if (NumberOfResponse == 0)
                    {
                        FirstResponsePacketTime = timestamp;
                    }

                    NumberOfResponse++;
                    tracer.Write(TraceEventType.Debug, "@@@ NumberOfResponse: {0}", NumberOfResponse);
                    ContentSize = streamingResponseHeaderCustom.ContentLength;
                    ContentType = streamingResponseHeaderCustom.ContentType;

                    Complete = true;
                }
            }
        }

        public StreamingRequestMonitor(ITracer tracer)
        {
            referenceStreamingPayload = new Dictionary<ushort, long>();
            currentStreamingPayload = new Dictionary<ushort, long>();

            this.tracer = tracer;
            Complete = false;
            referenceStreamingPayload.Clear();
            currentStreamingPayload.Clear();
            parser = new TcpYoutubeParser(tracer);
        }
    }
}
