namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    using System;
    using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Enums;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.VqmonWrapper.Mixed;

    /// <summary>
    /// This component is used to assisted with VQmon transport and audio results collection, the results
    /// are available to the caller upon successful execution with "GetResults" call.
    /// </summary>
    public abstract class VqmonBase : IStreamingQualityMeasurement, IDisposable
    {
        /// <summary>
        /// Lock object for getting the measurement results.
        /// </summary>
        private readonly object lockMeasurementResult;

        private readonly List<QualityMeasurementResultArgs> measurementResults;

        private TimeVal packetTimestamp;

        private readonly bool manualGetResult;

        private UtcTime previousPacketTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="VqmonBase"/> class.
        /// </summary>
        /// <param name="tracer">The tracer.</param>
        /// <param name="sessionId">The VQmon SDK handle id.</param>
        /// <param name="manualGetResult">Whether video results are stored for collection.</param>
        protected VqmonBase(ITracer tracer, int sessionId, bool manualGetResult = false)
        {
            this.lockMeasurementResult = new object();
            if (tracer == null)
            {
                throw new ArgumentNullException("tracer");
            }

            this.Tracer = tracer;
            this.Disposed = false;

            this.manualGetResult = manualGetResult;
            this.measurementResults = new List<QualityMeasurementResultArgs>();

            this.VqmonInterfaceId = sessionId;
            this.TcpStreamingInterface = (TcpStreamingInterface)StreamingInterfaceFactory.CreateInterface(
                VqmonInterfaceId,
                InterfaceMode.Aggregation,
                OnTraceReceived);
            if (this.TcpStreamingInterface == null)
            {
                this.WriteTrace(TraceEventType.Error, "Failed to create streaming interface.");
                throw new VqmonException("Failed to create streaming interface.");
            }

            this.TcpStreamingInterface.RegisterVideoMetricsCallback(this.OnStreamVideoResult);
            this.TcpStreamingInterface.RegisterAudioMetricsCallback(this.OnStreamAudioResult);
            this.TcpStreamingInterface.RegisterVoiceMetricsCallback(this.OnStreamVoiceResult);
            this.TcpStreamingInterface.RegisterTransportMetricsCallback(this.OnStreamTransportResult);
            this.TcpStreamingInterface.RegisterSampleMetricsCallback(this.OnStreamSampleResult);
        }

        /// <summary>
        /// Calls the dispose.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose of object
        /// </summary>
        /// <param name="disposing">indicating if we need to dispose of managed objects</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                try
                {
                    this.OnDispose(disposing);
                }
                finally
                {
                    this.Disposed = true;
                }
            }
        }

        /// <summary>
        /// Write a TCP/IP packet to the Vqmon SDK.
        /// </summary>
        /// <param name="packet">
        /// The TCP/IP packet.
        /// </param>
        /// <returns>
        /// Return value that indicates the result of the indication operation. 
        /// </returns>
        public virtual int IndicatePacket(StreamingPacketEventArgs packet)
        {
            int result = default(int);
            if (this.TcpStreamingInterface != null)
            {
                if (this.previousPacketTime == null)
                {
                    this.previousPacketTime = packet.UtcTime;
                }

                var ticks = packet.UtcTime.Time.Ticks - this.previousPacketTime.Time.Ticks;
                this.previousPacketTime = packet.UtcTime;

                // Sample time diff is in UtcTime ticks, Vqmon SDK requires value with resolution 1 microsecond as 1 tick = 100 nanoseconds.
                this.packetTimestamp.tv_usec += (int)(ticks / 10);

                while (this.packetTimestamp.tv_usec >= 1000000)
                {
                    this.packetTimestamp.tv_sec += 1;
                    this.packetTimestamp.tv_usec -= 1000000;
                }

                var streamPacket = new StreamingPacket { buffer = new byte[Constant.MaxPacketSize] };
                streamPacket.len = (ushort)packet.IpPacket.Packet.Length;
                streamPacket.timestamp = this.packetTimestamp;
                Array.Copy(packet.IpPacket.Packet, 0, streamPacket.buffer, 0, packet.IpPacket.Packet.Length);

                result = this.TcpStreamingInterface.IndicatePacket(streamPacket);
                if (result != 0)
                {
                    this.WriteTrace("IndicatePacket returned {0}", result);
                }
            }

            return result;
        }

        /// <summary>
        /// Configure TCP video stream playout buffer requirements.
        /// Client will only be allowed to call this function at time before starting to receive VQMON request.
        /// </summary>
        /// <param name="minDelayInSeconds">Minimum playout delay in seconds.</param>
        /// <param name="maxDelayInSeconds">Maximum playout delay in seconds.</param>
        /// <param name="bufferMode">Buffer mode.</param>
        /// <param name="maxVideoPackets">Maximum video packet in delay.</param>
        /// <param name="maxAudioPackets">
        /// Maximum audio packets in delay.
        /// </param>
        public virtual void ConfigureTcpPlayoutBuffer(
            short minDelayInSeconds,
            short maxDelayInSeconds,
            StreamPlayoutBufferMode bufferMode = StreamPlayoutBufferMode.Realtime,
            int maxVideoPackets = 0xFFFFF,
            int maxAudioPackets = 0x7FFF)
        {
        }

        /// <summary>
        /// Get the set of registered quality measurements.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The quality measurements.
        /// </returns>
        public virtual Task<IEnumerable<QualityMeasurementResultArgs>> GetResults(CancellationToken cancellationToken)
        {
            return Task<IEnumerable<QualityMeasurementResultArgs>>.Factory.StartNew(() => this.CollectResults(cancellationToken));
        }

        /// <summary>
        /// Get the set of internal quality measurements.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The quality measurements.
        /// </returns>
        public virtual Task<IEnumerable<QualityMeasurementResultArgs>> GetIntervalResults(CancellationToken cancellationToken)
        {
            return
                Task<IEnumerable<QualityMeasurementResultArgs>>.Factory.StartNew(() => this.CollectIntervalResults(cancellationToken));
        }

        // event handler
        public EventHandler<QualityMeasurementResultArgs> OnSampleResult { get; set; }

        public EventHandler<QualityMeasurementResultArgs> OnStateChanged { get; set; }

        /// <summary>
        /// Streaming Sate Change CallBack function
        /// </summary>
        public Action<HttpStreamingState, UtcTime> OnStreamingStateChange { get; set; }

        /// <summary>
        /// Returns a clone of the set of measurement results which are ready to be collected.
        /// Calling "GetResults" returns a clone of the current set of measurements. Once a set of results is obtained,
        /// the resulting set is cleared.
        /// </summary>
        protected List<QualityMeasurementResultArgs> MeasurementResults
        {
            get { return this.measurementResults; }
        }

        /// <summary>
        /// Gets the VQMOn SDK handle id.
        /// </summary>
        protected int VqmonInterfaceId { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the object is disposed.
        /// </summary>
        protected bool Disposed { get; private set; }

        protected ITracer Tracer { get; private set; }

        protected TcpStreamingInterface TcpStreamingInterface { get; private set; }

        protected virtual void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.TcpStreamingInterface != null)
                {
                    // Destroys the VQMON Streaming instance
                    StreamingInterfaceFactory.DestroyInterface(this.TcpStreamingInterface);
                    this.TcpStreamingInterface = null;
                }

                lock (this.lockMeasurementResult)
                {
                    this.MeasurementResults.Clear();
                }
            }
        }

        /// <summary>
        /// OnStreamTransportResult is called when a new streaming batch result is available.
        /// </summary>
        /// <param name="result">
        /// The stream transport result.
        /// </param>
        private void OnStreamTransportResult(StreamTransportMetrics result)
        {
            lock (this.lockMeasurementResult)
            {
                // Store the Points
                if (this.MeasurementResults != null)
                {
                    // Testing new CPS Driven TTP Test case approach where a user changes the
                    // streamer based on Transport CPS Measurements. This has to be done now because
                    // there are cases where the transport ends faster than playout.
                    this.MeasurementResults.Add(new VqmonTransportResultEventArgs());
                }
            }
        }

        /// <summary>
        /// OnStreamVideoResult is called when a new streaming batch result is available.
        /// </summary>
        /// <param name="result">
        /// The stream video result.
        /// </param>
        private void OnStreamVideoResult(StreamVideoMetrics result)
        {
            lock (this.lockMeasurementResult)
            {
                // Store the Points
                if (this.MeasurementResults != null && this.manualGetResult)
                {
                    this.MeasurementResults.Add(
                        new VqmonVideoResultEventArgs(
                            result.VideoQuality.nAvgAbsoluteMOS_V.value,
                            result.VideoQuality.nAvgRelativeMOS_V.value,
                            result.VideoQuality.nInstAbsoluteMOS_V.value,
                            result.VideoQuality.nInstRelativeMOS_V.value,
                            result.VideoQuality.nAvgMOS_AV.value,
                            result.VideoQuality.nInstMOS_AV.value,
                            result.VideoBandwidth.nAvgRcvBandwidth,
                            result.VideoInterval.nAvgEffPktLossRate.value,
                            result.VideoDescriptor.idCODECType));
                }

                var prettyPrint = new System.Text.StringBuilder();
                prettyPrint.AppendLine(string.Format("Interface Identity: {0}", this.TcpStreamingInterface.InterfaceIdentity));
                prettyPrint.AppendLine(string.Format("Sample number: {0}", result.VideoSample.nSampleNo));
                prettyPrint.AppendLine(string.Format("Video CODEC: {0}", result.VideoSample.idVideoCODEC));
                prettyPrint.AppendLine(string.Format("Audio CODEC: {0}", result.VideoSample.idAudioCODEC));
                prettyPrint.AppendLine(string.Format("Audio Bitrate: {0}", result.VideoSample.nAudioBitRate));
                prettyPrint.AppendLine(string.Format("Frame rate: {0}", result.VideoSample.nFrameRate));
                prettyPrint.AppendLine(string.Format("Frame height: {0}", result.VideoSample.nFrameHeight));
                prettyPrint.AppendLine(string.Format("Frame width: {0}", result.VideoSample.nFrameWidth));
                prettyPrint.AppendLine(string.Format("Duration(ms): {0}", result.VideoSample.nDurationMs));
                prettyPrint.AppendLine(
                    string.Format("Average absolute video quality: {0:F3}", result.VideoSample.nAvgAbsoluteMOS_V.value / 256.0));
                prettyPrint.AppendLine(
                    string.Format("Average relative video quality: {0:F3}", result.VideoSample.nAvgRelativeMOS_V.value / 256.0));
                prettyPrint.AppendLine(
                    string.Format("Minimum relative video quality: {0:F3}", result.VideoSample.nMinRelativeMOS_V.value / 256.0));
                prettyPrint.AppendLine(
                    string.Format("Maximum relative video quality: {0:F3}", result.VideoSample.nMaxRelativeMOS_V.value / 256.0));
                prettyPrint.AppendLine(string.Format("Average audio quality: {0:F3}", result.VideoSample.nAvgMOS_A.value / 256.0));
                prettyPrint.AppendLine(string.Format("Instantaneous audio quality: {0:F3}", result.VideoSample.nInstMOS_A.value / 256.0));
                prettyPrint.AppendLine(string.Format("Maximum audio quality: {0:F3}", result.VideoSample.nMaxMOS_A.value / 256.0));
                prettyPrint.AppendLine(string.Format("Minimum audio quality: {0:F3}", result.VideoSample.nMinMOS_A.value / 256.0));
                prettyPrint.AppendLine(string.Format("VQmon Audio-visual quality: {0:F3}", result.VideoQuality.nVSTQ.value >> 8));
                prettyPrint.AppendLine(string.Format("Buffer-empty count: {0}", result.VideoSample.nBufEmptyCount));
                prettyPrint.AppendLine(string.Format("Buffer-empty duration: {0}", result.VideoSample.nBufEmptyDurMs / 1000));
                prettyPrint.AppendLine(string.Format("Buffer-empty ratio: {0}", result.VideoSample.nBufEmptyRate / 1000));
                prettyPrint.AppendLine(string.Format("Buffer-fill ratio: {0}", result.VideoSample.nBufFillRate / 1000));
                prettyPrint.AppendLine(string.Format("Rebuffering duration: {0}", result.VideoSample.nRebufDurMs / 1000));
                prettyPrint.AppendLine(string.Format("TCP window size: {0}", result.VideoSample.proto.tcp.nWindowSize));
                prettyPrint.AppendLine(string.Format("TCP Instantaneous throughput: {0}", result.VideoSample.proto.tcp.nThroughput / 1000));
                prettyPrint.AppendLine(
                    string.Format("TCP Instantaneous effective throughput: {0}", result.VideoSample.proto.tcp.nEffectiveThroughput / 1000));
                prettyPrint.AppendLine(string.Format("Transport protocol type: {0}", result.VideoSample.eTransProtoType));
                prettyPrint.AppendLine(string.Format("TCP packet count: {0}", result.VideoSample.proto.tcp.nPackets));
                prettyPrint.AppendLine(string.Format("TCP data packet count: {0}", result.VideoSample.proto.tcp.nDataPackets));
                prettyPrint.AppendLine(string.Format("TCP data (raw) packet count: {0}", result.VideoSample.proto.tcp.nRawDataPackets));
                prettyPrint.AppendLine(string.Format("Average video bandwidth: {0}", result.VideoBandwidth.nAvgVideoBandwidth));
                prettyPrint.AppendLine(string.Format("Average received bandwidth: {0}", result.VideoBandwidth.nAvgRcvBandwidth));
                prettyPrint.AppendLine(string.Format("Peak video bandwidth: {0}", result.VideoBandwidth.nPeakVideoBandwidth));
                prettyPrint.AppendLine(string.Format("Peak received bandwidth: {0}", result.VideoBandwidth.nPeakRcvBandwidth));
                WriteTrace(TraceEventType.Informational, prettyPrint.ToString());
            }
        }

        /// <summary>
        /// OnStreamAudioResult is called when a new streaming batch result is available.
        /// </summary>
        /// <param name="result">
        /// The stream audio result.
        /// </param>
        private void OnStreamAudioResult(StreamAudioMetrics result)
        {
            lock (this.lockMeasurementResult)
            {
                // Store the Points
                if (this.MeasurementResults != null)
                {
                    // Testing new CPS Driven TTP Test case approach where a user changes the
                    // streamer based on Transport CPS Measurements. This has to be done now because
                    // there are cases where the transport ends faster than playout.
                    this.MeasurementResults.Add(
                        new VqmonAudioResultEventArgs(
                            result.AudioQuality.nAvgMOS_A.value,
                            result.AudioQuality.nInstMOS_A.value,
                            result.AudioBandwidth.nAvgRcvBandwidth,
                            result.AudioInterval.nPktsLost,
                            result.AudioInterval.nPktsRcvd,
                            result.AudioInterval.nAvgEffPktLossRate.value,
                            result.AudioDescriptions.idCODECType));
                }
            }
        }

        /// <summary>
        /// OnStreamVoiceResult is called when a new streaming batch result is available.
        /// </summary>
        /// <param name="result">
        /// The stream voice result.
        /// </param>
        private void OnStreamVoiceResult(StreamVoiceMetrics result)
        {
            lock (this.lockMeasurementResult)
            {
                // Store the Points
                if (this.MeasurementResults != null)
                {
                    this.MeasurementResults.Add(
                        new VqmonAudioResultEventArgs(
                            result.VoiceQuality.nMOS_Nom.value,
                            result.VoiceInterval.nAvgLossRate));
                }
            }
        }

        private void OnStreamSampleResult(SampleMetrics result)
        {
            lock (this.lockMeasurementResult)
            {
                this.WriteTrace(TraceEventType.Informational, "Sample {0} is received.", result.Sample.nSampleNo);
                if (this.OnSampleResult != null)
                {
                    this.OnSampleResult(this, new VqmonSampleResultEventArgs(result));
                }
            }
        }

        private void OnTraceReceived(TraceMessage trace)
        {
            this.WriteTrace("{0}", trace.message);
        }

        protected virtual IEnumerable<QualityMeasurementResultArgs> CollectResults(CancellationToken cancellationToken)
        {
            if (this.TcpStreamingInterface == null)
            {
                yield break;
            }

            int result = 0;
            uint totalStreams = 0;
            uint activeStreams = 0;
            result = this.TcpStreamingInterface.GetNumberOfActiveStream(ref totalStreams);
            if (result != 0)
            {
                this.WriteTrace("GetNumberOfActiveStream returned {0}", result);
            }

            if (totalStreams > 0)
            {
                int collectedStreams = 0;
                result = this.TcpStreamingInterface.GetNumberOfActiveStream(ref activeStreams);
                if (result != 0)
                {
                    this.WriteTrace("GetNumberOfActiveStream returned {0}", result);
                    activeStreams = 0;
                }

                totalStreams -= activeStreams;
                totalStreams += (uint)this.MeasurementResults.Count;

                while ((collectedStreams < totalStreams && !cancellationToken.IsCancellationRequested)
                       || activeStreams > 0
                       || this.MeasurementResults.Count > 0)
                {
                    if (collectedStreams == totalStreams && activeStreams > 0)
                    {
                        collectedStreams = 0;
                        totalStreams = activeStreams;
                        result = this.TcpStreamingInterface.GetNumberOfActiveStream(ref activeStreams);
                        if (result != 0)
                        {
                            this.WriteTrace("GetNumberOfActiveStream returned {0}", result);
                            activeStreams = 0;
                        }
                        else if (activeStreams > 0)
                        {
                            totalStreams -= activeStreams;
                        }
                    }

                    if (this.MeasurementResults.Count > 0)
                    {
                        yield return this.MeasurementResults.First();
                        this.MeasurementResults.Remove(this.MeasurementResults.First());
                        collectedStreams++;
                        this.WriteTrace("Collected {0} of {1} results.", collectedStreams, totalStreams);
                    }
                }
            }

            while (this.MeasurementResults.Count > 0)
            {
                yield return this.MeasurementResults.First();
                this.MeasurementResults.Remove(this.MeasurementResults.First());
            }
        }

        protected virtual IEnumerable<QualityMeasurementResultArgs> CollectIntervalResults(CancellationToken cancellationToken)
        {
            if (this.TcpStreamingInterface == null)
            {
                yield break;
            }

            while (!cancellationToken.IsCancellationRequested && this.MeasurementResults.Count > 0)
            {
                yield return this.MeasurementResults.First();
                this.MeasurementResults.Remove(this.MeasurementResults.First());
            }
        }

        protected void WriteTrace(string format, params object[] arguments)
        {
            this.WriteTrace(TraceEventType.Verbose, format, arguments);
        }

        protected void WriteTrace(TraceEventType severity, string format, params object[] arguments)
        {
            if (this.Tracer != null)
            {
                this.Tracer.Write(severity, format, arguments);
            }
        }
    }
}
