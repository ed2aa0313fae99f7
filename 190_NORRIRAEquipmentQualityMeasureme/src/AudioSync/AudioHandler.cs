/*
 * Takes numbered audio frames from the sound card, cleans and gap-fills them on the audio frame
 * worker, and feeds them into an IAudioSync instance whose sentence, sync, error and periodic
 * status events are handled here. Each completed sentence is written to a temporary file and sent
 * as a PESQ or POLQA work order through QualityMeasurementLink, whose callback later reports the
 * score, keeps or deletes the recorded file on the file operations worker, and refreshes the
 * session progress. Progress comes from both the progress timer and scores, combined under
 * syncRoot. Start brings up the timer, both workers and the sync in that order, and Stop tears
 * them down in roughly the reverse order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.Equipment.QualityMeasurement.WorkOrders;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.MosCalculator.Common;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;
using NORRIRA.Notification;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using CallDirection = NORRIRA.Business.CallDirection;

using AudioFrame = NORRIRA.Equipment.QualityMeasurement.Common.AudioSync.AudioFrame;

namespace NORRIRA.Equipment.QualityMeasurement.AudioSync
{
    public partial class AudioHandler : IDisposableImpl, IAudioHandler
    {
         
        private const int PreguardInMs = 0;

        /// <summary>
        /// Algorithm labels that become part of the stored file name and the trace output for each
        /// score.
        /// </summary>
        private const string Pesq = "PESQ";
        private const string PolqaNb = "POLQA_NB";
        private const string PolqaSwb = "POLQA_SWB";

        private event EventHandler<CalcScoreEventArgs> _calcScoreReport;
        /// <summary>
        /// Subscribers are added without a lock: the loop reads the current delegate, combines it
        /// with the new handler and swaps it in with CompareExchange only if no other thread
        /// changed the field meanwhile, retrying otherwise.
        /// </summary>
        public event EventHandler<CalcScoreEventArgs> CalcScoreReport
        {
            add
            {
                EventHandler<CalcScoreEventArgs> cscr = _calcScoreReport;
                EventHandler<CalcScoreEventArgs> newCscr;

                do
                {
                    newCscr = cscr;

                    var eCscr = (EventHandler<CalcScoreEventArgs>)Delegate.Combine(newCscr, value);

                    cscr = Interlocked.CompareExchange(ref _calcScoreReport, eCscr, newCscr);
                }
                while (cscr != newCscr);
            }
            // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler that
            // was never added leaves the list unchanged.
            remove
            {
                EventHandler<CalcScoreEventArgs> cscr = _calcScoreReport;
                EventHandler<CalcScoreEventArgs> newCscr;

                do
                {
                    newCscr = cscr;

                    var eCscr = (EventHandler<CalcScoreEventArgs>)Delegate.Remove(newCscr, value);

                    cscr = Interlocked.CompareExchange(ref _calcScoreReport, eCscr, newCscr);
                }
                while (cscr != newCscr);
            }
        }

        private event EventHandler<SyncPlayEventArgs> _syncReport;
        /// <summary>
        /// Raised from OnSyncReport with this handler as sender; add and remove use the same
        /// lock-free retry loop as CalcScoreReport.
        /// </summary>
        public event EventHandler<SyncPlayEventArgs> SyncReport
        {
            add
            {
                EventHandler<SyncPlayEventArgs> vsr = _syncReport;
                EventHandler<SyncPlayEventArgs> newVsr;

                do
                {
                    newVsr = vsr;

                    var eVsr = (EventHandler<SyncPlayEventArgs>)Delegate.Combine(newVsr, value);

                    vsr = Interlocked.CompareExchange(ref _syncReport, eVsr, newVsr);
                }
                while (vsr != newVsr);
            }
            remove
            {
                EventHandler<SyncPlayEventArgs> vsr = _syncReport;
                EventHandler<SyncPlayEventArgs> newVsr;

                do
                {
                    newVsr = vsr;

                    var eVsr = (EventHandler<SyncPlayEventArgs>)Delegate.Remove(newVsr, value);

                    vsr = Interlocked.CompareExchange(ref _syncReport, eVsr, newVsr);
                }
                while (vsr != newVsr);
            }
        }

        private event EventHandler<SyncErrorEventArgs> _errorReport;
        /// <summary>
        /// Raised from OnSyncError with this handler as sender; add and remove use the same
        /// lock-free retry loop as CalcScoreReport.
        /// </summary>
        public event EventHandler<SyncErrorEventArgs> ErrorReport
        {
            add
            {
                EventHandler<SyncErrorEventArgs> vsr = _errorReport;
                EventHandler<SyncErrorEventArgs> newVsr;

                do
                {
                    newVsr = vsr;

                    var eVsr = (EventHandler<SyncErrorEventArgs>)Delegate.Combine(newVsr, value);

                    vsr = Interlocked.CompareExchange(ref _errorReport, eVsr, newVsr);
                }
                while (vsr != newVsr);
            }
            remove
            {
                EventHandler<SyncErrorEventArgs> vsr = _errorReport;
                EventHandler<SyncErrorEventArgs> newVsr;

                do
                {
                    newVsr = vsr;

                    var eVsr = (EventHandler<SyncErrorEventArgs>)Delegate.Remove(newVsr, value);

                    vsr = Interlocked.CompareExchange(ref _errorReport, eVsr, newVsr);
                }
                while (vsr != newVsr);
            }
        }

        private IAudioSync sync;

        private readonly Identity providerInstanceIdentity;
        private readonly MosAlgorithmType algorithm;
        private readonly MediaSource mediaSource;
        private readonly Label label;

        /// <summary>
        /// Number of the last frame handed to sync; -1 means no frame yet since Start, so the first
        /// frame is taken without gap filling.
        /// </summary>
        private int lastFrame;

        /// <summary>
        /// Most recent successful score, null until one arrives; written in HandleResult and read
        /// in UpdateProgress under syncRoot.
        /// </summary>
        private Mos lastMos;
        private ProgressTimer progressTimer;
        private TimeSpan lastProgressTime;

        private readonly CallDirection callDirection;
        /// <summary>
        /// Guards lastFrame, syncStopped, lastMos and lastProgressTime, which are touched from the
        /// audio frame worker, the progress timer and result callbacks.
        /// </summary>
        private readonly object syncRoot;
        private readonly VoiceQualityAudioFileCollection capturedAudioFiles;
        private readonly SessionContext<VoiceQualitySettings> sessionContext;

        public VoiceQualityAudioFileCollection CapturedAudioFiles
        {
            get
            {
                return this.capturedAudioFiles;
            }
        }

        private readonly ITracer tracer;


        private Synchronizer audioFrameWorker;
        private Synchronizer fileOperationsWorker;

        private bool toolTip; //indicates if there is a tooltip to show in common client
        
        private readonly QualityMeasurementConfigurationSection qualityMeasurementConfigurationSection;

        /// <summary>
        /// When set, every scored or out-of-range result file is kept regardless of the
        /// StoreAqmFiles setting and MOS limit.
        /// </summary>
        private bool autoTuningEnabled;
        /// <summary>
        /// These optional values are appended to stored file names only when set; they are read
        /// when each result is handled, so a value set later affects only later results.
        /// </summary>
        private int? volume;
        private int? ulGain;
        private int? dlGain;
        private string phoneNumber;
        private int? logIndex;

        /// <summary>
        /// Set by Stop so AppendAudio drops frames that are still queued on the audio frame worker
        /// after stopping.
        /// </summary>
        private bool syncStopped;
        private Identity modelIdentity;


        /// <summary>
        /// The frame counter is reset before anything can deliver frames, and the workers are
        /// running before sync starts so events from sync have somewhere to be queued. syncStopped
        /// is cleared last, so after an earlier Stop any frame processed before that point is still
        /// dropped.
        /// </summary>
        public void Start()
        {
            tracer.Write("AudioHandler.Start Begin.");

            lastFrame = -1;

            progressTimer.Start();

            fileOperationsWorker.Start();

            audioFrameWorker.Start();

            sync.Start();

            QualityMeasurementLink.Instance.SendWorkOrder(
                new SessionStatusWorkOrder(providerInstanceIdentity, ProducerIdentities.QualityAudioClass, SessionStatus.Started));

            lock (syncRoot)
            {
                syncStopped = false;
            }
        }
        
        /// <summary>
        /// Only forwards the request to sync; the timer and workers keep running until Stop is
        /// called.
        /// </summary>
        public void RequestStop(AudioSyncStopCause stopCause)
        {
            sync.RequestStop(stopCause);
        }
        
        /// <summary>
        /// The timer stops first and syncStopped is set before sync is stopped, so no further
        /// progress updates or frames reach a stopping sync. The audio frame worker is stopped on a
        /// separate task and waited for at most 15 seconds; on timeout or error the failure is only
        /// traced and the Stopped status is still sent.
        /// </summary>
        public void Stop(AudioSyncStopCause stopCause, TimeSpan timeout)
        {
            tracer.Write("AudioHandler.Stop Begin.");

            progressTimer.Stop();
            
            lock (syncRoot)
            {
                syncStopped = true;
            }

            sync.Stop(stopCause, timeout);
            tracer.Write("AudioHandler.Stop - After this.sync.Stop");
            fileOperationsWorker.Stop();
            tracer.Write("AudioHandler.Stop - After this.fileOperationsWork.Stop");
         
            try
            {
                // načasomerja čakanje na prazen vmesni pomnilnik za vhodni signal
                // torej, koliko časa stoji ta nit
                var t = Task.Run(() => this.audioFrameWorker.Stop());
                if (!t.Wait(TimeSpan.FromSeconds(15)))
                {
                    this.tracer.Write(TraceEventType.Error, "AudioHandler: Timeout for Audio Frame Worker");
                }
            }
            catch (Exception exc)
            {
                this.tracer.Write(TraceEventType.Error, "AudioHandler: Error on Stop worker, {0}", exc);
            }

            tracer.Write("AudioHandler.Stop - After this.audioFrameWorker.Stop");
            QualityMeasurementLink.Instance.SendWorkOrder(
                new SessionStatusWorkOrder(providerInstanceIdentity, ProducerIdentities.QualityAudioClass, SessionStatus.Stopped));
            tracer.Write("AudioHandler.Stop End.");
        }

        [CLSCompliant(false)]
        public void AppendAudio(SyncAudioFrame audioData)
        {
            if (this.audioFrameWorker.InvokeRequired)
            {
                this.audioFrameWorker.BeginInvoke(new Action<SyncAudioFrame>(this.AppendAudio), audioData);
                return;
            }

            int i;

            // A short frame is reported as an error but not rejected; SafeReportError swallows the
            // resulting ServiceExecutionException so processing continues.
            if (audioData.Samples.Count() < 160) // minimum must be 20ms of audio
            {
                tracer.Write(TraceEventType.Error, "Not enough voice samples. The count is {0} ", audioData.Samples.Count());

                this.SafeReportError(new ErrorCause(ErrorCauseIdentity.IncorrectVoiceFrameReceived,
                    "Invalid voice samples received from sound card (probably not supported - check Equipment Log)."));
            }

            // The whole check, gap fill and hand-off runs under syncRoot so it cannot interleave
            // with Stop setting syncStopped.
            lock (syncRoot)
            {
                if (this.syncStopped)
                {
                    tracer.Write(TraceEventType.Verbose, "AudioHandler.AppendAudio skipped because it is already stopped.");
                    return;
                }

                // A frame with a failed checksum is kept as filler: its samples are overwritten
                // with the value 1 and it is marked valid, so the frame sequence and timing stay
                // intact for sync.
                if (audioData.Checksum == SyncChecksum.Fail)
                {
                    tracer.Write(TraceEventType.Verbose, "Incorrect audio frame received.");

                    for (i = 0; i < audioData.Samples.Count(); i++)
                    {
                        audioData.Samples[i] = 1;
                    }

                    audioData.Samples.SetValue(1, audioData.Samples.Count() - 1);
                    audioData.Checksum = SyncChecksum.Valid;
                }

                // Missing frame numbers are replaced by filler frames of 160 samples at 8000 Hz
                // and 320 otherwise, all set to 1, with numbering wrapping at 65536. For example,
                // with lastFrame 65534 and incoming frame 1, fillers 65535 and 0 are sent before
                // frame 1; a frame number that does not match the expected one causes fillers
                // until the count wraps around to it.
                if (this.lastFrame > -1)
                {
                    while (audioData.FrameNumber != (this.lastFrame + 1) % 65536)
                    {
                        tracer.Write(TraceEventType.Verbose, "Audio frame {0} received before expected frame {1}", audioData.FrameNumber, this.lastFrame);
                        short[] samples = new short[audioData.SampleRate == 8000 ? 160 : 320];

                        for (int j = 0; j < samples.Count(); j++)
                        {
                            samples[j] = 1;
                        }

                        var audioFrame = new SyncAudioFrame((int)((this.lastFrame + 1) % (uint)65536), audioData.SampleRate, samples, SyncChecksum.Valid);

                        this.sync.AppendAudio(audioFrame);

                        this.lastFrame = audioFrame.FrameNumber;
                    }
                }

                this.lastFrame = audioData.FrameNumber;

                this.sync.AppendAudio(audioData);
            }
        }

        /// <summary>
        /// Loads the sync sentences for the configured algorithm and model at 16 kHz and builds an
        /// AudioSync for the given call direction using the session's call and measurement type.
        /// </summary>
        private IAudioSync CreateSync(VoiceQualitySettings settings, CallDirection direction)
        {
            var syncSentences = Audio.Instance.GetSyncSentencesInfoWithAudio(algorithm, NORRIRA.Equipment.Frames.QualityMeasurement.Enums.SampleRate.Rate16KHz, modelIdentity);

            return new AudioSync(syncSentences, settings.CallType, direction, settings.MeasurementType, tracer, autoTuningEnabled);
        }

        /// <summary>
        /// Builds the file name suffix in the order phone number, log index, volume, UL gain, DL
        /// gain, omitting each unset part and formatting numbers with the invariant culture. For
        /// example, phone 123, log index 4, volume 5, no UL gain and DL gain -2 give
        /// "_NR123_INX4_VOL5_DL-2".
        /// </summary>
        private string AutoTuningFileNameExtension
        {
            get
            {
                string volumeSuffix = string.Empty;
                string ulGainSuffix = string.Empty;
                string dlGainSuffix = string.Empty;

                if (volume.HasValue)
                {
                    volumeSuffix = "_VOL" + volume.Value.ToString(CultureInfo.InvariantCulture);
                }
                if (ulGain.HasValue)
                {
                    ulGainSuffix = "_UL" + ulGain.Value.ToString(CultureInfo.InvariantCulture);
                }
                if (dlGain.HasValue)
                {
                    dlGainSuffix = "_DL" + dlGain.Value.ToString(CultureInfo.InvariantCulture);
                }

                string logIndexSuffix = logIndex.HasValue ? "_INX" + logIndex.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;

                string phoneNumberSuffix = string.IsNullOrEmpty(phoneNumber) ? string.Empty : "_NR" + phoneNumber;
                return phoneNumberSuffix + logIndexSuffix + volumeSuffix + ulGainSuffix + dlGainSuffix;
            }
        }

        /// <summary>
        /// Picks the work order type from the configured algorithm; PESQ looks up the reference
        /// sentence at the recorded sample rate, while both POLQA variants ask for the 8 kHz
        /// reference. ResultCallback is passed so the score returns to this handler.
        /// </summary>
        private void OnSentenceRecordingFinished(string degradedFile, int index, int sampleRate, SyncStateReport syncState)
        {
            IWorkOrder workOrder = null;
            switch (algorithm)
            {
                case MosAlgorithmType.PESQ:
                    workOrder = new PesqWorkOrder(this.providerInstanceIdentity, this.mediaSource,
                        Audio.Instance.GetMosReference(algorithm, SampleRateExtension.GetSampleRate(sampleRate), index, this.modelIdentity), degradedFile, 0,
                        ResultCallback, this.qualityMeasurementConfigurationSection.UseFullMosCalculation, this.callDirection, syncState);
                    break;

                case MosAlgorithmType.POLQA_NarrowBand:
                    workOrder = new PolqaNarrowbandWorkOrder(this.providerInstanceIdentity, this.mediaSource,
                        Audio.Instance.GetMosReference(algorithm, SampleRate.Rate8KHz, index, this.modelIdentity), degradedFile, 0,
                        ResultCallback, this.qualityMeasurementConfigurationSection.UseFullMosCalculation, this.callDirection, syncState);
                    break;

                case MosAlgorithmType.POLQA_SuperWideBand:
                    workOrder = new PolqaSuperWidebandWorkOrder(
                        this.providerInstanceIdentity,
                        mediaSource,
                        Audio.Instance.GetMosReference(algorithm, SampleRate.Rate8KHz, index, this.modelIdentity), degradedFile, 0,
                        ResultCallback, this.qualityMeasurementConfigurationSection.UseFullMosCalculation, this.callDirection, syncState);
                    break;

                default:
                    NORRIRA.Core.Trace.Tracer.Write(
                        TraceCategory.VoiceQuality,
                        TraceEventType.Error,
                        "AudioHandler.OnSentenceRecordingFinished() - Not supported algorithm {0}; Calculation will not be performed.",
                        algorithm);
                    break;
            }

            // For an unsupported algorithm nothing is sent and no result will arrive for this
            // sentence.
            if (workOrder == null)
            {
                return;
            }

            QualityMeasurementLink.Instance.SendWorkOrder(workOrder);
        }

        /// <summary>
        /// Results that arrive after disposal are dropped, since the workers and timer they would
        /// use have been released.
        /// </summary>
        private void ResultCallback(CalculationCompletedCallbackArgs arg)
        {
            this.tracer.Write("Result Callback invoked.");
            if (!this.Disposed)
            {
                this.HandleResult(arg);
            }
        }

        /// <summary>
        /// The completion arguments are tested as POLQA first, then PESQ; if neither matches,
        /// algorithm and file stay null and the error stays UnknownError, which leads to the
        /// default branch.
        /// </summary>
        private void HandleResult(CalculationCompletedCallbackArgs arg)
        {
            float result = 0.0f;
            CalculationError calcError = CalculationError.UnknownError;
            string algorithm = null;
            string file = null;

            var polqaArg = arg.CalculationCompletedEventArgs as PolqaCompletedEventArgs;
            if (polqaArg != null)
            {
                file = polqaArg.Filename;
                algorithm = polqaArg.Algorithm == MosAlgorithm.PolqaSuperWideBand ? PolqaSwb : PolqaNb;
                calcError = polqaArg.CalculationError;
                if (calcError == CalculationError.NoError)
                {
                    ReportScoreProgress(polqaArg.ResultStruct.mfMOSLQO);
                    result = polqaArg.ResultStruct.mfMOSLQO;
                    this.toolTip = true;
                }
            }
            else
            {
                var pesqArg = arg.CalculationCompletedEventArgs as PesqCompletedEventArgs;
                if (pesqArg != null)
                {
                    file = pesqArg.Filename;
                    algorithm = Pesq;
                    calcError = pesqArg.CalculationError;
                    if (calcError == CalculationError.NoError)
                    {
                        ReportScoreProgress(pesqArg.ResultStruct.fPesq_MOS_LQO);
                        result = pesqArg.ResultStruct.fPesq_MOS_LQO;
                        this.toolTip = true;
                    }
                }
            }

            string callDirection = this.callDirection.StringValue();
            // Gives names such as "POLQA_SWB_" plus the call direction string plus the auto-tuning
            // suffix, to which the score or error name is appended below.
            var extension = string.Concat(algorithm, "_", callDirection, AutoTuningFileNameExtension);
            switch (calcError)
            {
                // A score is kept with its value to three decimals appended, e.g. "_3.412", only
                // if AQM files are stored and it does not exceed the MOS limit, or if auto-tuning
                // is on; otherwise the file is deleted.
                case CalculationError.NoError:

                    this.tracer.Write("{0}: {1} obtained.", algorithm, result.ToString("0.000", CultureInfo.InvariantCulture));

                    // UI doesn't support values over our limit;
                    if ((this.sessionContext.Settings.StoreAqmFiles && result <= this.sessionContext.Settings.MosLimit) || this.autoTuningEnabled)
                    {
                        this.MoveAndExtendFileName(file, string.Concat(extension, "_", result.ToString("0.000", CultureInfo.InvariantCulture)));
                    }
                    else
                    {
                        this.RemoveFile(file);
                    }

                    break;

                // These errors keep the file, tagged with the error name, under the same storage
                // or auto-tuning condition; the early return means lastMos and progress are not
                // updated for them.
                case CalculationError.OutOfRange:
                case CalculationError.LowSignalLevel:
                    this.tracer.Write("Polqa returned {0} ", calcError);
                    if (this.sessionContext.Settings.StoreAqmFiles || this.autoTuningEnabled)
                    {
                        this.MoveAndExtendFileName(file, string.Concat(extension, "_", calcError));
                    }
                    else
                    {
                        this.RemoveFile(file);
                    }
                    return;

                default:
                    this.tracer.Write("Polqa returned {0} ", calcError);
                    this.MoveAndExtendFileName(file, string.Concat(extension, "_", calcError));
                    this.RemoveFile(file);
                    return;
            }

            // Only a successful score reaches this point, so lastMos and the tooltip always
            // reflect the latest valid result.
            lock (this.syncRoot)
            {
                this.lastMos = new Mos(result);
            }

            this.UpdateProgress();
        }

        /// <summary>
        /// Re-posts itself to the file operations worker when called from another thread. The file
        /// is moved into the audio recording path with the extension added, and its full path is
        /// recorded in CapturedAudioFiles; any failure is reported as FileNotFound and then
        /// swallowed.
        /// </summary>
        private void MoveAndExtendFileName(string oldFileName, string extension)
        {
            if (this.fileOperationsWorker.InvokeRequired)
            {
                this.fileOperationsWorker.BeginInvoke(new Action<string, string>(this.MoveAndExtendFileName), oldFileName, extension);
                return;
            }

            try
            {
                this.tracer.Write("AudioHandler: Moving and extending file - {0}; extension - {1}", oldFileName, extension);

                var newFileName = AudioStreamHandler.MoveAndExtendFileName(oldFileName, FileLocator.Instance.AudioRecordingPath, extension);
                this.capturedAudioFiles.Add(Path.GetFullPath(newFileName));
            }
            catch (Exception ex)
            {
                this.SafeReportError(new ErrorCause(ErrorCauseIdentity.FileNotFound, ex.Message));
            }
        }

        /// <summary>
        /// Re-posts itself to the file operations worker when needed; a failed delete is reported
        /// as FileNotFound and swallowed so result handling continues.
        /// </summary>
        private void RemoveFile(string fileName)
        {
            if (this.fileOperationsWorker.InvokeRequired)
            {
                this.fileOperationsWorker.BeginInvoke(new Action<string>(this.RemoveFile), fileName);
                return;
            }

            try
            {
                this.tracer.Write("AudioHandler: Deleting file - {0}", fileName);
                AudioStreamHandler.RemoveFile(fileName);
            }
            catch (Exception ce)
            {
                this.SafeReportError(new ErrorCause(ErrorCauseIdentity.FileNotFound, ce.Message));
            }
        }

        /// <summary>
        /// Raised on the thread running the result callback, with the score wrapped in a Mos.
        /// </summary>
        private void ReportScoreProgress(double mos)
        {
            if (this._calcScoreReport != null)
            {
                this._calcScoreReport(this, new CalcScoreEventArgs(new Mos(mos)));
            }
        }

        /// <summary>
        /// Relays sync's play report to this handler's own subscribers, replacing the sender with
        /// this handler.
        /// </summary>
        private void OnSyncReport(object sender, SyncPlayEventArgs e)
        {
            if (_syncReport != null)
            {
                _syncReport(this, e);
            }
        }

        /// <summary>
        /// Relays sync errors to this handler's own subscribers with this handler as sender.
        /// </summary>
        private void OnSyncError(object sender, SyncErrorEventArgs e)
        {
            if (this._errorReport != null)
            {
                _errorReport(this, e);
            }
        }

        /// <summary>
        /// Each periodic status from sync is forwarded as a work order tagged with this provider
        /// instance.
        /// </summary>
        private void OnPeriodicSyncStatusReportReport(object sender, SyncStatusEventArgs e)
        {
            tracer.Write("PeriodicSyncStatusReportReport event fired.");

            QualityMeasurementLink.Instance.SendWorkOrder(
                new PeriodicSyncStatusWorkOrder(providerInstanceIdentity, ProducerIdentities.QualityAudioClass, e));
        }

        /// <summary>
        /// Writes the finished sentence's samples into a temporary file named after the label,
        /// closes it with the frame's sample rate to get the degraded file path, and queues the MOS
        /// calculation for that sentence before the stream handler is disposed.
        /// </summary>
        private void OnSentenceReport(object sender, SentenceEventArgs e)
        {
            using (var srcTremp = new AudioStreamHandler(FileLocator.Instance.TempPath, label.ToString()))
            {
                srcTremp.OpenSentenceFile(e.SentenceIndex);
                srcTremp.AddData(new ReadOnlyCollection<short>(e.AudioFrame.Samples));

                var degradeAudioFileName = srcTremp.CloseSentenceFile((uint)e.AudioFrame.SampleRate);
                this.OnSentenceRecordingFinished(degradeAudioFileName, e.SentenceIndex, e.AudioFrame.SampleRate, e.SyncState);
            }
        }

        /// <summary>
        /// The elapsed time is stored under syncRoot so UpdateProgress sees a consistent pair of
        /// time and last score.
        /// </summary>
        private void OnProgressTimer(TimeSpan timeSpan)
        {
            lock (this.syncRoot)
            {
                this.lastProgressTime = timeSpan;
            }

            this.UpdateProgress();
        }

        /// <summary>
        /// Percent is elapsed seconds over the configured call duration, using 1 when the duration
        /// is zero or less, and capped at 99. For example, 60 seconds of a 120 second call gives
        /// 50, and 150 seconds gives 125, which is traced and reported as 99.
        /// </summary>
        private void UpdateProgress()
        {
            const double LastProgressValue = 99.0;
            string toolTipProgress;
            double currentProgress;
            Mos currentMos;

            lock (this.syncRoot)
            {
                currentProgress = this.lastProgressTime.TotalSeconds;
                currentMos = this.lastMos;
            }

            double callDuration = this.sessionContext.Settings.Duration.TotalSeconds;
            int progressValue = (int)((100.0 * currentProgress) / ((callDuration > 0.0) ? callDuration : 1.0));
            if (progressValue > 99.0)
            {
                this.tracer.Write("AudioHandler.UpdateProgress - progress = [{0}]", progressValue);
                progressValue = (int)LastProgressValue;
            }

            var toolTipStringBuilder = new StringBuilder();
            toolTipStringBuilder.AppendFormat(CultureInfo.InvariantCulture, "Progress: {0} %", (long)currentProgress);
            // The MOS part is shown only once a successful score exists, formatted to three
            // decimals.
            if (currentMos != null)
            {
                toolTipStringBuilder.AppendFormat(CultureInfo.InvariantCulture, " Mos: {0}",
                    currentMos.ToDouble().ToString("0.000", CultureInfo.InvariantCulture));
            }

            toolTipProgress = toolTipStringBuilder.ToString();
            // The tooltip flag set by a new score is passed once and then cleared, so later timer
            // updates report no pending tooltip until the next score.
            this.sessionContext.ReportProgress(new ProgressReport(progressValue, toolTipProgress, this.toolTip));
            this.toolTip = false;
        }

        public void SetVolume(int value)
        {
            this.volume = value;
        }

        public void SetUlGain(int value)
        {
            this.ulGain = value;
        }

        public void SetDlGain(int value)
        {
            this.dlGain = value;
        }

        public void SetPhoneNumber(string value)
        {
            this.phoneNumber = value;
        }

        public void SetLogIndex(int value)
        {
            this.logIndex = value;
        }

        /// <summary>
        /// Only managed teardown is done, and only when disposing. The sync handlers are detached
        /// before sync is disposed so no event reaches a half-released handler. The finally block
        /// releases the timer and stops and disposes both workers even if detaching or disposing
        /// sync throws, and each is nulled so a second call skips it.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            try
            {
                this.sync.SyncReport -= this.OnSyncReport;
                this.sync.SentenceReport -= this.OnSentenceReport;
                this.sync.ErrorReport -= this.OnSyncError;
                this.sync.PeriodicSyncStatusReportReport -= this.OnPeriodicSyncStatusReportReport;

                this.sync.Dispose();
            }
            finally
            {
                sync = null;

                if (this.progressTimer != null)
                {
                    this.progressTimer.Dispose();
                    this.progressTimer = null;
                }

                if (this.audioFrameWorker != null)
                {
                    this.audioFrameWorker.Stop();
                    this.audioFrameWorker.Dispose();
                    this.audioFrameWorker = null;
                }

                if (this.fileOperationsWorker != null)
                {
                    this.fileOperationsWorker.Stop();
                    this.fileOperationsWorker.Dispose();
                    this.fileOperationsWorker = null;
                }
            }
        }

        /// <summary>
        /// ReportErrorAndThrow is used for its reporting; the ServiceExecutionException it raises
        /// is caught and discarded so callers on the worker threads keep running, while other
        /// exception types still propagate.
        /// </summary>
        private void SafeReportError(ErrorCause cause)
        {
            try
            {
                this.sessionContext.ReportErrorAndThrow(cause);
            }
            catch (ServiceExecutionException)
            {
            }
        }
    }
}
