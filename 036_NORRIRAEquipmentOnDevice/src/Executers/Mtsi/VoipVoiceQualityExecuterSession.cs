/*
 * Runs one VoIP voice-quality measurement. The device is told to play each play file in a
 * repeating cycle, and local timers record the received audio into sentence files, each sent for a
 * MOS calculation. Start drives this: it opens the stream handler and conversation file, starts
 * the duration, progress and record timers, and sends one play request per file. It then blocks in
 * ProcessLogs, feeding recorded PCM to the stream handler. Timer handlers share recordingIndex,
 * recordSampleRate and the drift list with ProcessLogs and ResultCallback. Play and record
 * schedules both count from call-active time, in slots two play lengths long.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Timers;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests;
    using NORRIRA.Equipment.OnDevice.State;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.Equipment.QualityMeasurement.Common;
    using NORRIRA.Equipment.QualityMeasurement.Utils;
    using NORRIRA.Equipment.QualityMeasurement.WorkOrders;
    using NORRIRA.MosCalculator.Common;
    using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq;
    using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    using NORRIRA.ServiceModel.Settings;

    /// <summary>
    /// <see cref="VoipVoiceQualityExecuterSession"/> class mainly takes care about sending, receiving, and, updating the VoIP
    /// related states during a VoIP voice quality session.
    /// </summary>
    internal class VoipVoiceQualityExecuterSession : BaseExecuterSession<VoiceQualitySettings, VoiceQualitySessionResult>
    {
        /// <summary>
        /// Index of playing and recording
        /// </summary>
        private int recordingIndex;

        /// <summary>
        /// Duration timer
        /// </summary>
        private System.Timers.Timer durationTimer;

        /// <summary>
        ///  Progress information timer
        /// </summary>
        private System.Timers.Timer progressTimer;

        /// <summary>
        /// Progress counter
        /// </summary>
        private int progressCounter;

        /// <summary>
        /// Record timer to start recording
        /// </summary>
        private System.Timers.Timer beginRecordTimer;

        /// <summary>
        /// Record timer to end recording
        /// </summary>
        private System.Timers.Timer endRecordTimer;

        /// <summary>
        /// WaitBeforeFirstPlayInMs
        /// </summary>
        private uint extraWaitBeforeFirstPlayInMs;

        /// <summary>
        /// preguard
        /// </summary>
        private uint preguardInMs;

        /// <summary>
        /// postguard
        /// </summary>
        private uint postguardInMs;

        /// <summary>
        /// useConversationFile
        /// </summary>
        private bool useConversationFile;

        /// <summary>
        /// keepErroneousAudioFiles
        /// </summary>
        private bool keepErroneousAudioFiles;

        /// <summary>
        /// playFileLengthInMs
        /// </summary>
        private uint playFileLengthInMs;

        /// <summary>
        /// playfilelist
        /// </summary>
        private List<string> playfileList;

        /// <summary>
        /// Recordings folder
        /// </summary>
        private static readonly string recFolder = @"AudioRecordings\";

        /// <summary>
        /// PESQ descriptions
        /// </summary>
        private static readonly string pesq = "PESQ_WB";

        /// <summary>
        /// POLQA NB descriptions
        /// </summary>
        private static readonly string polqaNb = "POLQA_NB";

        /// <summary>
        /// POLQA SWB descriptions
        /// </summary>
        private static readonly string polqaSwb = "POLQA_SWB";

        /// <summary>
        /// UNKNOWN descriptions
        /// </summary>
        private static readonly string unknown = "UNKNOWN";

        /// <summary>
        /// adjustRecordingDelayList to trace recording drift
        /// </summary>
        private List<int> adjustRecordingDelayList;

        /// <summary>
        /// Class for the handling of audio stream data
        /// </summary>
        private AudioStreamHandler audioStreamHandler;

        /// <summary>
        /// Recording sample rate
        /// </summary>
        private SampleRate recordSampleRate;

        /// <summary>
        /// Mos progress report
        /// </summary>
        private static readonly string mosProgressOutoutDefault = string.Format(CultureInfo.InvariantCulture, @"{0}: {{0}} ", Resources.MOS);

        /// <summary>
        /// Mos score updating
        /// </summary>
        private string mosProgressOutout = mosProgressOutoutDefault;

        /// <summary>
        /// Algorithm backing field
        /// </summary>
        private MosAlgorithmType algorithm;

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipVoiceQualityExecuterSession" /> class.
        /// </summary>
        /// <param name="sessionContext">Session context object</param>
        /// <param name="channel">OnDevice channel</param>
        /// <param name="contextId">Context identity</param>
        internal VoipVoiceQualityExecuterSession(SessionContext<VoiceQualitySettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            // Holds the delay values taken from good MOS results. AdjustRecordingTimers averages
            // them once five or more have built up, and UpdateRecordingDriftList clears them when
            // a delay falls back within half the preguard.
            this.adjustRecordingDelayList = new List<int>();
            Tracer.Write(Resources.UESessionCreation, SessionContext.SessionIdentity, ContextId);

            // The MTSI service state for this context gives the play sample rate here. Later calls
            // read from it whether the session was originated and when the call became active.
            MtsiState mtsiState = Channel.ServiceStates.Get<MtsiState>((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, ContextId);

            // A missing state is reported through ReportErrorAndThrow before any timer is built,
            // because the play rate below is read from it.
            if (mtsiState == null)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.ServiceStateMissing));
            }

            // One timer spans the whole measurement. Its handler stops the duration and progress
            // timers and marks the session done. The record timers are stopped later, in the
            // finally block of Start.
            durationTimer = new System.Timers.Timer(SessionContext.Settings.Duration.TotalMilliseconds);
            durationTimer.Elapsed += OnDurationTimer;

            // Fires every second, and each tick adds one to progressCounter. The progress report
            // therefore counts ticks, not measured time.
            progressTimer = new System.Timers.Timer(1000);
            progressTimer.Elapsed += OnProgressTimer;

            // The record timers get no interval here. StartAudioRecordTimers sets their first
            // one-shot intervals once the elapsed call time is known.
            beginRecordTimer = new System.Timers.Timer();
            beginRecordTimer.Elapsed += OnBeginRecordTimer;

            endRecordTimer = new System.Timers.Timer();
            endRecordTimer.Elapsed += OnEndRecordTimer;

            // The algorithm comes from the executer label. It selects both the play file set and,
            // in SendWorkOrder, the kind of work order built for each sentence.
            Algorithm = sessionContext.Settings.ExecuterLabel.Algorithm();

            SampleRate playFileSampleRate = mtsiState.GetAudioPlaySampleRateOrDefault(Algorithm);
            // The longest play file length sets the slot size. Every play and record schedule in
            // this class steps by twice this value.
            playFileLengthInMs = (uint)Audio.Instance.MaxPlayFileLength(Algorithm, playFileSampleRate);
            playfileList = new List<string>(Audio.Instance.PlayFiles(Algorithm, playFileSampleRate));

            // An empty play list is an error only when uplink measurement is enabled. If the list
            // is empty and no error is raised, the RecordingIndex setter keeps storing 0.
            if (SessionContext.Settings.MeasurementType.IsUlEnabled() && playfileList.Count <= 0)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.NoPlayFilesFound));
            }

            // The guard times and the file-keeping options come from the on-device services
            // configuration section, not from the session settings.
            OnDeviceServicesConfigurationSection configurationSection = OnDeviceServicesConfigurationSection.CreateConfigurationSection();
            if (configurationSection == null)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.NoConfigFileFound));
                return;
            }

            // All these values are unsigned milliseconds. StartAudioRecordTimers and
            // CreateDigitalAudioPlayRequestStartTime cast them to int or mix them with int when
            // building intervals.
            this.extraWaitBeforeFirstPlayInMs = configurationSection.ExtraWaitBeforeFirstPlayInMs;
            this.preguardInMs = configurationSection.PreguardInMs;
            this.postguardInMs = configurationSection.PostguardInMs;
            this.useConversationFile = configurationSection.UseConversationFile;
            this.keepErroneousAudioFiles = configurationSection.KeepErroneousAudioFiles;
        }

        /// <summary>
        /// Gets SpeechSentenceMajorRevision
        /// </summary>
        internal static byte SpeechSentenceMajorRevision
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets SpeechSentenceMinorRevision
        /// </summary>
        internal static byte SpeechSentenceMinorRevision
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets or sets the Algorithm object
        /// </summary>
        private MosAlgorithmType Algorithm
        {
            get { return this.algorithm; }
            set { this.algorithm = value; }
        }

        /// <summary>
        /// Gets or sets the index for recording & playing. 
        /// When recorded all recording, it renew the index agian
        /// </summary>
        private int RecordingIndex
        {
            get
            {
                return this.recordingIndex;
            }

            set
            {
                // Wraps to 0 instead of going past the play list, so incrementing past the last
                // file restarts the cycle. For example, with three play files, setting 3 stores 0;
                // with an empty list every value stores 0.
                if (value >= this.playfileList.Count)
                {
                    this.recordingIndex = 0;
                    return;
                }

                this.recordingIndex = value;
            }
        }

        /// <summary>
        /// Start the VoIP voice quality executer session
        /// </summary>
        /// <returns>VoiceQuality session result object</returns>
        internal override VoiceQualitySessionResult Start()
        {
            // The provider identity sent with every work order comes from a
            // BaseOnDeviceChannelDescriptor. Any other descriptor type is reported as an unknown
            // error, and the session does not run.
            BaseOnDeviceChannelDescriptor channelDescriptor = Channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            if (channelDescriptor != null)
            {
                // On abort, Cleanup takes the send-only stop path, so no device replies are
                // awaited there.
                SessionContext.RegisterAbortHandler(() =>
                {
                    this.Cleanup(true);
                });

                // The record rate is unknown until the first recording message arrives in
                // ProcessLogs. Until then SendWorkOrder builds no PESQ order, because PESQ needs a
                // wideband or super-wideband rate.
                this.recordSampleRate = SampleRate.SampleRateNone;

                try
                {
                    // Started and Stopped status work orders bracket the session. The Stopped one
                    // is sent from the finally block, so it also goes out when an exception leaves
                    // Start.
                    QualityMeasurementLink.Instance.SendWorkOrder(new SessionStatusWorkOrder(channelDescriptor.ProviderInstanceIdentity, ProducerIdentity.OnDevice, SessionStatus.Started));

                    // Reset before StartAudioRecordTimers, which may advance the index past slots
                    // that have already gone by.
                    this.RecordingIndex = 0;

                    // Order matters here. The stream handler must exist before the conversation
                    // file opens, and both must exist before a record timer can open a sentence
                    // file.
                    this.CreateAudioStreamHandler();
                    this.OpenConversationFile();

                    // The timers start before the play requests go out. Play and record delays are
                    // both computed from call-active time, not from this point, so the time taken
                    // to send the requests does not shift the schedule.
                    this.durationTimer.Start();
                    this.progressTimer.Start();
                    this.StartAudioRecordTimers();

                    this.SendStartPlayingCommands();

                    // Blocks here, handling session events and recorded audio, until the wait
                    // ends.
                    this.ProcessLogs();

                    // On a normal finish, Cleanup waits for each stop reply, then keeps or deletes
                    // the conversation file and drops any sentence file still open.
                    this.Cleanup(false);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Stopping all four timers here ends record and progress scheduling whether
                    // Start finished normally or through an exception.
                    this.durationTimer.Stop();
                    this.progressTimer.Stop();
                    this.beginRecordTimer.Stop();
                    this.endRecordTimer.Stop();

                    QualityMeasurementLink.Instance.SendWorkOrder(new SessionStatusWorkOrder(channelDescriptor.ProviderInstanceIdentity, ProducerIdentity.OnDevice, SessionStatus.Stopped));
                }
            }
            else
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, string.Empty));
            }

            // no execution result for this service
            return new VoiceQualitySessionResult();
        }

        /// <summary>
        /// Dispose function
        /// </summary>
        /// <param name="disposing">Whether or not user call the disposing</param>
        protected override void OnDispose(bool disposing)
        {
            // The timers and stream handler are released only when disposing is true. Each is
            // stopped, disposed and set to null, so a second call skips it.
            if (disposing)
            {
                Tracer.Write(Resources.UEAbortSessionThroughCallback, new object[] { SessionContext.SessionIdentity, ContextId });

                if (durationTimer != null)
                {
                    durationTimer.Stop();
                    durationTimer.Dispose();
                    durationTimer = null;
                }

                if (progressTimer != null)
                {
                    progressTimer.Stop();
                    progressTimer.Dispose();
                    progressTimer = null;
                }

                if (beginRecordTimer != null)
                {
                    beginRecordTimer.Stop();
                    beginRecordTimer.Dispose();
                    beginRecordTimer = null;
                }

                if (endRecordTimer != null)
                {
                    endRecordTimer.Stop();
                    endRecordTimer.Dispose();
                    endRecordTimer = null;
                }

                // The stream handler is disposed after all four timers have been stopped and
                // disposed.
                if (audioStreamHandler != null)
                {
                    audioStreamHandler.Dispose();
                    audioStreamHandler = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Ends playback and settles the recorded files. abortHandler selects the send-only stop
        /// requests used from the abort callback; otherwise the stop path checks each device reply.
        /// </summary>
        private void Cleanup(bool abortHandler)
        {
            if (abortHandler)
            {
                this.SendStopPlayingCommands();
            }
            else
            {
                this.SendStopPlayingCommandsWithReceive();
            }

            // The conversation file holds the audio of the whole session. It is moved to the
            // recording path with no extra name part when conversation files are enabled, and
            // deleted otherwise.
            string fileName = this.CloseConversationFile();
            if (this.useConversationFile)
            {
                this.MoveAndExtendFileName(fileName, string.Empty);
            }
            else
            {
                this.RemoveFile(fileName);
            }

            // A sentence file still open at this point never reaches SendWorkOrder, so it is
            // deleted without a score. A name is removed only when it is non-empty.
            string sentenceFileName = this.CloseSentenceFile();
            if (sentenceFileName.Length > 0)
            {
                this.RemoveFile(sentenceFileName);
            }
        }

        /// <summary>
        /// Create the audio stream handler for capturing the recording samples
        /// </summary>
        private void CreateAudioStreamHandler()
        {
            try
            {
                Tracer.Write(Resources.UECreateRecFolder);
                // The recordings folder is the AudioRecordings subfolder of the directory that
                // holds the executing assembly. The channel label is passed to the handler along
                // with the folder.
                string recordingFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + recFolder;
                this.audioStreamHandler = new AudioStreamHandler(recordingFolder, this.Channel.Label.ToString());
            }
            catch (Exception exception)
            {
                // Any failure while creating the handler is reported as a CoreLibraryError
                // carrying the exception message. The other file helpers below follow the same
                // pattern.
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreLibraryError, exception.Message));
            }
        }

        #region Recording and file handling

        /// <summary>
        /// Open a conversation audio file
        /// </summary>
        private void OpenConversationFile()
        {
            try
            {
                Tracer.Write(Resources.UEOpenConversationFile);
                this.audioStreamHandler.OpenConversationFile();
            }
            catch (Exception exception)
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreLibraryError, exception.Message));
            }
        }

        /// <summary>
        /// Close the audio file
        /// </summary>
        /// <returns>Name of the closed audio file</returns>
        private string CloseConversationFile()
        {
            string fileName = string.Empty;
            try
            {
                Tracer.Write(Resources.UECloseConversationFile);
                fileName = this.audioStreamHandler.CloseConversationFile(0);
            }
            catch (Exception exception)
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreLibraryError, exception.Message));
            }

            return fileName;
        }

        /// <summary>
        /// Open a sentence audio file
        /// </summary>
        private void OpenSentenceFile()
        {
            try
            {
                Tracer.Write(Resources.UEOpenSentenceFile);
                // The sentence file is opened with the current RecordingIndex. OnEndRecordTimer
                // later sends it with the reference file for that same index, before advancing the
                // index.
                this.audioStreamHandler.OpenSentenceFile(this.RecordingIndex);
            }
            catch (Exception exception)
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreLibraryError, exception.Message));
            }
        }

        /// <summary>
        /// Close the audio file
        /// </summary>
        /// <returns>File for workorder</returns>
        private string CloseSentenceFile()
        {
            string fileName = string.Empty;
            try
            {
                // Called both when a record window ends and during Cleanup. The returned name is
                // the degraded file for the work order, or the file Cleanup deletes.
                fileName = this.audioStreamHandler.CloseSentenceFile(0);
                Tracer.Write(Resources.UECloseSentenceFile, fileName);
            }
            catch (Exception exception)
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreLibraryError, exception.Message));
            }

            return fileName;
        }

        /// <summary>
        /// Move and extend file name
        /// </summary>
        /// <param name="oldFileName">Old file name</param>
        /// <param name="extension">Extension</param>
        private void MoveAndExtendFileName(string oldFileName, string extension)
        {
            try
            {
                Tracer.Write(Resources.UEMoveExtendFileName, oldFileName, extension);
                // Moves the file to the configured audio recording path and adds the extension to
                // its name. The extension may be a MOS suffix, an error state or UNKNOWN.
                AudioStreamHandler.MoveAndExtendFileName(oldFileName, FileLocator.Instance.AudioRecordingPath, extension);
            }
            catch (Exception exception)
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreLibraryError, exception.Message));
            }
        }

        /// <summary>
        /// Remove file name
        /// </summary>
        /// <param name="fileName">File name</param>
        private void RemoveFile(string fileName)
        {
            try
            {
                Tracer.Write(Resources.UERemoveFile, fileName);
                AudioStreamHandler.RemoveFile(fileName);
            }
            catch (Exception exception)
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreLibraryError, exception.Message));
            }
        }

        /// <summary>
        /// Start the recording timers
        /// </summary>
        private void StartAudioRecordTimers()
        {
            int beginInterval;
            int endInterval;

            MtsiState mtsiState = Channel.ServiceStates.Get<MtsiState>((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, ContextId);
            if (mtsiState == null)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.ServiceStateMissing));
            }

            // The two sides are offset by one play length. The originator records from extra wait
            // and plays at extra + preguard + play length; the terminator plays at extra +
            // preguard and records from extra + play length. Each side's record window therefore
            // covers the other side's play.
            if (mtsiState.SessionOriginated)
            {
                beginInterval = (int)this.extraWaitBeforeFirstPlayInMs;
                // Each window is preguard + play length + postguard long. For example, with extra
                // 1000, preguard 500, length 8000 and postguard 500, the window runs from 1000 to
                // 10000 ms after call start.
                endInterval = beginInterval + (int)this.preguardInMs + (int)playFileLengthInMs + (int)postguardInMs;
            }
            else
            {
                // The preguard terms cancel, so this equals extra wait + play length. For example,
                // 1000 + 500 + 8000 - 500 = 9000 ms. The uint sum is formed before the
                // subtraction, so it does not go below zero.
                beginInterval = (int)(this.extraWaitBeforeFirstPlayInMs + this.preguardInMs + this.playFileLengthInMs - preguardInMs);
                endInterval = beginInterval + (int)preguardInMs + (int)playFileLengthInMs + (int)postguardInMs;
            }

            // Both intervals were measured from call start. Subtracting the elapsed call time
            // turns them into delays counted from now.
            int timeSoFar = this.GetTimeSinceCallActive();
            beginInterval = beginInterval - timeSoFar;
            endInterval = endInterval - timeSoFar;

            // If the begin point has already passed, whole cycles of two play lengths are added
            // and the index advances to match. For example, begin 9000 with the call active for
            // 20000 ms and length 8000 gives -11000, which becomes 5000 while the index moves up
            // by one.
            while (beginInterval <= 0)
            {
                Tracer.Write(Resources.UERecInNextCircle);

                beginInterval += (int)playFileLengthInMs * 2;
                endInterval += (int)playFileLengthInMs * 2;
                this.RecordingIndex++;
            }

            // Both timers start as one-shot. Their handlers switch them to repeat every two play
            // lengths after the first fire, and OnEndRecordTimer uses AutoReset to tell that first
            // end event from later ones.
            beginRecordTimer.AutoReset = false;
            endRecordTimer.AutoReset = false;

            beginRecordTimer.Interval = beginInterval;
            endRecordTimer.Interval = endInterval;
            Tracer.Write(Resources.UERecTimers, beginInterval, endInterval, RecordingIndex);
            beginRecordTimer.Start();
            endRecordTimer.Start();
        }

        /// <summary>
        /// Get elapsed time since the VoIP call was started
        /// </summary>
        /// <returns>Time in ms</returns>
        private int GetTimeSinceCallActive()
        {
            MtsiState mtsiState = Channel.ServiceStates.Get<MtsiState>((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, ContextId);
            if (mtsiState == null)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.ServiceStateMissing));
            }

            // Wall-clock time elapsed since VoipCallActiveTime, truncated to whole milliseconds
            // below. Every play and record delay is offset by this value.
            TimeSpan callTime = DateTime.Now - mtsiState.VoipCallActiveTime;

            if (!mtsiState.VoipCallActive)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.VoipCallNotActive));
            }

            int timeSinceCallActive = (int)callTime.TotalMilliseconds;
            Tracer.Write(Resources.UETimeSince, timeSinceCallActive);

            return timeSinceCallActive;
        }
        #endregion

        #region Timer handling

        /// <summary>
        /// Ends the measurement when the configured duration has passed. This handler runs on a
        /// timer thread, separate from the ProcessLogs wait in Start.
        /// </summary>
        private void OnDurationTimer(object sender, EventArgs args)
        {
            this.durationTimer.Stop();
            this.progressTimer.Stop();
            this.SessionContext.Done();
        }

        private void OnProgressTimer(object sender, EventArgs args)
        {
            // Counts timer ticks, so the shown seconds follow the one-second interval rather than
            // measured time.
            this.progressCounter++;
            this.ReportStandardProgress();
        }

        private void ReportStandardProgress()
        {
            // mosProgressOutout holds the latest score or silence text set by ResultCallback. The
            // formatted count and the configured duration in seconds are appended to it.
            string reportedMessage = mosProgressOutout + string.Format(
                CultureInfo.InvariantCulture, 
                Resources.StringFormatDuration, 
                this.progressCounter, 
                this.SessionContext.Settings.Duration.TotalSeconds);

            // Percent of the configured duration, capped at 100. For example, 12 ticks of a 60 s
            // session give (12 / 60) * 100 = 20, while 65 ticks give 108, which is reported as
            // 100.
            int progressPlot = (int)((this.progressCounter / this.SessionContext.Settings.Duration.TotalSeconds) * 100);
            this.SessionContext.ReportProgress(new ProgressReport(progressPlot <= 100 ? progressPlot : 100, reportedMessage));
        }

        /// <summary>
        /// Opens a record window. The first fire comes from the one-shot interval set in
        /// StartAudioRecordTimers.
        /// </summary>
        private void OnBeginRecordTimer(object sender, EventArgs args)
        {
            Tracer.Write(Resources.UERecStart);

            // AutoReset is false on the first fire and on a fire after AdjustRecordingTimers.
            // Either way, the regular period of two play lengths is restored here.
            if (beginRecordTimer.AutoReset == false)
            {
                beginRecordTimer.Interval = this.playFileLengthInMs + this.playFileLengthInMs;
                beginRecordTimer.AutoReset = true;
                beginRecordTimer.Start();
            }

            // The timer is rearmed before the file opens, so the next window stays scheduled even
            // when opening fails.
            this.OpenSentenceFile();
        }

        private void OnEndRecordTimer(object sender, EventArgs args)
        {
            Tracer.Write(Resources.UERecStop);

            // AutoReset true marks a regular repeating end event, where drift correction may
            // apply. False marks the first end event or one after a drift adjustment; that case
            // rearms the regular period.
            if (this.endRecordTimer.AutoReset)
            {
                this.AdjustRecordingTimers();
            }
            else
            {
                this.endRecordTimer.Interval = this.playFileLengthInMs + this.playFileLengthInMs; // Second play event
                this.endRecordTimer.AutoReset = true;
                this.endRecordTimer.Start();
            }

            try
            {
                // The finished sentence is sent as the degraded file for the current index's
                // reference. Only then does the index move to the next slot, wrapping through the
                // RecordingIndex setter.
                this.SendWorkOrder(this.CloseSentenceFile());
                this.RecordingIndex++;
            }
            catch (Exception exception)
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, exception.Message));
            }
        }

        private void SendWorkOrder(string degradedFile)
        {
            IWorkOrder workOrder = null;
            BaseOnDeviceChannelDescriptor channelDescriptor = this.Channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            // PESQ needs a wideband or super-wideband record rate, and in both cases it uses the
            // wideband reference. POLQA uses the reference for SampleRateNone. Any other algorithm
            // or rate leaves workOrder null.
            switch (this.Algorithm)
            {
                case MosAlgorithmType.Pesq:
                    switch (this.recordSampleRate)
                    {
                        case SampleRate.SampleRateWideband:
                        case SampleRate.SampleRateSuperWideband:
                            // The preguard and ResultCallback go with the order. The callback
                            // receives the score when the calculation completes, possibly after
                            // this session has moved on to later slots.
                            workOrder = new PesqWorkOrder(
                                channelDescriptor.ProviderInstanceIdentity,
                                MediaSource.WirelessMediaSource,
                                Audio.Instance.GetMosReference(this.Algorithm, SampleRate.SampleRateWideband, this.RecordingIndex),
                                degradedFile,
                                (int)preguardInMs,
                                this.ResultCallback);
                            break;
                        default:
                            Tracer.Write(TraceEventType.Warning, Resources.UENonexisting);
                            break;
                    }

                    break;
                case MosAlgorithmType.Polqa:
                    workOrder = new PolqaNarrowbandWorkOrder(
                        channelDescriptor.ProviderInstanceIdentity,
                        MediaSource.WirelessMediaSource,
                        Audio.Instance.GetMosReference(this.Algorithm, SampleRate.SampleRateNone, this.RecordingIndex),
                        degradedFile,
                        (int)this.preguardInMs,
                        this.ResultCallback);
                    break;
                    workOrder = new PolqaSuperWidebandWorkOrder(
                        channelDescriptor.ProviderInstanceIdentity,
                        MediaSource.WirelessMediaSource,
                        Audio.Instance.GetMosReference(this.Algorithm, SampleRate.SampleRateNone, this.RecordingIndex),
                        degradedFile,
                        (int)this.preguardInMs,
                        this.ResultCallback);
                    break;
            }

            if (workOrder != null)
            {
                Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, Resources.UEUnknownWorkOrderType);
                QualityMeasurementLink.Instance.SendWorkOrder(workOrder);
            }
            else
            {
                // Without a work order the file is never scored. It is kept with the UNKNOWN
                // suffix only when AQM files are stored, and deleted otherwise.
                if (this.SessionContext.Settings.StoreAqmFiles)
                {
                    this.MoveAndExtendFileName(degradedFile, unknown);
                }
                else
                {
                    this.RemoveFile(degradedFile);
                }
            }
        }

        #endregion

        #region VoIP Playing and Recording
        /// <summary>
        /// Send modification messages to start playing a sequence of playing files
        /// </summary>
        private void SendStartPlayingCommands()
        {
            // Sends one request per play file, with its list position as the sequence number, so
            // file n plays in slot n of the repeating cycle. A missing, undecodable or non-success
            // reply is reported as a service error.
            for (int index = 0; index < playfileList.Count; index++)
            {
                DecodedMessage messageIdentification = this.SendAndReceive(this.CreateDigitalAudioPlayRequestStartTime(Path.GetFileName(this.playfileList[index]), (uint)index)) as DecodedMessage;

                if (messageIdentification == null || !messageIdentification.TryDecodeMessage())
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.InvalidResponse));
                }
                else if (!messageIdentification.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceMtsi_DigitalAudioPlayResponseSuccess))
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.FailureResponse, messageIdentification.IdentityValue));
                }
            }
        }

        /// <summary>
        /// Send modification messages to stop playing a sequence of playing files & receive the result
        /// </summary>
        private void SendStopPlayingCommandsWithReceive()
        {
            // Applies the same reply checks as the start loop, so on a normal shutdown a file the
            // device did not stop is reported.
            for (int index = 0; index < playfileList.Count; index++)
            {
                DecodedMessage messageIdentification = this.SendAndReceive(this.CreateDigitalAudioPlayRequestOff(Path.GetFileName(this.playfileList[index]))) as DecodedMessage;

                if (messageIdentification == null || !messageIdentification.TryDecodeMessage())
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.InvalidResponse));
                }
                else if (!messageIdentification.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceMtsi_DigitalAudioPlayResponseSuccess))
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.FailureResponse, messageIdentification.IdentityValue));
                }
            }
        }

        /// <summary>
        /// Send modification messages to stop playing a sequence of playing files
        /// Only invoke when the there is a unhandled error
        /// </summary>
        private void SendStopPlayingCommands()
        {
            // Sends only, with no reply handling, so the abort path does not wait on the device.
            for (int index = 0; index < playfileList.Count; index++)
            {
                this.Send(this.CreateDigitalAudioPlayRequestOff(Path.GetFileName(playfileList[index])));
            }
        }

        /// <summary>
        /// Adjust recording timers to fix local recording drift
        /// </summary>
        private void AdjustRecordingTimers()
        {
            // Drift is corrected only after five or more off-centre delays have built up; fewer
            // leave the timers unchanged. Sum and Count are both int, so the mean is truncated,
            // e.g. five delays summing 603 give 120.
            if (adjustRecordingDelayList.Count >= 5)
            {
                double meanAdjustDelayInMs = adjustRecordingDelayList.Sum() / adjustRecordingDelayList.Count;

                // Sets the next end event to two play lengths plus the mean drift from now. Both
                // timers are then made one-shot, so their handlers restore the regular period
                // after this single shifted step.
                this.endRecordTimer.Interval = (this.playFileLengthInMs + this.playFileLengthInMs) + Convert.ToInt32(meanAdjustDelayInMs);

                this.endRecordTimer.AutoReset = false;
                this.beginRecordTimer.AutoReset = false;

                // Setting Interval on a running System.Timers.Timer restarts its countdown. From
                // this end event, the next begin fires after play length - postguard - preguard +
                // mean, the same spacing as the regular cycle shifted by the drift. For example,
                // 8000 - 500 - 500 + 120 = 7120 ms.
                this.beginRecordTimer.Interval = (this.playFileLengthInMs - this.postguardInMs - this.preguardInMs) + Convert.ToInt32(meanAdjustDelayInMs);
                Tracer.Write(Resources.UERecDriftAdjust, meanAdjustDelayInMs.ToString(CultureInfo.InvariantCulture));
            }
        }


        /// <summary>
        /// Creates a play audio request with certain playfile and time delay.
        /// </summary>
        /// <param name="playfile">Play file to play</param>
        /// <param name="sequenceNumber">Sequence number of the play files in the sequence</param>
        /// <returns>Play audio request</returns>
        private DigitalAudioPlayRequest CreateDigitalAudioPlayRequestStartTime(string playfile, uint sequenceNumber)
        {
            uint delay = 0;

            MtsiState mtsiState = Channel.ServiceStates.Get<MtsiState>((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, ContextId);
            if (mtsiState == null)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.ServiceStateMissing));
            }

            // The originator's files play one play length later than the terminator's, matching
            // the record windows in StartAudioRecordTimers. For example, with extra 1000, preguard
            // 500, length 8000 and sequence 1, the originator plays at 25500 ms and the terminator
            // at 17500 ms after call start.
            if (mtsiState.SessionOriginated)
            {
                delay = this.extraWaitBeforeFirstPlayInMs + this.preguardInMs + this.playFileLengthInMs + this.playFileLengthInMs * 2 * sequenceNumber;
            }
            else
            {
                delay = extraWaitBeforeFirstPlayInMs + preguardInMs + playFileLengthInMs * 2 * sequenceNumber;
            }

            int timeSinceCallActive = this.GetTimeSinceCallActive();
            // Turns the delay into one counted from now. The result is negative when the slot has
            // already passed.
            int remainingTime = (int)delay - timeSinceCallActive;

            // A full cycle is two play lengths per file; for example, three files of 8000 ms give
            // 48000 ms. This is both the repeat period and the step used to skip missed starts.
            uint totalTimeInMs = this.playFileLengthInMs * 2 * (uint)playfileList.Count();

            // A start closer than the extra wait is pushed back by whole cycles; for example,
            // -10000 with a 48000 cycle becomes 38000. The int and uint are compared as long, so
            // negative values take part correctly.
            while (remainingTime < extraWaitBeforeFirstPlayInMs)
            {
                Tracer.Write(Resources.UEPlayInNextCircle);
                remainingTime += (int)totalTimeInMs;
            }

            Tracer.Write(Resources.UEPlayCreation, playfile, remainingTime);

            // The request carries the start delay from now, InfinitePlay and the full cycle
            // length, so the device keeps repeating the file at its slot.
            return new DigitalAudioPlayRequest(ContextId, 1, (uint)remainingTime, BasePlayRequest.InfinitePlay, totalTimeInMs, 0, playfile);
        }

        /// <summary>
        /// Creates a stop playing request with certain playfile.
        /// </summary>
        /// <param name="playfile">Play file to stop playing</param>
        /// <returns>Play audio request</returns>
        private DigitalAudioPlayRequest CreateDigitalAudioPlayRequestOff(string playfile)
        {
            // The stop request has a zero delay, NoPlayback and a zero cycle, and names the file
            // to stop.
            return new DigitalAudioPlayRequest(ContextId, 0, 0, BasePlayRequest.NoPlayback, 0, 0, playfile);
        }

        /// <summary>
        /// Update mean recording drift
        /// </summary>
        /// <param name="mosScore">Mos score</param>
        /// <param name="delayInMs">delay in ms</param>
        private void UpdateRecordingDriftList(float mosScore, int delayInMs)
        {
            // Only results scoring above 3 count for drift. With preguard 500 the limit is 250
            // after unsigned division: a delay of -200 clears the history as centred, while 400 is
            // added for AdjustRecordingTimers to average.
            if (mosScore > 3)
            {
                if (Math.Abs(delayInMs) <= preguardInMs / 2)
                {
                    adjustRecordingDelayList.Clear();
                }
                else
                {
                    adjustRecordingDelayList.Add(delayInMs);
                }
            }
        }
        #endregion

        #region log handling

        /// <summary>
        /// Waits for session event reports and digital audio recordings. The handler below runs for
        /// each matching message until the wait ends.
        /// </summary>
        private void ProcessLogs()
        {
            List<MessageIdentity> expectedLogs = new List<MessageIdentity>
            {
                NORRIRA.IdentityRepository.MessageIdentity.OnDeviceSessionEventReport,
                NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDigitalAudioRecording
            };

            this.WaitAndAnalyze(
                expectedLogs,
                m =>
                {
                    OnDeviceSessionEventReport sessionEvent = m as OnDeviceSessionEventReport;

                    if (sessionEvent != null && sessionEvent.TryDecodeMessage())
                    {
                        // CallEnded is the normal end. Disconnect, drop, failure and inter-RAT
                        // handover are reported as errors after a RequestSent progress step, and
                        // other events are ignored.
                        switch (sessionEvent.SessionEvent)
                        {
                            case SessionEvent.CallDisconnected:
                                this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.RequestSent.ShortDescription()));
                                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.UnexpectedCallEnd));
                                break;
                            case SessionEvent.CallEnded:
                                this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Completed.ShortDescription()));
                                this.SessionContext.Done();
                                break;
                            case SessionEvent.CallDropped:
                            case SessionEvent.CallFailed:
                                this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.RequestSent.ShortDescription()));
                                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.CallDropped));
                                break;
                            case SessionEvent.InterRatHandoverStarted:
                                this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.RequestSent.ShortDescription()));
                                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, Resources.HandoverToCircuitSwitched));
                                break;
                        }
                    }
                    else
                    {
                        OnDeviceDigitalAudioRecording audioRecording = m as OnDeviceDigitalAudioRecording;
                        if (audioRecording != null && audioRecording.TryDecodeMessage())
                        {
                            try
                            {
                                // Samples are added to the stream handler before the rate check,
                                // so the first message's audio is kept as well.
                                this.audioStreamHandler.AddData(audioRecording.PcmAudioArray);
                                if (this.recordSampleRate == SampleRate.SampleRateNone)
                                {
                                    // The rate is derived once, from the first message: its sample
                                    // count times 50. For example, 320 samples give 16000, which
                                    // GetSampleRate maps to a SampleRate.
                                    int sampleRate = audioRecording.PcmAudioArray.Count * 50;
                                    this.recordSampleRate = sampleRate.GetSampleRate();
                                }
                            }
                            catch (Exception e)
                            {
                                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Service, e.Message));
                            }
                        }
                    }
                });
        }

        /// <summary>
        /// Runs when a MOS calculation finishes, possibly after the session has ended. A disposed
        /// session ignores the result.
        /// </summary>
        private void ResultCallback(CalculationCompletedCallbackArgs arg)
        {
            string fileName = null;
            string description = null;
            CalculationError calculationState = CalculationError.NoResult;
            float mosScore = 0.0f;
            int delay = 0;

            if (this.Disposed)
            {
                return;
            }

            // PESQ and POLQA results carry their scores in different fields. Each is read only on
            // NoError; otherwise the score and delay stay zero.
            PesqCompletedEventArgs pesqResult = arg.CalculationCompletedEventArgs as PesqCompletedEventArgs;
            if (pesqResult != null)
            {
                calculationState = pesqResult.CalculationError;
                fileName = pesqResult.Filename;

                if (calculationState == CalculationError.NoError)
                {
                    mosScore = pesqResult.ResultStruct.fPesq_MOS_LQO;
                    delay = pesqResult.Delay;
                }
                else
                {
                    mosScore = 0.0f;
                    delay = 0;
                }

                description = pesq;
            }
            else
            {
                PolqaCompletedEventArgs polqaResult = arg.CalculationCompletedEventArgs as PolqaCompletedEventArgs;
                if (polqaResult != null)
                {
                    calculationState = polqaResult.CalculationError;

                    if (calculationState == CalculationError.NoError)
                    {
                        mosScore = polqaResult.ResultStruct.mfMOSLQO;
                        delay = polqaResult.Delay;
                    }
                    else
                    {
                        mosScore = 0.0f;
                        delay = 0;
                    }

                    // MosAlgorithm.Polqa is labelled POLQA_NB, and any other POLQA algorithm value
                    // is labelled POLQA_SWB. The label goes into the trace and into kept file
                    // names.
                    if (polqaResult.Algorithm == MosAlgorithm.Polqa)
                    {
                        description = polqaNb;
                    }
                    else
                    {
                        description = polqaSwb;
                    }

                    fileName = polqaResult.Filename;
                }
                else
                {
                    // An unrecognised result type keeps NoResult and no file name, and takes the
                    // default branch below.
                    description = unknown;
                    calculationState = CalculationError.NoResult;
                    mosScore = 0.0f;
                }
            }

            if (calculationState == CalculationError.NoError)
            {
                Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, Resources.UEDetailedMOSScore, description, mosScore.ToString(Resources.OneDecimalHook, CultureInfo.InvariantCulture));

                // Successful scores feed drift tracking before the decision to keep or delete the
                // file.
                this.UpdateRecordingDriftList(mosScore, delay);
                // A scored file is kept only when AQM storage is on and the score is at or below
                // MosLimit. Its name gets the label and a one-decimal score, such as POLQA_NB, the
                // delimiter and 2.4.
                if (this.SessionContext.Settings.StoreAqmFiles && mosScore <= this.SessionContext.Settings.MosLimit)
                {
                    this.MoveAndExtendFileName(fileName, description + Resources.UEUnderscoreDelimiter + mosScore.ToString(Resources.OneDecimalHook, CultureInfo.InvariantCulture));
                }
                else
                {
                    this.RemoveFile(fileName);
                }

                // The progress prefix shows this score with two decimals until a later result
                // replaces it.
                mosProgressOutout = string.Format(CultureInfo.InvariantCulture, @"{0}: {1} ", Resources.MOS, mosScore.ToString(Resources.TwoDecimalHook, CultureInfo.InvariantCulture));
                return;
            }

            switch (calculationState)
            {
                // Silence states are kept under the AQM storage setting and change the progress
                // prefix to a silence text.
                case CalculationError.SilentFile:
                case CalculationError.HighSilencePercentage:
                    Tracer.Write(Resources.OWQErrorState, calculationState);
                    if (this.SessionContext.Settings.StoreAqmFiles)
                    {
                        this.MoveAndExtendFileName(fileName, calculationState.ToString());
                    }
                    else
                    {
                        this.RemoveFile(fileName);
                    }

                    if (calculationState == CalculationError.SilentFile)
                    {
                        mosProgressOutout = string.Format(CultureInfo.InvariantCulture, @"{0}: {{0}} ", Resources.Silence);
                    }
                    else
                    {
                        mosProgressOutout = string.Format(CultureInfo.InvariantCulture, @"{0}: {{0}} ", Resources.HighSilencePercentage);
                    }

                    break;
                // Any other error state is kept only when keepErroneousAudioFiles is set, and the
                // progress prefix returns to the default MOS text.
                default:
                    Tracer.Write(Resources.OWQErrorState, calculationState);
                    if (this.keepErroneousAudioFiles)
                    {
                        this.MoveAndExtendFileName(fileName, calculationState.ToString());
                    }
                    else
                    {
                        this.RemoveFile(fileName);
                    }

                    mosProgressOutout = mosProgressOutoutDefault;
                    break;
            }
        }

        #endregion
    }
}
