using System;
using VideoCodec = NORRIRA.Decoder.Messages.OnDeviceYouTube.VideoCodec;
using AudioCodec = NORRIRA.Decoder.Messages.OnDeviceYouTube.AudioCodec;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.Equipment.OnDevice.Messages.YouTube.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Transformation.Shared;

namespace NORRIRA.Equipment.OnDevice.Executers.YouTube
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Defines an executer session that executes a YouTube command
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", Justification = "The word IDs is spelled as specified by the Microsoft documentation.")]
    [CLSCompliant(false)] ////Because of the 'YouTube' type
    public class YouTubeExecuterSession : BaseExecuterSession<StreamingSettings, StreamingSessionResult>
    {
        /// <summary>
        ///     The lookup dictionary for converting the YouTube audio codecs to their corresponding 
        ///     <see cref="AudioCodecType" /> values.
        /// </summary>
        private static readonly Dictionary<AudioCodec, AudioCodecType> AudioCodecLookup =
            new Dictionary<AudioCodec, AudioCodecType>
                {
                    { AudioCodec.AacLc, AudioCodecType.AAC }, 
                    { AudioCodec.He, AudioCodecType.HE }, 
                    { AudioCodec.Mp3, AudioCodecType.MPEG }, 
                };

        /// <summary>
        /// The lookup dictionary for converting the YouTube video codecs to their correspoding 
        /// <see cref="VideoCodecType"/> values.
        /// </summary>
        private static readonly Dictionary<VideoCodec, VideoCodecType> VideoCodecLookup =
            new Dictionary<VideoCodec, VideoCodecType>
                {
                    { VideoCodec.Vp9, VideoCodecType.VP9 },
                    { VideoCodec.H263, VideoCodecType.H263 },
                    { VideoCodec.Flv, VideoCodecType.Sorenson_H263 }, 
                    { VideoCodec.Mp4, VideoCodecType.H264 },
                    { VideoCodec.V6, VideoCodecType.H264 },
                    { VideoCodec.V7, VideoCodecType.H264 },
                    { VideoCodec.P10, VideoCodecType.H264 },
                    { VideoCodec.Mpeg4, VideoCodecType.Sorenson_H263 },
                    { VideoCodec.V12, VideoCodecType.VP8 },
                    { VideoCodec.V18, VideoCodecType.VP8 },
                };

        /// <summary>
        /// The timeout for the state report that indicates the end of the session
        /// </summary>
        private static readonly TimeSpan EndReportReceivedTimeout = TimeSpan.FromSeconds(10);

        /// <summary>
        /// 	The timeout for a command
        /// </summary>
        private readonly TimeSpan commandTimeout = TimeSpan.FromSeconds(10);

        /// <summary>
        ///     Mapping from <see cref="MessageIdentity" /> messages to their appropriate message handlers.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification = "The generic nesting is nessesary, and is used internally only.")]
        private readonly Dictionary<MessageIdentity, Action<DataModel.Message>> messageHandlers = new Dictionary<MessageIdentity, Action<DataModel.Message>>();

        /// <summary>
        /// Holds the Timer that wait for the streaming duration.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "The object is disposed in the OnDispose method")]
        private Timer streamingDurationTimeout = new Timer();

        /// <summary>
        /// The event thats is signaled when the end report is received.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "The object is disposed in the OnDispose method")]
        private System.Threading.ManualResetEventSlim endReportReceived = new System.Threading.ManualResetEventSlim(false);

        /// <summary>
        ///     True when streaming in YouTube is in progress.
        /// </summary>
        private bool streamingInProgress;

        /// <summary>
        /// The session time.
        /// </summary>
        private TimeSpan sessionTime;

        /// <summary>
        /// The total bytes.
        /// </summary>
        private double totalBytes;

        /// <summary>
        /// the video codec that was used.
        /// </summary>
        private VideoCodecType videoCodec;

        /// <summary>
        /// The audio codec that was used.
        /// </summary>
        private AudioCodecType audioCodec;

        /// <summary>
        /// The clip length.
        /// </summary>
        private TimeSpan clipLength;

        /// <summary>
        /// The total calculated VSQI
        /// </summary>
        private double totalVsqi;

        #region ------------------------------------ Initialization and Termination ------------------------------------

        /// <summary>
        ///     Initializes a new instance of the <see cref="YouTubeExecuterSession" /> class.
        /// </summary>
        /// <param name="sessionContext">
        ///     The session context.
        /// </param>
        /// <param name="channel">
        ///     The communication channel
        /// </param>
        /// <param name="contextId">
        ///     The context Id.
        /// </param>
        internal YouTubeExecuterSession(ISessionContext<StreamingSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            InitializeMessageHandlers();
        }

        #endregion

        #region ------------------------------------ Methods ------------------------------------

        #region --- protected methods ---

        /// <summary>
        ///     Executes the YouTube streaming session with the settings.
        /// </summary>
        /// <returns>
        ///     The stream results.
        /// </returns>
        internal override StreamingSessionResult Start()
        {
            this.SessionContext.ThrowIfCancelledOrFailed();

            this.SessionContext.ReportProgress(new ProgressReport(Resources.StreamingStarting));

            try
            {
                this.Channel.EquipmentMonitor.Subscribe(ChannelCategory.Streaming, this.messageHandlers.Keys.ToList(), this.OnLogMessage);

                this.StartStreaming();

                this.SetupStreamingDurationTimeout();

                this.SessionContext.ReportProgress(new ProgressReport(Resources.Streaming));

                this.SessionContext.Wait();
            }
            finally
            {
                this.CancelStreamingDurationTimeout();

                if (this.streamingInProgress)
                {
                    try
                    {
                        this.StopStreaming();
                    }
                    catch (ServiceExecutionException ex)
                    {
                        Tracer.Write("YouTubeDownloadExecuterSession.Start: Ignoring stop failure: {0}", ex);
                    }
                    catch (Exception ex)
                    {
                        Tracer.Write("YouTubeDownloadExecuterSession.Start: Ignoring stop failure: {0}", ex);
                    }
                }

                this.Channel.EquipmentMonitor.Unsubscribe(ChannelCategory.Streaming, this.OnLogMessage);
            }

            return new StreamingSessionResult(new Transfer(new FileSize(this.totalBytes, Unit.Byte), this.sessionTime), this.totalVsqi, 0.0, 0.0, this.clipLength, 0.0, this.videoCodec, this.audioCodec);
        }

        /// <summary>
        ///     Called when this object is being disposed.
        /// </summary>
        /// <param name="disposing">
        ///     Indicates if any local objects should be disposed.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            if (disposing)
            {
                if (this.streamingDurationTimeout != null)
                {
                    this.CancelStreamingDurationTimeout();
                    this.streamingDurationTimeout.Dispose();
                    this.streamingDurationTimeout = null;
                }

                if (this.endReportReceived != null)
                {
                    this.endReportReceived.Dispose();
                    this.endReportReceived = null;
                }
            }
        }

        #endregion

        #region --- private methods ---

        /// <summary>
        ///     Initializes the message handlers.
        /// </summary>
        private void InitializeMessageHandlers()
        {
            this.messageHandlers[MessageIdentity.OnDeviceYouTubeStartReport] = m => this.ValidateMessage<OnDeviceYouTubeStartReport>(m, this.OnStartReport);
            this.messageHandlers[MessageIdentity.OnDeviceYouTubePlayerStateReport] = m => this.ValidateMessage<OnDeviceYouTubePlayerStateReport>(m, this.OnPlayerState);
            this.messageHandlers[MessageIdentity.OnDeviceYouTubeDataReport] = m => this.ValidateMessage<OnDeviceYouTubeDataReport>(m, this.OnDataReport);
            this.messageHandlers[MessageIdentity.OnDeviceYouTubeEndReport] = m => this.ValidateMessage<OnDeviceYouTubeEndReport>(m, this.OnEndReport);
        }

        /// <summary>
        ///     Hands a report to its handler when it is of the handler's type and decodes. It stood nowhere: written
        ///     from its callers (the message handlers above).
        /// </summary>
        private void ValidateMessage<T>(DataModel.Message message, Action<T> handler) where T : DecodedMessage
        {
            var report = message as T;
            if (report != null && report.TryDecodeMessage())
            {
                handler(report);
            }
        }

        /// <summary>
        /// Handles the start report messages.
        /// </summary>
        /// <param name="message">
        /// The message received.
        /// </param>
        private void OnStartReport(OnDeviceYouTubeStartReport message)
        {
            this.audioCodec = ConvertAudioCodec(message.AudioCodec);
            this.videoCodec = ConvertVideoCodec(message.VideoCodec);
            this.clipLength = TimeSpan.FromMilliseconds(message.VideoLength);
        }

        /// <summary>
        /// Handles the player state report messages.
        /// </summary>
        /// <param name="message">
        /// The message received.
        /// </param>
        private void OnPlayerState(OnDeviceYouTubePlayerStateReport message)
        {
            return;
        }

        /// <summary>
        /// Handles the data report messages.
        /// </summary>
        /// <param name="message">
        /// The message received.
        /// </param>
        private void OnDataReport(OnDeviceYouTubeDataReport message)
        {
            this.sessionTime = TimeSpan.FromMilliseconds(message.SessionTime);
            this.totalBytes = message.BytesReceived;
        }

        /// <summary>
        /// Handles the end report messages.
        /// </summary>
        /// <param name="message">
        /// The message received.
        /// </param>
        private void OnEndReport(OnDeviceYouTubeEndReport message)
        {
            Tracer.Write("YouTubeExecuterSession.OnEndReport: StreamingSession={0}", this.SessionContext.SessionIdentity);
            this.totalVsqi = message.TotalVsqiMos ?? 0;

            switch (message.EndCause)
            {
                case EndCause.Success:
                case EndCause.SuccessWhileCapping:
                {
                    break;
                }

                default:
                {
                    try
                    {
                        this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DownloadError, message.EndCause.ToString()));
                    }
                    catch (Exception ex)
                    {
                        Tracer.Write("YouTubeExecuterSession.OnEndReport: Failed on error cause, Error={0}", ex);
                    }

                    break;
                }
            }

            this.endReportReceived.Set();
            this.OnStreamingComplete();
        }

        /// <summary>
        ///     Signals that streaming is complete.
        /// </summary>
        private void OnStreamingComplete()
        {
            Tracer.Write("YouTubeExecuterSession.OnStreamingComplete: StreamingSession={0}", this.SessionContext.SessionIdentity);

            if (!this.endReportReceived.Wait(YouTubeExecuterSession.EndReportReceivedTimeout))
            {
                Tracer.Write("YouTubeExecuterSession.OnStreamingComplete: Timeout waiting for end report, streamingSession={0}", this.SessionContext.SessionIdentity);
            }

            this.streamingInProgress = false;
            this.SessionContext.Done();
        }

        /// <summary>
        ///     Executes the start streaming command.
        /// </summary>
        private void StartStreaming()
        {
            Tracer.Write("YouTubeExecuterSession.StartStreaming: StreamingSession={0}", this.SessionContext.SessionIdentity);

            var response = this.SendCommandReceiveResponse(new YouTubeStartRequest(this.ContextId, this.SessionContext.Settings.SelectedUrl), this.commandTimeout) as DecodedMessage;

            if (response == null)
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Streaming)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.UnresolvedError, Resources.SendCommandFailedGettingResponse));
            }
            else if (response.IsMessage(MessageIdentity.OnDeviceYouTubeStartResponseFailure))
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Streaming)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DownloadError, ((OnDeviceYouTubeStartResponseFailure)response).Result.ToString(), response.IdentityValue));
            }

            Tracer.Write("YouTubeExecuterSession.StartStreaming: Starting, StreamingSession={0}", this.SessionContext.SessionIdentity);
            this.streamingInProgress = true;
        }

        /// <summary>
        ///     Executes the stop streaming command.
        /// </summary>
        private void StopStreaming()
        {
            Tracer.Write("YouTubeExecuterSession.StopStreaming: StreamingSession={0}", this.SessionContext.SessionIdentity);
            this.SessionContext.ReportProgress(new ProgressReport(Resources.StreamingStopping));

            var response = this.SendCommandReceiveResponse(new YouTubeStopRequest(this.ContextId), this.commandTimeout) as DecodedMessage;

            if (response == null)
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Streaming)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.UnresolvedError, Resources.SendCommandFailedGettingResponse));
            }
            else if (response.IsMessage(MessageIdentity.OnDeviceYouTubeStopResponseFailure))
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Streaming)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DownloadError, String.Empty, response.IdentityValue));
            }

            Tracer.Write("YouTubeExecuterSession.StopStreaming: Stopped, StreamingSession={0}", this.SessionContext.SessionIdentity);
            this.OnStreamingComplete();
        }

        /// <summary>
        ///     Receives "Log" messages.
        /// </summary>
        /// <param name="message">
        ///     The received message.
        /// </param>
        private void OnLogMessage(DataModel.Message message)
        {
            Action<DataModel.Message> handler;

            if (!this.messageHandlers.TryGetValue(message.Identity, out handler))
            {
                return;
            }

            handler(message);
        }

        /// <summary>
        /// Converts a <see cref="AudioCodec"/> to a <see cref="AudioCodecType"/>
        /// </summary>
        /// <param name="audioCodec">
        /// the audio codec to convert.
        /// </param>
        /// <returns>
        /// the converted value or the default value.
        /// </returns>
        private static AudioCodecType ConvertAudioCodec(AudioCodec audioCodec)
        {
            AudioCodecType value;

            if (!AudioCodecLookup.TryGetValue(audioCodec, out value))
            {
                return default(AudioCodecType);
            }

            return value;
        }

        /// <summary>
        /// Converts a <see cref="VideoCodec"/> to a <see cref="VideoCodecType"/>
        /// </summary>
        /// <param name="videoCodec">
        /// the video codec to convert.
        /// </param>
        /// <returns>
        /// the converted value or the default value.
        /// </returns>
        private static VideoCodecType ConvertVideoCodec(VideoCodec videoCodec)
        {
            VideoCodecType value;

            if (!VideoCodecLookup.TryGetValue(videoCodec, out value))
            {
                return default(VideoCodecType);
            }

            return value;
        }

        /// <summary>
        /// Configures and starts the streaming duration timeout
        /// </summary>
        private void SetupStreamingDurationTimeout()
        {
            if (this.SessionContext.Settings.StreamingDuration != TimeSpan.Zero)
            {
                this.streamingDurationTimeout.Interval = this.SessionContext.Settings.StreamingDuration.TotalMilliseconds;
                this.streamingDurationTimeout.Elapsed += this.OnStreamingDurationTimeoutElapsed;
                this.streamingDurationTimeout.Start();
            }
        }

        /// <summary>
        /// Stop and and removes the event handler to timeout timer 
        /// </summary>
        private void CancelStreamingDurationTimeout()
        {
            this.streamingDurationTimeout.Stop();
            this.streamingDurationTimeout.Elapsed -= this.OnStreamingDurationTimeoutElapsed;
        }

        /// <summary>
        /// 	Called when the streaming duration timeout elapsed.
        /// </summary>
        /// <param name="sender">
        /// 	The sender.
        /// </param>
        /// <param name="e">
        /// 	The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.
        /// </param>
        private void OnStreamingDurationTimeoutElapsed(object sender, ElapsedEventArgs e)
        {
            this.CancelStreamingDurationTimeout();
            this.StopStreaming();
        }

        #endregion

        #endregion
    }
}
