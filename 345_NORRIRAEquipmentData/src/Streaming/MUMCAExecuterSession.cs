/*
 * Runs one streaming measurement through a wrapper made by the injected factory. Start hands
 * Execute a delegate that closes any earlier wrapper session, applies the settings and then opens
 * a new session on a background worker. The calling thread meanwhile blocks in WaitForEvents until
 * the wrapper reports finished, error or terminated, or the session is cancelled. While
 * isStreaming is set, OnPeriodicReport samples bytes, packet loss and scores into StreamingFrame
 * callbacks. After the loop, final statistics are written as a StreamingEndFrame or the error is
 * reported. The optional video monitor manager supplies the video window, the audio on/off state
 * and paint notifications.
 */
namespace NORRIRA.Equipment.Data.Streaming
{
    using System;
    using Mumca;
    using System.ComponentModel;
    using System.IO;

    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Components;
    using NORRIRA.Equipment.Data.Streaming.StreamingClient;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// This class is used for connecting against and doing a streaming-test
    /// </summary>
    [Serializable]
    public class MUMCAExecuterSession : BaseDataExecuterSession<StreamingSettings, StreamingSessionResult>
    {
        #region private members

        /// <summary>
        /// Created once in the constructor, so each session instance owns one wrapper.
        /// NonSerialized keeps it out of serialized state, so a deserialized instance has no
        /// wrapper.
        /// </summary>
        [NonSerialized]
        private IMumcaWrapper mumcaClient;

        /// <summary>
        /// Optional. When null, no video window, paint hook or audio switching is done anywhere in
        /// the session.
        /// </summary>
        [NonSerialized]
        private IVideoMonitorManager videoMonitorManager;

        /// <summary>
        /// True only from just before the worker starts until WaitForEvents returns.
        /// OnPeriodicReport returns early otherwise, so no wrapper sampling happens outside that
        /// span.
        /// </summary>
        private bool isStreaming;

        /// <summary>
        /// Counts the periodic reports made while streaming. Settings does not reset it, so the
        /// every-20th cadence carries over between runs of the same instance.
        /// </summary>
        private int mtqiCounter;

        /// <summary>
        /// Set by OnPaint and cleared in WaitForEvents once RepaintVideo has been called in the
        /// playing or rebuffering state.
        /// </summary>
        private bool repaintNeeded;

        #endregion

        #region constructor

        /// <summary>
        /// Throws ArgumentNullException only for a null factory. The video monitor manager may be
        /// null.
        /// </summary>
        public MUMCAExecuterSession(
            SessionContext<StreamingSettings> sessionContext,
            BaseDataExecuter<StreamingSettings, StreamingSessionResult> executer,
            IStreamingClientFactory mumcaClient,
            IVideoMonitorManager videoMonitorManager = null)
            : base(sessionContext, executer)
        {
            if (mumcaClient == null)
            {
                throw new ArgumentNullException("mumcaClient");
            }

            this.mumcaClient = mumcaClient.CreateMumcaWrapper();
            this.videoMonitorManager = videoMonitorManager;
        }

        #endregion

        #region properties

        /// <summary>
        /// Settings zeroes these result values at the start of each run, apart from AudioCodec.
        /// They are read from the wrapper only when the run ends with no Open error and
        /// SessionSuccess is still true.
        /// </summary>
        public double TotalVsqi { get; private set; }

        public double TotalMtqi { get; private set; }

        public double PacketLoss { get; private set; }

        public TimeSpan ClipLength { get; private set; }

        public double FrameRate { get; private set; }

        public VideoCodecType VideoCodec { get; private set; }

        public AudioCodecType AudioCodec { get; private set; }

        /// <summary>
        /// Set true by Start and cleared only when WaitForEvents sees RS_ERROR. Start checks it
        /// together with the Open error code.
        /// </summary>
        public bool SessionSuccess { get; private set; }

        #endregion

        #region override, abstract methods

        #region public methods

        /// <summary>
        /// Inherited Execute method from BaseDataExecuterSession class
        /// </summary>
        /// <returns></returns>
        public override StreamingSessionResult Start()
        {
            this.SessionSuccess = true;
            // The background Open call writes this through ref, and it is read after the event
            // loop. A failed open therefore ends in the failure branch, reported under this
            // value's enum name.
            RefErrorId error = RefErrorId.RS_NO_ERROR;

            // The delegate gets local addresses, the destination address and a helper whose
            // Payload and Transfertime go into the returned Transfer.
            var dataSessionResult = Execute(
                new NetworkAddress(this.SessionContext.Settings.InternalSourceFile.Host),
                (localIPAddresses, destinationIPAddress, helper) =>
                {
                    // Closes any earlier wrapper session before a new one is opened. A
                    // COMException here is only traced, so the run goes on.
                    try
                    {
                        this.mumcaClient.Close();
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        Tracer.Write(TraceCategory.BusinessFacade, TraceEventType.Verbose, "MUMCA failed to close session, message: {0}", exception.Message);
                    }

                    IntPtr videoWindow = IntPtr.Zero;

                    // Open runs on a worker so that this thread can poll events at the same time.
                    // A COMException from Open is traced and not rethrown, which leaves error as
                    // Open last set it.
                    BackgroundWorker backgroundworker = new BackgroundWorker();
                    backgroundworker.DoWork += (sender, e) =>
                    {
                        try
                        {
                            this.mumcaClient.Open(
                                localIPAddresses.GetBindingAddress(destinationIPAddress).SafeToString(), 
                                destinationIPAddress.ToString(), 
                                this.SessionContext.Settings.InternalSourceFile.AbsolutePath, 
                                ref error);
                        }
                        catch (System.Runtime.InteropServices.COMException exception)
                        {
                            Tracer.Write(TraceCategory.BusinessFacade, TraceEventType.Verbose, "MUMCA failed to open session, error: {0}, message: {1}", error, exception.Message);
                        }
                    };

                    // -- enable audio -----------------------------
                    if (this.videoMonitorManager != null)
                    {
                        // The window is looked up by the mediator's data channel label. Only a
                        // nonzero handle hooks OnPaint and goes to the wrapper, and the finally
                        // block checks the same handle before unhooking.
                        videoWindow = this.videoMonitorManager.GetVideoWindow(this.Mediator.DataChannelLabel);
                        if (videoWindow != IntPtr.Zero)
                        {
                            this.videoMonitorManager.Paint += this.OnPaint;
                            this.mumcaClient.EnableVideoWindow(videoWindow);
                        }

                        // Audio is set once here and then set again on every event poll, so a
                        // change in the monitor takes effect during playback.
                        if (this.videoMonitorManager.IsAudioEnabled(this.Mediator.DataChannelLabel))
                        {
                            this.mumcaClient.EnableAudio();
                        }
                        else
                        {
                            this.mumcaClient.DisableAudio();
                        }
                    }

                    var settings = this.SessionContext.Settings;
                    // Runs before RunWorkerAsync, so Open sees the configured ports, buffering,
                    // play mode and target file, and the result values start from zero.
                    this.Settings(
                        settings.UseProxy,
                        settings.StreamingProxy,
                        settings.InternalSourceFile,
                        settings.Rtp,
                        settings.PreBufferLength,
                        settings.ReBufferLength,
                        settings.StreamingDuration,
                        settings.MeasurementMode,
                        settings.InternalTargetFile);

                    // assume executing
                    this.isStreaming = true;

                    // execute 
                    backgroundworker.RunWorkerAsync();

                    // Blocks the delegate's thread until a terminal state or cancellation.
                    // isStreaming stays true for this whole span.
                    this.WaitForEvents(this.SessionContext);

                    this.isStreaming = false;

                    try
                    {
                        // A cancelled or failed context leaves here before any results are
                        // collected. The finally block still terminates the wrapper session and
                        // unhooks painting.
                        this.SessionContext.ThrowIfCancelledOrFailed();

                        if (error == RefErrorId.RS_NO_ERROR && this.SessionSuccess)
                        {
                            uint timeMediaPlayingMilliSeconds = 0;
                            uint periodMediaLengthMilliseconds = 0;
                            uint totalVideoFramesEnded = this.mumcaClient.GetVideoFramesDecoded();
                            this.mumcaClient.GetStateStatistics(RefStateId.RS_PLAYING, ref timeMediaPlayingMilliSeconds, ref periodMediaLengthMilliseconds);
                            this.PacketLoss = this.mumcaClient.GetPacketloss();
                            this.ClipLength = TimeSpan.FromMilliseconds(this.mumcaClient.TotalLength);
                            // Worked example: 750 decoded frames over 30000 ms of playing gives
                            // 750 / 30.0 = 25 fps. With zero playing time, FrameRate keeps the 0
                            // that Settings set.
                            if (timeMediaPlayingMilliSeconds > 0)
                            {
                                this.FrameRate = totalVideoFramesEnded / (timeMediaPlayingMilliSeconds / 1000.0);
                            }

                            this.SetVideoEncoding(this.mumcaClient.GetVideoEncoding());
                            this.SetAudioCodec(this.mumcaClient.GetAudioEncoding);
                            this.TotalVsqi = this.mumcaClient.GetTotalVsqiScore();
                            this.TotalMtqi = this.mumcaClient.GetTotalMtqiScore();

                            this.WriteCallback(new StreamingEndFrame(
                                this.TotalVsqi, this.TotalMtqi, this.PacketLoss, this.ClipLength, this.FrameRate, this.VideoCodec, this.AudioCodec));
                        }
                        else
                        {
                            // When only SessionSuccess is false, error can still be RS_NO_ERROR.
                            // In that case the no-error name and code are what this report
                            // carries.
                            this.ReportErrorAndThrow(new ErrorCause(StreamingErrorType.StreamingFailure.Create(), Enum.GetName(typeof(RefErrorId), error), (int)error));
                        }
                    }
                    finally
                    {
                        // notify to stop data
                        this.mumcaClient.TerminateSession();       

                        // Unhooks only in the case where OnPaint was hooked, which is a manager
                        // being present and a nonzero window.
                        if (this.videoMonitorManager != null && videoWindow != IntPtr.Zero)
                        {
                            this.videoMonitorManager.Paint -= this.OnPaint;
                        }
                    }

                    // Built from the current properties. On the success path these hold the values
                    // just read from the wrapper.
                    return new StreamingSessionResult(new Transfer(helper.Payload, helper.Transfertime), this.TotalVsqi, this.TotalMtqi, this.PacketLoss, this.ClipLength, this.FrameRate, this.VideoCodec, this.AudioCodec);
                });

            return dataSessionResult;
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Returns before touching the wrapper when not streaming. Each other call stores bytes
        /// received in the helper and writes one StreamingFrame.
        /// </summary>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            if (!this.isStreaming)
            {
                return;
            }

            dataSessionResultHelper.PayloadDataCounter = this.mumcaClient.GetBytesReceived();
            double packetLoss = this.mumcaClient.GetInstantPacketloss();
            double vsqi = this.mumcaClient.GetRealtimeVsqiScore();
            this.mtqiCounter++;

            var received = new FileSize((double)dataSessionResultHelper.PayloadDataCounter, Unit.Byte);
            // Worked example: calls 20, 40 and 60 carry GetMtqiScore, while calls 1 to 19 and 21
            // to 39 send 0 for that score.
            if (this.mtqiCounter % 20 == 0)
            {
                this.WriteCallback(new StreamingFrame(received, vsqi, this.mumcaClient.GetMtqiScore(), packetLoss));
            }
            else
            {
                this.WriteCallback(new StreamingFrame(received, vsqi, 0d, packetLoss));
            }
        }

        /// <summary>
        /// Error reports for this session are written as StreamingErrorFrame.
        /// </summary>
        protected override void OnReportError(ErrorCause error)
        {
            this.ReportError<StreamingErrorFrame>(error);
        }

        #endregion

        #endregion

        #region private methods

        /// <summary>
        /// Each state change produces both a progress text and a StreamingStateFrame.
        /// </summary>
        private void ReportState(StreamingStateType state)
        {
            this.SessionContext.ReportProgress(new ProgressReport(state.GetString()));
            this.WriteCallback(new StreamingStateFrame(state));
        }

        /// <summary>
        /// Polls the wrapper with a 500 ms wait per call. The error returned by each poll stays
        /// local and is never used, so only state drives the loop.
        /// </summary>
        private void WaitForEvents(SessionContext<StreamingSettings> sessionContext)
        {
            bool waiting = true;
            RefStateId state = RefStateId.RS_IDLE;
            RefErrorId error = RefErrorId.RS_NO_ERROR;
            RefStateId previousState = RefStateId.RS_IDLE;

            while (waiting)
            {
                this.mumcaClient.WaitForEvent(ref state, ref error, 500);
                // Cancellation overrides whatever state the wrapper returned. The loop then ends
                // through the RS_TERMINATED case and reports that state.
                if (sessionContext.IsCancelledOrFailed)
                {
                    state = RefStateId.RS_TERMINATED;
                }

                // Audio is applied on every poll, including polls whose state is a repeat.
                if (this.videoMonitorManager != null)
                {
                    if (this.videoMonitorManager.IsAudioEnabled(this.Mediator.DataChannelLabel))
                    {
                        this.mumcaClient.EnableAudio();
                    }
                    else
                    {
                        this.mumcaClient.DisableAudio();
                    }
                }

                // Worked example: polls returning PLAYING, PLAYING, FINISHED report PLAYING once
                // and then FINISHED. Because repeats skip the switch, a repaint flagged while
                // already playing waits for the next change into playing or rebuffering.
                if (state == previousState)
                {
                    continue;
                }

                switch (state)
                {
                    case RefStateId.RS_SETUP:
                        this.Trace(TraceEventType.Verbose, "Streaming state: setup");
                        break;
                    case RefStateId.RS_STARTING:
                        this.Trace(TraceEventType.Verbose, "Streaming state: starting");
                        break;
                    case RefStateId.RS_CONNECTING:
                        this.Trace(TraceEventType.Verbose, "Streaming state: connecting");
                        break;
                    case RefStateId.RS_FINISHED:
                        this.Trace(TraceEventType.Verbose, "Streaming state: finished");
                        waiting = false;
                        break;
                    case RefStateId.RS_ERROR:
                        this.Trace(TraceEventType.Verbose, "Streaming state: error");
                        this.SessionSuccess = false;
                        waiting = false;
                        break;
                    case RefStateId.RS_CONNECTED:
                        this.Trace(TraceEventType.Verbose, "Streaming state: connected");
                        break;
                    case RefStateId.RS_PLAYING:
                        this.Trace(TraceEventType.Verbose, "Streaming state: playing");
                        if (this.repaintNeeded)
                        {
                            this.mumcaClient.RepaintVideo();
                            this.repaintNeeded = false;
                        }

                        break;
                    case RefStateId.RS_IDLE:
                        this.Trace(TraceEventType.Verbose, "Streaming state: idle");
                        break;
                    case RefStateId.RS_PREBUFFERING:
                        this.Trace(TraceEventType.Verbose, "Streaming state: prebuffering");
                        break;
                    case RefStateId.RS_REBUFFERING:
                        this.Trace(TraceEventType.Verbose, "Streaming state: rebuffering");
                        if (this.repaintNeeded)
                        {
                            this.mumcaClient.RepaintVideo();
                            this.repaintNeeded = false;
                        }

                        break;
                    case RefStateId.RS_TERMINATED:
                        this.Trace(TraceEventType.Verbose, "Streaming state: terminated");
                        waiting = false;
                        break;
                }

                // The cast maps by numeric value. A terminal state is also reported here before
                // the loop exits.
                this.ReportState((StreamingStateType)state);
                previousState = state;
            }
        }

        /// <summary>
        /// Only raises a flag. RepaintVideo itself is called from the event loop in WaitForEvents.
        /// </summary>
        private void OnPaint(object sender, EventArgs args)
        {
            this.repaintNeeded = true;
        }

        /// <summary>
        /// Proxy values are written only when useProxy is true, so otherwise the wrapper's proxy
        /// setting is left as it was. The RTSP port comes from the source Uri, and the RTP base
        /// port is set only when one is given. Buffer lengths are truncated to whole milliseconds.
        /// Only the Duration and FullClip modes set PlayMode and MeasurementMode, and only Duration
        /// sets PlaybackTime.
        /// </summary>
        private void Settings(
            bool useProxy,
            NetworkAddress streamingProxy,
            Uri sourceFile,
            IPPort rtpPort,
            TimeSpan preBufferLength,
            TimeSpan reBufferLength,
            TimeSpan streamingDuration,
            StreamingMeasurementMode streamingType,
            FileInfo targetFile)
        {
            this.TotalVsqi = 0d;
            this.TotalMtqi = 0d;
            this.PacketLoss = 0d;
            this.ClipLength = TimeSpan.Zero;
            this.FrameRate = 0d;
            this.VideoCodec = VideoCodecType.Unknown;

            if (useProxy)
            {
                this.mumcaClient.UseProxy = useProxy;
                this.mumcaClient.ProxyAddress = streamingProxy.Address;
            }

            this.mumcaClient.RemoteRtspPort = sourceFile.Port;
            if (rtpPort != null)
            {
                this.mumcaClient.BaseRtpPort = rtpPort.Port;
            }

            this.mumcaClient.PrebufferingLength = (int)preBufferLength.TotalMilliseconds;
            this.mumcaClient.RebufferingLength = (int)reBufferLength.TotalMilliseconds;

            if (streamingType == StreamingMeasurementMode.Duration)
            {
                this.mumcaClient.PlayMode = RefPlayModeId.RS_PLAYMODE_STREAMING;
                this.mumcaClient.MeasurementMode = RefMeasurementModeId.RS_MEASUREMENTMODE_DURATION;
                this.mumcaClient.PlaybackTime = (int)streamingDuration.TotalMilliseconds;
            }

            if (streamingType == StreamingMeasurementMode.FullClip)
            {
                this.mumcaClient.PlayMode = RefPlayModeId.RS_PLAYMODE_STREAMING;
                this.mumcaClient.MeasurementMode = RefMeasurementModeId.RS_MEASUREMENTMODE_FULLCLIP;
            }

            if (targetFile != null)
            {
                // A trailing backslash is appended. Worked example: C:\out\clip.avi gives
                // directory C:\out\ and name clip.avi. With no target file, both are set to empty
                // strings.
                this.mumcaClient.AviDirectory = targetFile.DirectoryName + "\\";
                this.mumcaClient.AviFilename = targetFile.Name;
            }
            else
            {
                this.mumcaClient.AviDirectory = string.Empty;
                this.mumcaClient.AviFilename = string.Empty;
            }
        }

        /// <summary>
        /// Four encodings map to audio codecs, and any other value, video encodings included, gives
        /// Unknown.
        /// </summary>
        private void SetAudioCodec(RefMediaEncodingId refMediaEncodingId)
        {
            switch (refMediaEncodingId)
            {
                case RefMediaEncodingId.RS_ENCODING_AACPLUS:
                    this.AudioCodec = AudioCodecType.AacPlus;
                    return;
                case RefMediaEncodingId.RS_ENCODING_AMRNB:
                    this.AudioCodec = AudioCodecType.AmrNb;
                    return;
                case RefMediaEncodingId.RS_ENCODING_AMRWB:
                    this.AudioCodec = AudioCodecType.AmrWb;
                    return;
                case RefMediaEncodingId.RS_ENCODING_AAC:
                    this.AudioCodec = AudioCodecType.Aac;
                    return;
            }

            this.AudioCodec = AudioCodecType.Unknown;
        }

        /// <summary>
        /// MPEG-4, H.263 and H.264 map directly, and every other encoding gives Unknown.
        /// </summary>
        private void SetVideoEncoding(RefMediaEncodingId refMediaEncodingId)
        {
            switch (refMediaEncodingId)
            {
                case RefMediaEncodingId.RS_ENCODING_MPEG4:
                    this.VideoCodec = VideoCodecType.Mpeg4;
                    return;
                case RefMediaEncodingId.RS_ENCODING_H263:
                    this.VideoCodec = VideoCodecType.H263;
                    return;
                case RefMediaEncodingId.RS_ENCODING_H264:
                    this.VideoCodec = VideoCodecType.H264;
                    return;
                default:
                    this.VideoCodec = VideoCodecType.Unknown;
                    return;
            }
        }

        #endregion
    }
}
