/*
 * Tracks an HTTP video player session seen as TCP packets: it records request and response counts,
 * first and last packet times, content type and completion, and reports state changes through
 * OnStreamingStateChange. The public Monitor only watches for the first SYN segment and raises
 * Starting once per instance. MonitorLegacy decodes payloads as ASCII, parses them with
 * TcpYoutubeParser, registers requests by client source port and matches responses by destination
 * port. It hands data packets to MonitorDownload, which sums body bytes per port and sets Complete
 * once the count reaches ContentSize. Response headers split across segments are held under the
 * sequence number expected next and joined when that segment arrives.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class StreamingPlayerMonitor : IStreamingMonitor
    {
        private bool playerRequestStarted;
        private bool playerDownloadInProgress;
        /// <summary>
        /// Keyed by client port; a value of 0 means a request was seen but no response yet, and
        /// after a response it holds the accumulated ContentLength, which also gates the completion
        /// check.
        /// </summary>
        private readonly Dictionary<ushort, long> referencePlayerPayload;
        /// <summary>
        /// Bytes of response body counted so far for the client port that got the last accepted
        /// response.
        /// </summary>
        private readonly Dictionary<ushort, long> currentPlayerPayload;
        private readonly TcpYoutubeParser parser;
        /// <summary>
        /// Raw data segments keyed by TCP sequence number, so a retransmitted segment replaces the
        /// earlier copy instead of adding a duplicate.
        /// </summary>
        private readonly SortedDictionary<uint, byte[]> payloads;
        /// <summary>
        /// Partial response text keyed by the sequence number of the segment expected to carry the
        /// rest of it.
        /// </summary>
        private readonly Dictionary<uint, string> incompletionPacket;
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
            // Once the flag is set, every later packet is ignored here, so Starting is raised at
            // most once for this instance.
            if (!playerRequestStarted)
            {
                // The control bits are cast to TcpFlags and masked, so the test holds for any
                // segment with SYN set, including SYN-ACK.
                if (((TcpFlags)tcpPacket.ControlBits & TcpFlags.Syn) == TcpFlags.Syn)
                {
                    playerRequestStarted = true;
                    if (OnStreamingStateChange != null)
                    {
                        OnStreamingStateChange(HttpStreamingState.Starting, timestamp);
                    }
                }
            }
        }

        public StreamingPlayerMonitor(ITracer tracer)
        {
            referencePlayerPayload = new Dictionary<ushort, long>();
            currentPlayerPayload = new Dictionary<ushort, long>();
            payloads = new SortedDictionary<uint, byte[]>();
            incompletionPacket = new Dictionary<uint, string>();

            this.tracer = tracer;
            playerDownloadInProgress = false;

            referencePlayerPayload.Clear();
            currentPlayerPayload.Clear();
            payloads.Clear();
            incompletionPacket.Clear();

            Complete = false;
            ContentSize = 0;
            ContentType = string.Empty;
            FirstDataPacketTime = UtcTime.MinValue;
            FirstRequestPacketTime = UtcTime.MinValue;
            FirstResponsePacketTime = UtcTime.MinValue;
            LastDataPacketTime = UtcTime.MinValue;
            NumberOfRequest = 0;
            NumberOfResponse = 0;
            // The parser shares the monitor's tracer for its own diagnostics.
            parser = new TcpYoutubeParser(tracer);
        }

        private void MonitorLegacy(TcpPacket tcpPacket, UtcTime timestamp)
        {
            var tcpPayload = Encoding.ASCII.GetString(tcpPacket.Payloads);

            HttpRequestHeader playerRequestHeaderCustom;
            HttpResponseHeader playerResponseHeaderCustom;

            if (parser.TryParsePlayerRequest(tcpPayload, out playerRequestHeaderCustom))
            {
                // Only the first request from a given source port registers the port and may set
                // FirstRequestPacketTime, but NumberOfRequest and the Starting callback below run
                // for every parsed request.
                if (!referencePlayerPayload.ContainsKey(tcpPacket.SourcePort))
                {
                    referencePlayerPayload.Add(tcpPacket.SourcePort, 0);
                    if (NumberOfRequest == 0)
                    {
                        FirstRequestPacketTime = timestamp;
                    }
                }

                NumberOfRequest++;
                if (OnStreamingStateChange != null)
                {
                    OnStreamingStateChange(HttpStreamingState.Starting, timestamp);
                }
                tracer.Write(TraceEventType.Debug, "@@@ [data] NumberOfRequest: {0}", NumberOfRequest);
            }

            // While a download is in progress every packet goes straight to byte counting, so
            // response headers are not parsed again until completion resets the flag.
            if (playerDownloadInProgress)
            {
                MonitorDownload(tcpPacket, tcpPayload, timestamp);
                return;
            }

            string packet = tcpPayload;

            if (incompletionPacket.Count > 0)
            {
                // A stored fragment is used only if this segment's sequence number is exactly the
                // one computed when the fragment was saved; the fragment is put in front of the
                // new payload and removed.
                if (incompletionPacket.ContainsKey(tcpPacket.SeqNo))
                {
                    packet = incompletionPacket[tcpPacket.SeqNo] + tcpPayload;
                    incompletionPacket.Remove(tcpPacket.SeqNo);
                }
            }

            if (parser.TryParsePlayerResponse(packet, out playerResponseHeaderCustom) &&
                referencePlayerPayload.ContainsKey(tcpPacket.DestPort))
            {
                // A nonzero value means a response for this port was already accepted, so a second
                // response header is ignored.
                if (referencePlayerPayload[tcpPacket.DestPort] != 0)
                {
                    return;
                }

                if (NumberOfResponse == 0)
                {
                    FirstResponsePacketTime = timestamp;
                    FirstDataPacketTime = FirstResponsePacketTime;
                }

                NumberOfResponse++;
                if (OnStreamingStateChange != null)
                {
                    OnStreamingStateChange(HttpStreamingState.Ongoing, timestamp);
                }

                tracer.Write(TraceEventType.Debug, "@@@ NumberOfResponse: {0}", NumberOfResponse);

                // The reference table collapses to one entry for this destination port, carrying
                // over the first entry's total and adding this response's ContentLength; for
                // example a prior total of 0 and a ContentLength of 5000 leaves 5000.
                long referencePayloadLength = referencePlayerPayload.First().Value;
                referencePlayerPayload.Clear();
                referencePlayerPayload.Add(tcpPacket.DestPort, referencePayloadLength + playerResponseHeaderCustom.ContentLength);

                ContentType = playerResponseHeaderCustom.ContentType;

                long currentPayloadLength = 0;
                if (currentPlayerPayload.Count > 0)
                {
                    var currentPayload = currentPlayerPayload.First();

                    currentPayloadLength = currentPayload.Value;
                    currentPlayerPayload.Clear();
                }

                // The running byte count is carried over from any earlier entry and moved to this
                // destination port, so only one port is counted at a time.
                currentPlayerPayload.Add(tcpPacket.DestPort, currentPayloadLength);

                // The packet holding the response header is counted first, so its body bytes after
                // the header are included.
                MonitorDownload(tcpPacket, tcpPayload, timestamp);

                playerDownloadInProgress = true;
                return;
            }

            // The parse can produce a header object even when it fails or the port is not
            // registered; a header with no length or no type is treated as split across segments.
            if (playerResponseHeaderCustom != null)
            {
                if (playerResponseHeaderCustom.ContentLength == 0 ||
                    string.IsNullOrEmpty(playerResponseHeaderCustom.ContentType))
                {
                    // The expected next sequence number comes from the "</body>" offset; when no
                    // marker is found it is 0, and the fragment is stored under 0.
                    uint nextSeqNo = GetNextSequenceNumber(ref tcpPayload, tcpPacket.SeqNo);
                    // Any older fragment under the same sequence number is replaced so Add does
                    // not throw on a duplicate key.
                    if (incompletionPacket.ContainsKey(nextSeqNo))
                    {
                        incompletionPacket.Remove(nextSeqNo);
                    }

                    incompletionPacket.Add(nextSeqNo, packet);
                    tracer.Write(TraceEventType.Debug, DebugMessage.StreamingSegmentation);
                }
            }
        }

        private void MonitorDownload(TcpPacket tcpPacket, string tcpPayload, UtcTime timestamp)
        {
            if (currentPlayerPayload.ContainsKey(tcpPacket.DestPort))
            {
                // A count of 0 marks the first packet, which still carries the header, so only the
                // text after the separator is counted; for a 100-byte payload with the separator
                // at index 60 that is 100 - 64 = 36.
                if (currentPlayerPayload[tcpPacket.DestPort] == 0)
                {
                    currentPlayerPayload[tcpPacket.DestPort] =
                        tcpPayload.Length - (tcpPayload.IndexOf(DebugMessage.DoubleEndline) + 4);
                }
                else
                {
                    // Later packets are pure body, so their whole byte length is added; ASCII
                    // decoding gives one character per byte, so this agrees with the string length
                    // used above.
                    currentPlayerPayload[tcpPacket.DestPort] = currentPlayerPayload[tcpPacket.DestPort] +
                                                             tcpPacket.Payloads.Length;
                }

                if (payloads.ContainsKey(tcpPacket.SeqNo))
                {
                    payloads.Remove(tcpPacket.SeqNo);
                }

                payloads.Add(tcpPacket.SeqNo, tcpPacket.Payloads);
            }

            if (referencePlayerPayload.ContainsKey(tcpPacket.DestPort) &&
                currentPlayerPayload.ContainsKey(tcpPacket.DestPort))
            {
                // Completion is only checked after a response has set a positive expected total
                // for this port.
                if (referencePlayerPayload[tcpPacket.DestPort] > 0)
                {
                    if (currentPlayerPayload[tcpPacket.DestPort] >= ContentSize)
                    {
                        LastDataPacketTime = timestamp;
                        playerDownloadInProgress = false;
                        // Clearing the reference table means a later response header is only
                        // accepted after a new request registers its port again.
                        referencePlayerPayload.Clear();
                        Complete = true;

                        tracer.Write(TraceEventType.Debug, "@@@ Session Complete");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the current sequence number plus the character offset of "&lt;/body&gt;", for
        /// example 1000 + 40 = 1040, and trims the caller's payload string at that offset; it
        /// returns 0 if the marker is absent or at offset 0.
        /// </summary>
        private uint GetNextSequenceNumber(ref string tcpPayload, uint currentSeqNo)
        {
            const string stopChar = "</body>";
            uint next = 0;

            int index = tcpPayload.IndexOf(stopChar);
            if (index > 0)
            {
                next = (uint)index + currentSeqNo;
                tcpPayload = tcpPayload.Remove(index);
            }

            return next;
        }
    }
}
