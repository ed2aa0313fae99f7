namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    using System;
    using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Enums;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using DataModel;
    using Business;
    using DataReduction;
    using Decoder.Framework;
    using Equipment;
    using Framework;
    using Services;
    using NORRIRA.Core.Trace;
    using VqmonWrapper.Mixed;

    /// <summary>
    /// TCP YouTube VQmon.
    /// </summary>
    public partial class TcpYoutubeVqmon : VqmonBase
    {
        private readonly Dictionary<long /* SeqNo */, NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon.TcpPacket> fragmentedHttpPackets;
        private readonly StreamingPlayerMonitor streamingPlayerMonitor;
        private readonly StreamingVideoMonitor streamingVideoMonitor;
        private readonly StreamingRequestMonitor streamingRequestMonitor;

        private HttpStreamingState currentState;

        #region Public Properties

        /// <summary>
        /// Streaming transfer.
        /// </summary>
        public Transfer Transfer
        {
            get
            {
                var duration = new Duration(UtcTime.Now.Time - streamingVideoMonitor.FirstDataPacketTime.Time);
                return new Transfer(
                    new FileSize(streamingVideoMonitor.DownloadedPayloads, Unit.Binary),
                    TimeSpan.FromMilliseconds(duration.ToDouble(Unit.Milli) ?? 0));
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Indicates the IP packet to the VQmon.
        /// </summary>
        /// <param name="packet">The IP packet.</param>
        /// <returns>System error code.</returns>
        public override int IndicatePacket(StreamingPacketEventArgs packet)
        {
            // IPv4 has been supported
            if (packet.IpPacket.Version == 4 && packet.IpPacket.OptionalIPv4Header != null && packet.IpPacket.OptionalIPv4Header.Protocol == (byte)NORRIRA.Equipment.Framework.IP.TransportPortocolType.TCP)
            {
                StreamingPacketEventArgs ipPacket = this.InspectHttpPacket(packet);
                if (ipPacket != null)
                {
                    this.PerformIntervalMeasurement(ipPacket);
                    return base.IndicatePacket(ipPacket);
                }
            }
            // IPv6 has been supported
            else if (packet.IpPacket.Version == 6 && packet.IpPacket.OptionalIPv6Header != null && packet.IpPacket.OptionalIPv6Header.NextHeader == (byte)NORRIRA.Equipment.Framework.IP.TransportPortocolType.TCP)
            {
                StreamingPacketEventArgs ipPacket = this.InspectHttpPacket(packet);
                if (ipPacket != null)
                {
                    this.PerformIntervalMeasurement(ipPacket);
                    return base.IndicatePacket(ipPacket);
                }
            }
            else
            {
                WriteTrace(TraceEventType.Information, "Streaming Qual FileDownload: Unknown IP packet protocol {0}",
                    (packet.IpPacket.OptionalIPv4Header != null) ? packet.IpPacket.OptionalIPv4Header.Protocol : 0);
            }
            return 0;
        }

        /// <summary>
        /// A task that gets the results.
        /// </summary>
        /// <param name="cancellationToken">A cancellation token to abort the task.</param>
        /// <returns>A task that gets the results.</returns>
        public override Task<IEnumerable<QualityMeasurementResultArgs>> GetResults(CancellationToken cancellationToken)
        {
            return Task<IEnumerable<QualityMeasurementResultArgs>>.Factory.StartNew(() => this.CollectResults(cancellationToken));
        }

        /// <summary>
        /// A task that gets the interval results.
        /// </summary>
        /// <param name="cancellationToken">A cancellation token to abort the task.</param>
        /// <returns>A task that gets the interval results.</returns>
        public override Task<IEnumerable<QualityMeasurementResultArgs>> GetIntervalResults(CancellationToken cancellationToken)
        {
            return Task<IEnumerable<QualityMeasurementResultArgs>>.Factory.StartNew(() => this.CollectIntervalResults(cancellationToken));
        }

        /// <summary>
        /// Configures the TCP playout buffer parameters.
        /// </summary>
        /// <param name="minDelayInSeconds">Minimum playout delay.</param>
        /// <param name="maxDelayInSeconds">Maximum playout delay.</param>
        /// <param name="bufferMode">Buffer mode (bytes or bits).</param>
        /// <param name="maxVideoPackets">Maximum video packets to buffer.</param>
        /// <param name="maxAudioPackets">Maximum audio packets to buffer.</param>
        public override void ConfigureTcpPlayoutBuffer(
            short minDelayInSeconds,
            short maxDelayInSeconds,
            StreamPlayoutBufferMode bufferMode = StreamPlayoutBufferMode.Byte,
            Int32 maxVideoPackets = 1048575,
            Int32 maxAudioPackets = 32767)
        {
            TcpStreamPlayoutBufferConfiguration buffer = new TcpStreamPlayoutBufferConfiguration
            {
                eMode = (ushort)bufferMode,
                nMaxVideoPackets = (uint)maxVideoPackets,
                nMaxAudioPackets = (uint)maxAudioPackets,
                nNominalDelaySec = minDelayInSeconds.ToFixPointQ4(),
                nMaxDelaySec = maxDelayInSeconds.ToFixPointQ4()
            };

            TcpVqmonConfiguration cfg = new TcpVqmonConfiguration
            {
                TcpBufferConfiguration = buffer
            };

            int result = this.TcpStreamingInterface.ConfigureTcpStreamConfiguration(cfg);
            if (0 != result)
            {
                throw new VqmonException("Cannot set buffering parameters");
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting resources.
        /// </summary>
        /// <param name="disposing"><c>True</c> if disposing; otherwise <c>False</c>. If <c>false</c>, the object has been called from the finalizer and only unmanaged resources can be freed.</param>
        protected override void OnDispose(Boolean disposing)
        {
            if (disposing)
            {
                base.OnDispose(disposing);
            }
        }

        /// <summary>
        /// Calculates the video streaming results.
        /// </summary>
        /// <param name="cancellationToken">A cancellation token to abort the task.</param>
        /// <returns>The collected results.</returns>
        protected override IEnumerable<QualityMeasurementResultArgs> CollectResults(CancellationToken cancellationToken)
        {
            if (!streamingRequestMonitor.Complete)
            {
                MeasurementResults.Add(new TcpYoutubeServiceCentricEventArgs(streamingRequestMonitor));
            }

            if (!streamingPlayerMonitor.Complete)
            {
                MeasurementResults.Add(new TcpYoutubeServiceCentricEventArgs(streamingPlayerMonitor));
            }

            if (!streamingVideoMonitor.Complete)
            {
                MeasurementResults.Add(new TcpYoutubeServiceCentricEventArgs(streamingVideoMonitor));
            }

            return base.CollectResults(cancellationToken);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Calculates the video streaming interval results.
        /// </summary>
        /// <param name="packet">The IP packet.</param>
        private void PerformIntervalMeasurement(StreamingPacketEventArgs packet)
        {
            DataFrame dataFrame = new DataFrame(packet.IpPacket.Payloads, packet.IpPacket.Payloads.Length);
            Cursor cursor = new DataModel.Cursor<byte>(packet.IpPacket.Payloads.Length, false);
            DecoderContext context = new DecoderContext();

            NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon.TcpPacket tcpPacket = new TcpPacket();
            tcpPacket.Decode(dataFrame, cursor, context);

            if (!streamingRequestMonitor.Complete)
            {
                this.streamingRequestMonitor.Monitor(tcpPacket, packet.UtcTime);
                if (this.streamingRequestMonitor.Complete && this.OnStateChanged != null)
                {
                    this.OnStateChanged(this, new TcpYoutubeServiceCentricEventArgs(this.streamingRequestMonitor));
                }
            }

            if (!streamingPlayerMonitor.Complete)
            {
                this.streamingPlayerMonitor.Monitor(tcpPacket, packet.UtcTime);
                if (this.streamingPlayerMonitor.Complete && this.OnStateChanged != null)
                {
                    this.OnStateChanged(this, new TcpYoutubeServiceCentricEventArgs(this.streamingPlayerMonitor));
                }
            }

            if (!streamingVideoMonitor.Failed)
            {
                if (!streamingVideoMonitor.Complete)
                {
                    streamingVideoMonitor.Monitor(tcpPacket, packet.UtcTime);

                    if (streamingVideoMonitor.Complete && OnStateChanged != null)
                    {
                        OnStateChanged(this, new TcpYoutubeServiceCentricEventArgs(streamingVideoMonitor));
                    }
                    else if (streamingVideoMonitor.Failed)
                    {
                        if (OnStateChanged != null)
                        {
                            OnStateChanged(this, new TcpYoutubeServiceCentricEventArgs(streamingVideoMonitor));
                        }
                    }
                    else if (this.streamingVideoMonitor.Duration > 0 && OnStateChanged != null)
                    {
                        OnStateChanged(this, new TcpYoutubeServiceCentricEventArgs(streamingVideoMonitor));
                    }
                }
            }
        }

        /// <summary>
        /// Inspects the IP packet for HTTP traffic. In case of fragmented HTTP packages which occur with HTPS or in case of slow/bad network
        /// conditions the HTTP packets are gathered.
        /// </summary>
        /// <param name="packet">The IP packet.</param>
        /// <returns>Returns a StreamingPacketEventArgs with gathered information or null.</returns>
        private StreamingPacketEventArgs InspectHttpPacket(StreamingPacketEventArgs packet)
        {
            StreamingPacketEventArgs resultPacket = null;

            // Decode IP packet to TCP packet
            DataFrame dataFrame = new DataFrame(packet.IpPacket.Payloads, packet.IpPacket.Payloads.Length);
            Cursor cursor = new DataModel.Cursor<byte>(packet.IpPacket.Payloads.Length, false);
            DecoderContext context = new DecoderContext();

            NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon.TcpPacket tcpPacket = new TcpPacket();
            if (!tcpPacket.Decode(dataFrame, cursor, context))
            {
                return resultPacket;
            }

            resultPacket = packet;

            // Check if HTTP packet is reassembled from several fragmented packets
            foreach (KeyValuePair<long, TcpPacket> packets in this.fragmentedHttpPackets)
            {
                if (packets.Key == tcpPacket.SeqNo && packets.Value.DestPort == tcpPacket.DestPort)
                {
                    StringBuilder trace = new StringBuilder();

                    tcpPacket.ConsolidateFragmentedHttpPacket(packets.Value);
                    packet.IpPacket.UpdatePayload(tcpPacket);

                    resultPacket = new StreamingPacketEventArgs(packet.IpPacket, packet.UtcTime);
                    fragmentedHttpPackets.Remove(packets.Key);

                    trace.AppendLine(String.Format("Reassembled fragmented HTTP packet [DstPort: {0}, SeqNo: {1}]", tcpPacket.DestPort, tcpPacket.SeqNo));
                    WriteTrace(TraceEventType.Information, trace.ToString());
                    break;
                }
            }

            // Check fragmented HTTP packages
            if (tcpPacket.IsFragmentedHttpPacket())
            {
                StringBuilder trace = new StringBuilder();

                long seqNo = tcpPacket.GetNextSequenceNumber();

                if (fragmentedHttpPackets.ContainsKey(seqNo))
                {
                    fragmentedHttpPackets.Remove(seqNo);
                }

                fragmentedHttpPackets.Add(seqNo, tcpPacket);

                resultPacket = null;

                trace.AppendLine(String.Format("Adding fragmented HTTP packet [DstPort: {0}, SeqNo: {1}]", tcpPacket.DestPort, seqNo));
                trace.AppendLine(String.Format("Payload: {0}", Encoding.ASCII.GetString(tcpPacket.Payloads)));
                WriteTrace(TraceEventType.Information, trace.ToString());
            }

            return resultPacket;
        }

        /// <summary>
        /// Change streaming state and trigger event if a new state occurrs.
        /// </summary>
        /// <param name="newState">New state.</param>
        /// <param name="timestamp">The time when the new state occurred.</param>
        private void ChangeStreamingState(HttpStreamingState newState, UtcTime timestamp)
        {
            if (this.OnStreamingStateChange != null && currentState != newState)
            {
                this.OnStreamingStateChange(newState, timestamp);
                currentState = newState;
            }
        }

        #endregion
    }
}
