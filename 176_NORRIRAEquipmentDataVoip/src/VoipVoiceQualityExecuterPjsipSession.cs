namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    using BeldeNix;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
    using NORRIRA.Equipment.QualityMeasurement.Utils;
    using NORRIRA.Equipment.QualityMeasurement.WorkOrders;
    using NORRIRA.IdentityRepository;
    using NORRIRA.MosCalculator.Common;
    using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq;
    using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    [Serializable]
    internal class VoipVoiceQualityExecuterPjsipSession : VoipVoiceQualityExecuterSessionBase
    {
        private VoipServicesConfigurationSection _configuration;
        private MosAlgorithmType _algorithm;
        public override VoiceQualitySessionResult Start()
        {
            MosLimit = new Mos(SessionContext.Settings.MosLimit);
            MosDropCounter = 0;
            JitterDropCounter = 0;
            LatestRecordingIndex = 0;
            SipClient.Client.SentenceRecordingFinished += OnSentenceRecordingFinished;
            SipClient.Client.CallStateRefresh += OnStateChange;
            SipClient.Client.JitterBufferInfo += OnJitterBufferReport;
            try
            {
                Trace(TraceEventType.Information, Properties.Resources.VoipQualityMosStart);

                // Start timer that reports progress regularily
                progressTimer.Start();

                // Inform other processes that test starts
                QualityMeasurementLink.Instance.SendWorkOrder(new SessionStatusWorkOrder(ProviderInstanceIdentity, ProducerIdentity.VoipQualityProviderInstance, SessionStatus.Start));

                // Build a list of files to be played in the sentence
                AddPlayFiles();

                Trace(TraceEventType.Information, Properties.Resources.VoipQualityMosPlayBack);

                // Wait during the specified duration
                SessionContext.Wait(Duration);

                if ((Algorithm != MosAlgorithmType.Bypass) && (!ValidResultDetected))
                {
                    Trace(TraceEventType.Information, Properties.Resources.VoipQualityMosNoResults);
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.VoipQualityReceiveProblem,
                        Resources.VoipQualityMosNoResults));
                }
            }
            catch (Exception)
            {
                // Let outer handler take care of aborted MOS measurement or lost connection,
                // after saving mandatory files, in the finally clause
                throw;
            }
            finally
            {
                // Stop playing and recording
                if (SipClient.Client.TerminateAudio() != ReturnValue.Ok) // This audio may have been initialized anytime during the session
                {
                    Trace(TraceEventType.Information, Resources.VoipQualityMosAudioTerminationError);
                }

                SipClient.Client.SentenceRecordingFinished -= OnSentenceRecordingFinished;
                SipClient.Client.CallStateRefresh -= OnStateChange;
                SipClient.Client.JitterBufferInfo -= OnJitterBufferReport;

                Trace(TraceEventType.Information, Properties.Resources.VoipQualityMosEnd);

                // Inform other NORRIRA processes that MOS test ends
                QualityMeasurementLink.Instance.SendWorkOrder(new SessionStatusWorkOrder(ProviderInstanceIdentity, ProducerIdentity.VoipQualityProviderInstance, SessionStatus.Stop));

                // Give the other processes a change to do their assets after SessionStatus.Stop before we destroy SipClient
                Thread.Sleep(1000);
            }

            return new VoiceQualitySessionResult();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipVoiceQualityExecuterPjsipSession"/> class.
        /// </summary>
        /// <param name="sessionContext"> Holds the context for the current session.</param>
        /// <param name="mediator">Means for access to interprocess communication with data services.</param>
        /// <param name="providerInstanceIdentity">Providers unique identity.</param>
        /// <param name="callbackAction">Delegate for sending a Frame to the DataService EventHandler.</param>
        internal VoipVoiceQualityExecuterPjsipSession(SessionContext<VoiceQualitySettings> sessionContext,
            DataServiceMediator mediator,
            Identity providerInstanceIdentity,
            Action<Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            Algorithm = sessionContext.Settings.ExecuterLabel.Algorithm();

            // Extract waiting limit values specified in configuration file
            Configuration = VoipServicesConfigurationSection.CreateConfigurationSection();
        }

        /// <summary>
        /// Gets the configuration settings.
        /// </summary>
        protected VoipServicesConfigurationSection Configuration
        {
            get
            {
                return _configuration;
            }

            private set
            {
                _configuration = value;
            }
        }

        /// <summary>
        /// Release all resources
        /// </summary>
        /// <param name="disposing"> When true, this means that OnDispose() is called by the
        /// Dispose() method; when false, it is called by the destructor</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose managed objects.
                this.Configuration = null;
            }

            base.OnDispose(disposing);
        }

        #region Private methods

        private MosAlgorithmType Algorithm
        {
            get
            {
                return _algorithm;
            }

            set
            {
                _algorithm = value;
            }
        }

        /// <summary>
        /// Prepares the SIP client with input filenames for playback.
        /// </summary>
        private void AddPlayFiles()
        {
            // Get the sequence of speech files
            Trace(TraceEventType.Information, Resources.VoipQualityMosAddPlayFiles);

            var playbackFiles = new List<string>();
            playbackFiles.AddRange(Audio.Instance.PlayFiles(Algorithm, SampleRate.Sr8000Hz));
            ReturnValue ret;
            if ((ret = SipClient.Client.InitAudio(playbackFiles, Audio.Instance.MaxPlayFileLength(Algorithm, SampleRate.Sr8000Hz))) != ReturnValue.Ok)
            {
                Trace(TraceEventType.Information, Resources.VoipQualityMosInitAudioFailed);
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.VoipQualityReceiveProblem, ret.ToString()));
            }
        }

        /// <summary>
        /// Callback method - called asynchronously. Called each time the SIP client finished playing a sentence.
        /// A sentence is actually the playback of a file in the playlist.
        /// </summary>
        /// <param name="degradedFile">The path to the degraded file.</param>
        /// <param name="index">The index of the file in the playlist of the SIP client.</param>
        private void OnSentenceRecordingFinished(string degradedFile, int index)
        {
            IWorkOrder workOrder = null;
            LatestRecordingIndex = index;

            switch (Algorithm)
            {
                case MosAlgorithmType.Pesq:
                    workOrder = new PesqWorkOrder(
                        ProviderInstanceIdentity,
                        MediaSource.Rx,
                        Audio.Instance.GetMosReference(Algorithm, SampleRate.Sr8000Hz, index),
                        degradedFile,
                        Configuration.PreguardInMs,
                        ResultCallback);
                    break;
                case MosAlgorithmType.PolqaNb:
                    workOrder = new PolqaNarrowbandWorkOrder(
                        ProviderInstanceIdentity,
                        MediaSource.Rx,
                        Audio.Instance.GetMosReference(Algorithm, SampleRate.Sr16000Hz, index),
                        degradedFile,
                        Configuration.PreguardInMs,
                        ResultCallback);
                    break;
                case MosAlgorithmType.PolqaSwb:
                    workOrder = new PolqaSuperWidebandWorkOrder(
                        ProviderInstanceIdentity,
                        MediaSource.Rx,
                        Audio.Instance.GetMosReference(Algorithm, SampleRate.Sr16000Hz, index),
                        degradedFile,
                        Configuration.PreguardInMs,
                        ResultCallback);
                    break;
                default:
                    DeleteFile(degradedFile);
                    break;
            }

            if (workOrder != null)
            {
                Trace(TraceEventType.Information, Resources.VoipQualityQueueAudioProcessingJob);
                QualityMeasurementLink.Instance.SendWorkOrder(workOrder);
            }
        }

        /// <summary>
        /// Callback method - called asynchronously. Called each time perceptual speech quality grade is read.
        /// </summary>
        /// <param name="arg">Data sent from MosCalculator.</param>
        private void ResultCallback(CalculationCompletedCallbackArgs arg)
        {
            Trace(TraceEventType.Information, Resources.VsdCallbackReceived);

            if (!Disposed)
            {
                HandleResult(arg);
            }
        }

        /// <summary>
        /// Unwrap the calculation completed event and handle accordingly!
        /// </summary>
        /// <param name="arg"> <see cref="CalculationCompletedCallbackArgs"/></param>
        private void HandleResult(CalculationCompletedCallbackArgs arg)
        {
            var pesqCalculationCompletedEventArgs = arg.CalculationCompletedEventArgs as PesqCompletedEventArgs;

            var calculationError = CalculationError.Skipped;

            var delay = 0;
            string filename = null;

            if (pesqCalculationCompletedEventArgs != null)
            {
                calculationError = pesqCalculationCompletedEventArgs.CalculationError;
                filename = pesqCalculationCompletedEventArgs.Filename;

                if (calculationError == CalculationError.None)
                {
                    Tooltip = true;
                    MosValue = pesqCalculationCompletedEventArgs.ResultStruct.fPesq_MOS_LQO;
                    delay = pesqCalculationCompletedEventArgs.Delay;
                }
            }

            if (arg.CalculationCompletedEventArgs is PolqaCompletedEventArgs polqaSwbCalculationCompletedEventArgs)
            {
                calculationError = polqaSwbCalculationCompletedEventArgs.CalculationError;
                filename = polqaSwbCalculationCompletedEventArgs.Filename;

                if (calculationError == CalculationError.None)
                {
                    Tooltip = true;
                    MosValue = polqaSwbCalculationCompletedEventArgs.ResultStruct.mfMOSLQO;
                    delay = polqaSwbCalculationCompletedEventArgs.Delay;
                }
            }

            if ((calculationError == CalculationError.None) && (MosValue >= 2.5))
            {
                SipClient.Client.DelayFeedback(delay);
            }

            if (filename != null)
            {
                if (StoreAqmFiles)
                {
                    var mos = new Mos(MosValue);
                    if (mos <= MosLimit)
                    {
                        MoveFile(filename, mos, arg.CalculationCompletedEventArgs.Algorithm, LatestRecordingIndex, calculationError, true);
                    }
                    else
                    {
                        DeleteFile(filename);
                    }
                }
                else
                {
                    DeleteFile(filename);
                }
            }

            if (calculationError == CalculationError.None)
            {
                ValidResultDetected = true;
                MosDropCounter = 0;
                return;
            }

            if (calculationError == CalculationError.NotEnoughDataRead)
            {
                MosDropCounter++;
                if (MosDropCounter < 3)
                {
                    return; // Do not terminate voip quality measurement just yet - the SIP client reported EOF at wrong time
                }

                Trace(TraceEventType.Information, Resources.VoipQualityMosTerminated);
                SessionContext.ReportProgress(new ProgressReport(string.Format(CultureInfo.CurrentCulture, Resources.VoipQualityMosTerminated)));

                SafeReportError(new ErrorCause(ErrorCauseIdentity.DataServiceException, string.Format(CultureInfo.CurrentCulture, Properties.Resources.DataServiceExceptionWithDetailedInformation, Resources.VoipQualityMosTerminated)));
            }
        }

        /// <summary>
        /// Callback method - called asynchronously.
        /// </summary>
        /// <param name="stateId"> The call state.</param>
        /// <param name="lastState">The previous call state.</param>
        private void OnStateChange(EStateId stateId, int lastState)
        {
            if (stateId != EStateId.Active)
            {
                Trace(TraceEventType.Information, Resources.VoipQualityMosCallDisconnectedState);
                SessionContext.Done();
            }
        }

        /// <summary>
        /// Callback method - called asynchronously.
        /// </summary>
        /// <param name="missing"> The missing.</param>
        /// <param name="normal"> The normal.</param>
        /// <param name="decodeError"> The decode error.</param>
        /// <param name="zeroempty"> The zeroempty.</param>
        /// <param name="zeroprefetch"> The zeroprefetch.</param>
        /// <param name="discarded"> The discarded.</param>
        /// <param name="jitter_in_usec"> The jitter_in_usec.</param>
        /// <param name="ascom_jb_min"> The ascom_jb_min.</param>
        /// <param name="ascom_jb_max"> The ascom_jb_max.</param>
        /// <param name="ascom_jb_mean"> The ascom_jb_mean.</param>
        private void OnJitterBufferReport(int missing, int normal, int decodeError, int zeroempty, int zeroprefetch, int discarded, int jitter_in_usec, int ascom_jb_min, int ascom_jb_max, int ascom_jb_mean)
        {
            Trace(TraceEventType.Information, Resources.VoipQualityPjsipJbReportReceived);

            {
                var missings = new List<uint>(missing);
                for (var i = 0; i < missing; i++)
                {
                    missings.Add(0);
                }
                var decodeErrors = new List<uint>(decodeError);
                for (var i = 0; i < decodeError; i++)
                {
                    decodeErrors.Add(0);
                }
                var zeroEmpties = new List<uint>(zeroempty);
                for (var i = 0; i < zeroempty; i++)
                {
                    zeroEmpties.Add(0);
                }
                var discardedList = new List<uint>(discarded);
                for (var i = 0; i < discarded; i++)
                {
                    discardedList.Add(0);
                }
                var zeroPrefetches = new List<uint>(zeroprefetch);
                for (var i = 0; i < zeroprefetch; i++)
                {
                    zeroPrefetches.Add(0);
                }
                WriteCallback(new VoipJitterbufferFrame(0, 0, Convert.ToUInt32(missing + normal + decodeError + zeroempty + zeroprefetch + discarded), missings, decodeErrors, zeroEmpties, discardedList, zeroPrefetches, Convert.ToDouble(jitter_in_usec) / 1e3, Convert.ToUInt32(ascom_jb_min), Convert.ToUInt32(ascom_jb_max), Convert.ToDouble(ascom_jb_mean), Convert.ToDouble(ascom_jb_mean) / 20));
            }

            if (missing + normal + decodeError + zeroempty + zeroprefetch + discarded == zeroempty)
            {
                JitterDropCounter++;
            }
            else
            {
                JitterDropCounter = 0;
            }

            if (JitterDropCounter >= 16)
            {
                Trace(TraceEventType.Information, Resources.VoipQualityJitterTimeout);

                SipClient.Client.Hangup();
                SessionContext.ReportProgress(new ProgressReport(string.Format(CultureInfo.CurrentCulture, Resources.VoipCallDropped)));

                WriteCallback(new MtsiStatusFrame(MtsiStatus.SessionCompletedMos));

                SafeReportError(new ErrorCause(ErrorCauseIdentity.DataServiceException, string.Format(CultureInfo.CurrentCulture, Properties.Resources.DataServiceExceptionWithDetailedInformation, Resources.VoipCallDropped)));
            }
        }

        #endregion

        #region Private data members

        private static PjsipClient SipClient
        {
            get
            {
                return SipClientMediator.Instance.PjsipClient;
            }
        }
        #endregion
    }
}
