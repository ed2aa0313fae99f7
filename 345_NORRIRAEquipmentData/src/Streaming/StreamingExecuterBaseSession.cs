namespace NORRIRA.Equipment.Data.Streaming
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Timers;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Equipment.Data.IPSniffing;
    using NORRIRA.Equipment.Data.Streaming.StreamingClient;
    using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement;
    using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon;
    using NORRIRA.Equipment.Data.WinsockHook;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    using DataFrame = NORRIRA.DataModel.DataFrame;
    using Frame = NORRIRA.DataModel.Frame;
    #endregion

    #region StreamingExecuterBaseSession

    /// <summary>
    /// The streaming data base session.
    /// </summary>
    [Serializable]
    public abstract partial class StreamingExecuterBaseSession
        : BaseDataExecuterSession<StreamingSettings, StreamingSessionResult>
    {
        #region Constants

        /// <summary>
        /// The data frame header size
        /// </summary>
        private const int DataFrameHeaderSize = 20;

        /// <summary>
        /// The ethernet header size
        /// </summary>
        private const int EthernetHeaderSize = 14;

        #endregion Constants

        #region Fields

        /// <summary>
        /// The is video play ended
        /// </summary>
        private bool isVideoPlayEnded;

        /// <summary>
        /// The stop indicate packet
        /// </summary>
        private bool stopIndicatePacket;

        /// <summary>
        /// The progress duration
        /// </summary>
        private TimeSpan progressDuration;

        /// <summary>
        /// The connection checker timer
        /// </summary>
        private readonly Timer connectionCheckerTimer;

        /// <summary>
        /// The video request started
        /// </summary>
        private readonly System.Threading.ManualResetEvent videoRequestStarted;

        #endregion

        #region Eventhandler

        /// <summary>
        /// Registers the ip frame callback.
        /// </summary>
        protected void RegisterIpFrameCallback()
        {
            //register timer event
            connectionCheckerTimer.Elapsed += OnTimerElapsed;

            Mediator.TriggerSwitchMode(
                ServiceIdentity.DataCollector,
                this.SessionContext.SessionIdentity,
                frames =>
                {
                    //enable Connection Checker Timer
                    connectionCheckerTimer.Enabled = true;

                    if (!stopIndicatePacket)
                    {
                        foreach (var frame in from f in frames where f is DataFrame select f as DataFrame)
                        {
                            try
                            {
                                //generate PacketEvent
                                var packet = ValidateFrame(frame, this.SessionContext.SessionIdentity);
                                if (packet != null)
                                {
                                    if (this.StreamingQualityMeasurement.IndicatePacket(packet) != 0)
                                    {
                                        this.Trace(TraceEventType.Error, "Vqmon module does not support this mode.");
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                this.Trace(TraceEventType.Error, "Generate IpPacket fail, Exception = {0}", e.Message);
                            }
                        }
                    }
                    
                    //enable Connection Checker Timer
                    connectionCheckerTimer.Enabled = true;
                });
        }

        /// <summary>
        /// Called when [periodic report].
        /// </summary>
        /// <param name="dataSessionResultHelper">
        /// The data session result helper.
        /// </param>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            if (!stopIndicatePacket)
            {
                if (this.StatesOccurred != null && this.StatesOccurred.Contains(HttpStreamingState.PlaylistLoadRequestStarted)
                    || !this.SessionContext.Settings.StreamingUrl.OriginalString.Contains(".m3u8"))
                {
                    if (this.progressDuration.Ticks != 1)
                    {
                        this.progressDuration = this.progressDuration.Add(TimeSpan.FromSeconds(1));
                    }

                    var progress = this.progressDuration.TotalSeconds / this.SessionContext.Settings.StreamingDuration.TotalSeconds * 100;
                    var progressDisplay = string.Format(CultureInfo.CurrentCulture, "{0:00}:{1:00}:{2:00}", this.progressDuration.Hours, this.progressDuration.Minutes, this.progressDuration.Seconds);
                    this.SessionContext.ReportProgress(new ProgressReport((int)progress, progressDisplay));

                    if (this.InterruptionsHandler != null)
                    {
                        this.InterruptionsHandler.InterruptionEvaluate(UtcTime.Now);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the streaming.
        /// </summary>
        /// <param name="winSockHookParamters">
        /// The win sock hook paramters.
        /// </param>
        /// <param name="hookClient">
        /// The hook client.
        /// </param>
        protected void StartStreaming(WinsockHookParameters winSockHookParamters, IWinsockHookClient hookClient = null)
        {
            if (this.InterruptionsHandler == null)
            {
                var maximumInterruptionsCount = this.SessionContext.Settings.MaxInterruptions;
                var maximumSingleInterruptionLength = this.SessionContext.Settings.MaxSingleInterruptionLength;
                var maximumTotalInterruptionLength = this.SessionContext.Settings.MaxTotalInterruptionLength;
                var considerInterruptionAbortAsFailure = this.SessionContext.Settings.ConsiderInterruptionAbortAsFailure;

                Action<StreamingInterruptionCause> interruptionAbortAction = cause =>
                    {
                        this.Trace(TraceEventType.Error, cause.StringValue());
                        if (this.SessionContext.Settings.ConsiderInterruptionAbortAsFailure)
                        {
                            this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.StreamingInterruption, cause.StringValue()));
                        }
                    };

                this.InterruptionsHandler = new StreamingInterruptionsHandler(
                    maximumInterruptionsCount,
                    maximumSingleInterruptionLength,
                    maximumTotalInterruptionLength,
                    considerInterruptionAbortAsFailure,
                    interruptionAbortAction);
            }

            this.StreamingClient.Start(
                new FlashPlayerStartArgs(
                    new Uri(this.SessionContext.Settings.StreamingUrl.OriginalString),
                    this.SessionContext.Settings.VideoQuality == VideoQuality.HighDefinition),
                winSockHookParamters,
                hookClient);
            
            progressDuration = new TimeSpan(0);
            if (this.SessionContext.Settings.StreamingUrl.OriginalString.Contains(".m3u8"))
            {
                this.SessionContext.WaitAny(new[] { videoRequestStarted });
            }

            this.SessionContext.Wait(this.SessionContext.Settings.StreamingDuration);

            this.OnStreamingStateChange(HttpStreamingState.PlaybackCompleted, UtcTime.Now);

            connectionCheckerTimer.Enabled = false;
            //stop indicate packet
            stopIndicatePacket = true;
        }

        /// <summary>
        /// Called when [streaming error report].
        /// </summary>
        /// <param name="args">
        /// The arguments.
        /// </param>
        protected void OnStreamingErrorReport(StreamingClientErrorArgs args)
        {
            this.ReportErrorAndThrow(new ErrorCause(args.ErrorType.Create(), args.ErrorMessage));
        }

        /// <summary>
        /// Called when [streaming state change].
        /// </summary>
        /// <param name="state">
        /// The state.
        /// </param>
        /// <param name="timestamp">
        /// The timestamp.
        /// </param>
        protected void OnStreamingStateChange(HttpStreamingState state, UtcTime timestamp)
        {
            if (this.isVideoPlayEnded)
            {
                return;
            }

            if (this.StatesOccurred == null)
            {
                this.StatesOccurred = new List<HttpStreamingState>();
            }

            if (!this.StatesOccurred.Contains(state))
            {
                this.Trace(
                    "IOSBrowser.OnIosEvents: {0}, {1}",
                    state,
                    timestamp.ConvertedTime.ToString("yyyyMMdd_HHmmss.ffffff"));

                this.StatesOccurred.Add(state);
            }

            switch (state)
            {
                case HttpStreamingState.PlaylistLoadRequestStarted:
                    this.videoRequestStarted.Set();
                    break;
                case HttpStreamingState.InterruptionEnded:
                    if (this.InterruptionsHandler != null)
                    {
                        this.InterruptionsHandler.InterruptionStop(timestamp);
                    }

                    break;
                case HttpStreamingState.PlaybackCompleted:
                    this.isVideoPlayEnded = true;
                    break;
                case HttpStreamingState.InterruptionOccurred:
                    if (this.InterruptionsHandler != null)
                    {
                        this.InterruptionsHandler.InterruptionStart(timestamp);
                    }

                    break;
            }

            this.WriteCallback(new HttpStreamingStateFrame(timestamp, state, this.SessionContext.SessionIdentity));
        }

        #endregion EventHandler

        /// <summary>
        /// Gets or sets the ss client.
        /// </summary>
        /// <value>
        /// The ss client.
        /// </value>
        protected IStreamingClient StreamingClient { get; set; }

        /// <summary>
        /// Gets or sets the ss quality measurement.
        /// </summary>
        /// <value>
        /// The ss quality measurement.
        /// </value>
        protected IStreamingQualityMeasurement StreamingQualityMeasurement { get; set; }

        /// <summary>
        /// Gets or sets the result handlers.
        /// </summary>
        /// <value>
        /// The result handlers.
        /// </value>
        protected Dictionary<StreamingQualityMeasurementAlgorithm, Action<QualityMeasurementResultArgs>> ResultHandlers { get; set; }

        /// <summary>
        /// Gets or sets the audio stream count.
        /// </summary>
        /// <value>
        /// The audio stream count.
        /// </value>
        protected int AudioStreamCount { get; set; }

        /// <summary>
        /// Gets or sets the video stream count.
        /// </summary>
        /// <value>
        /// The video stream count.
        /// </value>
        protected int VideoStreamCount { get; set; }

        /// <summary>
        /// Gets or sets the video duration.
        /// </summary>
        /// <value>
        /// The video duration.
        /// </value>
        protected double VideoDuration { get; set; }

        /// <summary>
        /// Gets or sets the downloaded payloads.
        /// </summary>
        /// <value>
        /// The downloaded payloads.
        /// </value>
        protected double DownloadedPayloads { get; set; }

        /// <summary>
        /// Gets or sets the sample result.
        /// </summary>
        /// <value>
        /// The sample result.
        /// </value>
        protected VqmonSampleResultEventArgs SampleResult { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [player phase completed].
        /// </summary>
        /// <value>
        /// <c>true</c> if [player phase completed]; otherwise, <c>false</c>.
        /// </value>
        protected bool PlayerPhaseCompleted { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [video phase completed].
        /// </summary>
        /// <value>
        /// <c>true</c> if [video phase completed]; otherwise, <c>false</c>.
        /// </value>
        protected bool VideoPhaseCompleted { get; set; }

        /// <summary>
        /// Gets or sets the interruptions handler.
        /// </summary>
        /// <value>
        /// The interruptions handler.
        /// </value>
        protected StreamingInterruptionsHandler InterruptionsHandler { get; set; }

        /// <summary>
        /// Gets the states occurred.
        /// </summary>
        /// <value>
        /// The states occurred.
        /// </value>
        protected IList<HttpStreamingState> StatesOccurred { get; private set; }

        /// <summary>
        /// Validates the frame.
        /// </summary>
        /// <param name="frame">
        /// The frame.
        /// </param>
        /// <param name="sessionIdentity">
        /// The session identity.
        /// </param>
        /// <returns>
        /// The IP packet
        /// </returns>
        private StreamingPacketEventArgs ValidateFrame(DataFrame frame, int sessionIdentity)
        {
            StreamingPacketEventArgs intPacket = null;
            var und = new Cursor<byte>(frame.Length, false);

            DecoderContext context = new DecoderContext();
            var sniffingFrameHeader = new IPSnifferFrameHeader();

            sniffingFrameHeader.Decode(frame, und, context);
            var mediaTypeHeaderLength = Helper.GetMediaTypeHeaderLength(
                sniffingFrameHeader.MediaType,
                frame.Data.GetInternalData(),
                und.ArrayIndex);

            if (sniffingFrameHeader.ServiceSessionIdentity == sessionIdentity)
            {
                if (frame.Length > DataFrameHeaderSize + mediaTypeHeaderLength)
                {
                    connectionCheckerTimer.Enabled = false;

                    und.ArrayIndex += mediaTypeHeaderLength;
                    IpPacket ipPacket = new IpPacket();

                    if (ipPacket.Decode(frame, und, context))
                    {
                        intPacket = new StreamingPacketEventArgs(ipPacket, frame.UtcTime);
                    }
                }
            }

            return intPacket;
        }

        /// <summary>
        /// Called when [timer elapsed].
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="e">
        /// The <see cref="ElapsedEventArgs"/> instance containing the event data.
        /// </param>
        private void OnTimerElapsed(object source, ElapsedEventArgs e)
        {
            connectionCheckerTimer.Enabled = false;

            if (!this.VideoPhaseCompleted)
            {
                this.Trace(TraceEventType.Error, "Webpage streaming time out.");
                return;
            }
        }
    }

    #endregion
}
