/*
 * Runs one POLQA voice quality measurement on a device over an on-device channel, for the duration
 * given in the session settings. Start subscribes to call-state changes and starts a duration
 * timer and a one-second progress timer. It then sends configuration, log-on and start requests,
 * checking each reply, and hands every downlink log report received to HandlePolqaResult, which
 * parses the MOS. When the duration timer fires, the session context is marked done; Start then
 * sends stop and log-off and always resets the service in its finally block. The report handler
 * and the progress timer share mosProgressOutout, which carries the latest MOS text into each
 * progress report.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.Polqa
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Timers;
	using Framework;
	using Business;
	using Core.Synchronization;
	using Core.Trace;
	using DataModel;
	using Decoder.Framework.MessageIdentification;
	using Decoder.Messages.OnDeviceGeneral;
	using Decoder.Messages.OnDevicePolqa;
	using Equipment;
	using IdentityRepository;
	using Messages.Polqa.Requests;
	using ServiceModel;
	using ServiceModel.Settings;
	using QualityMeasurement.Common;
	using Services;
	using Services.Settings;
	using Properties;

	/// <summary>
	/// Voice quality execution fully managed by equipment.
	/// </summary>
	internal class VoiceQualityPolqaExecuterSession : BaseExecuterSession<VoiceQualitySettings, VoiceQualitySessionResult>
	{
		/// <summary>
		/// Algorithm names used only in the trace line for a successful report: narrowband when the
		/// algorithm is Nb, otherwise super-wideband.
		/// </summary>
		private const string PolqaNb = "POLQA_NB";
		private const string PolqaSwb = "POLQA_SWB";
        /// <summary>
        /// Fires once after the configured duration and ends the measurement. Its handler stops
        /// both timers before calling Done.
        /// </summary>
        private Timer durationTimer;
        private Timer progressTimer;
        /// <summary>
        /// Number of progress ticks since Start. Because the progress timer fires about once a
        /// second, this is roughly the elapsed seconds.
        /// </summary>
        private int progressCounter;
        private readonly MosAlgorithmType algorithm;
        private CallDirection callDirection;
        /// <summary>
        /// MOS limit scaled by 10000 for the device, for example 3.5 becomes 35000. It stays 0
        /// unless AQM files are to be stored.
        /// </summary>
        private ushort mosLimit;
		/// <summary>
		/// Progress prefix used before any usable report arrives, and again after a report with an
		/// unhandled calculation status: the MOS label with no value.
		/// </summary>
		private static readonly string MosProgressOutoutDefault;
        /// <summary>
        /// Current progress prefix. HandlePolqaResult writes it and ReportStandardProgress reads it
        /// on each tick.
        /// </summary>
        private string mosProgressOutout;

        /// <summary>
        /// Initializes static members of the <see cref="VoiceQualityPolqaExecuterSession"/> class
        /// </summary>
        static VoiceQualityPolqaExecuterSession()
        {
            MosProgressOutoutDefault = string.Format(CultureInfo.InvariantCulture, "{0}= ", Resources.MOS);
        }
		
        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualityPolqaExecuterSession"/> class
        /// </summary>
        /// <param name="sessionContext">Context for the session.</param>
        /// <param name="channel">The on device channel.</param>
        /// <param name="contextId">The context id.</param> 
        internal VoiceQualityPolqaExecuterSession(
            SessionContext<VoiceQualitySettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            // Each session starts with the empty-value prefix until its first report is handled.
            mosProgressOutout = MosProgressOutoutDefault;
            Tracer.Write(Resources.SessionCreate, this.SessionContext.SessionIdentity, this.ContextId); 

            TimeSpan duration = sessionContext.Settings.Duration;
            // System.Timers.Timer takes its interval in milliseconds and throws ArgumentException
            // for an interval of zero or less. A zero duration therefore fails here, before any
            // request is sent.
            this.durationTimer = new Timer(duration.TotalMilliseconds);
            this.durationTimer.Elapsed += this.OnDurationTimer;

            // A one-second interval keeps progressCounter in step with the seconds of Duration
            // used for the percentage.
            this.progressTimer = new Timer(1000);
            this.progressTimer.Elapsed += this.OnProgressTimer;

            // The algorithm is derived from the executer label. It goes into the configuration
            // request and chooses the name written to the trace.
            this.algorithm = MosAlgorithmTypeExtension.Algorithm(sessionContext.Settings.ExecuterLabel);
            this.mosLimit = 0;
            // The MOS limit is only sent as non-zero when AQM file storage is requested.
            if (sessionContext.Settings.StoreAqmFiles)
            {
                this.mosLimit = (ushort)(sessionContext.Settings.MosLimit * 10000);
            }
        }

        /// <summary>
        /// Perform the performance test.
        /// </summary>
        /// <returns>Result of the report.</returns>
        internal override VoiceQualitySessionResult Start()
        {
            // The measurement runs only when the channel descriptor is a
            // BaseOnDeviceChannelDescriptor; otherwise an internal error is reported and thrown.
            BaseOnDeviceChannelDescriptor descriptor = this.Channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor != null)
            {
                // Subscribing before anything is sent means a call dropped at any point in the
                // measurement raises a PolqaError.
                this.Channel.EquipmentMonitor.CcStateChanged += this.EquipmentMonitorCcStateChanged;
                // On abort, Cleanup(true) sends stop and log-off without waiting for replies, so
                // the abort path never blocks on the device.
                this.SessionContext.RegisterAbortHandler(() => this.Cleanup(true));
                try
                {
                    // Start duration timers
                    this.durationTimer.Start();
                    this.progressTimer.Start();

                    // The order is fixed: configure and start, collect reports until the session
                    // ends, then stop with checked replies.
                    this.IntiatePolqaMeasurement();
                    this.WaitAndProcessLogs();
                    this.Cleanup(false);
                }
                finally
                {
                    // The finally block runs even when one of the ReportErrorAndThrow calls
                    // throws. It detaches the call-state handler, stops both timers and resets the
                    // POLQA service, so the device is reset after failures too.
                    this.Channel.EquipmentMonitor.CcStateChanged -= this.EquipmentMonitorCcStateChanged;
                    this.durationTimer.Stop();
                    this.progressTimer.Stop();

                    this.ResetPolqaService();
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InternalError, string.Empty));
            }

            // The returned result carries no values. MOS values reach the user only through
            // progress text and trace.
            return new VoiceQualitySessionResult();
        }

        /// <summary>
        /// Dispose resources that needs disposal
        /// </summary>
        /// <param name="disposing">Whether dispose should run or not.</param>
        protected override void OnDispose(bool disposing)
        {
            // Each timer is stopped, detached, disposed and set to null. The null checks make a
            // second dispose call do nothing.
            if (disposing)
            {
                Tracer.Write(Resources.SessionDispose, this.SessionContext.SessionIdentity, this.ContextId);

                if (this.durationTimer != null)
                {
                    this.durationTimer.Stop();
                    this.durationTimer.Elapsed -= this.OnDurationTimer;
                    this.durationTimer.Dispose();
                    this.durationTimer = null;
                }

                if (this.progressTimer != null)
                {
                    this.progressTimer.Stop();
                    this.progressTimer.Elapsed -= this.OnProgressTimer;
                    this.progressTimer.Dispose();
                    this.progressTimer = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Perform cleanup.
        /// </summary>
        /// <param name="isAborting">Whether session was aborted.</param>
        private void Cleanup(bool isAborting)
        {
            // An aborting session must not wait for replies, so it uses the send-only variants. A
            // normal end uses the versions that check replies.
            if (isAborting)
            {
                this.SendStopPolqaMeasurements();
            }
            else
            {
                this.SendStopPolqaMeasurementWithReceive();
            }
        }

        /// <summary>
        /// Starts POLQA Measurement.
        /// </summary>
        private void IntiatePolqaMeasurement()
        {
            // The active call direction is captured once, here, and sent in the configuration
            // request.
            this.callDirection = this.Channel.EquipmentMonitor.ActiveCallDirection;

            // Configuration must succeed before logging is switched on and the measurement is
            // started. Each step throws through ReportErrorAndThrow on failure, which skips the
            // later steps.
            this.SendAndReceiveSetPolqaConfigurationRequest();
            this.SendAndReceiveSetPolqaLogConfigurationRequest(PolqaLogConfigurationStatus.On);
            this.SendAndReceivePolqaStartRequest();
        }

        /// <summary>
        ///  Send PolqaStartRequest and receive OnDevicePolqaStartResponse. 
        ///  If received message is null or an error message, a suitable Errorm, ErrorCause is reported.
        /// </summary>
        private void SendAndReceivePolqaStartRequest()
        {
            // Four cases fail: no decoded reply, a decode failure, a reply of another identity, or
            // a start response whose cause is not Success. A reply of the right identity that does
            // not cast to OnDevicePolqaStartResponse is accepted.
            var response = this.SendAndReceive(new PolqaStartRequest(this.ContextId)) as DecodedMessage;
            if (response != null)
            {
                if (response.TryDecodeMessage())
                {
                    if (response.IsMessage(MessageIdentity.OnDevicePolqaStartResponse))
                    {
                        var receivedResponse = response as OnDevicePolqaStartResponse;
                        if (receivedResponse != null && receivedResponse.ErrorCause != PolqaStartResponseCause.Success)
                        {
                            // The cause enum is formatted into the message text, and its numeric
                            // value is also stored as the error code.
                            string responseCause = string.Format(
                                    CultureInfo.InvariantCulture,
                                    Resources.PolqaConfigurationError,
                                    receivedResponse.ErrorCause);
                            var errorCause = new ErrorCause(
                                                ErrorCauseIdentity.PolqaError, 
                                                responseCause, 
                                                (int)receivedResponse.ErrorCause);
                            this.SessionContext.ReportErrorAndThrow(errorCause);
                        }
                    }
                    else
                    {
                        this.SessionContext.ReportErrorAndThrow(
                            new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.FailureResponse, response.IdentityValue));
                    }
                }
                else
                {
                    this.SessionContext.ReportErrorAndThrow(
                        new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.InvalidResponse));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(
                    new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.InvalidResponse));
            }
        }

        /// <summary>
        /// Send SetPolqaLogConfigurationRequest and receive OnDevicePolqaSetLogConfigurationResponse. 
		/// If received message is null or an error message, a suitable Errorm, ErrorCause is reported.
        /// </summary>
        /// <param name="status">PolqaLogConfigurationStatus for all log Ids.</param>
        private void SendAndReceiveSetPolqaLogConfigurationRequest(PolqaLogConfigurationStatus status)
        {
            // All three downlink log levels are switched to the same status in one request.
            Collection<Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>> logIds = GetPolqaLogs(status);
            var response = this.SendAndReceive(
                new SetPolqaLogConfigurationRequest(this.ContextId, logIds)) as DecodedMessage;
            if (response != null)
            {
                if (response.TryDecodeMessage())
                {
                    // Only the reply identity is checked here; the response carries no cause that
                    // is inspected.
                    if (!response.IsMessage(MessageIdentity.OnDevicePolqaSetLogConfigurationResponse))
                    {
                        this.SessionContext.ReportErrorAndThrow(
                            new ErrorCause(
                                ErrorCauseIdentity.PolqaError, 
                                Resources.FailureResponse, 
                                response.IdentityValue));
                    }
                }
                else
                {
                    this.SessionContext.ReportErrorAndThrow(
                        new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.InvalidResponse));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(
                    new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.InvalidResponse));
            }
        }

        /// <summary>
        /// Send SetPolqaLogConfigurationRequest and does not receive response.
        /// </summary>
        /// <param name="status">PolqaLogConfigurationStatus for all log Ids.</param>
        private void SendSetPolqaLogConfigurationRequest(PolqaLogConfigurationStatus status)
        {
            Collection<Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>> logIds = GetPolqaLogs(status);
            // Send-only variant used on abort. It does not check the device's reply.
            this.Send(new SetPolqaLogConfigurationRequest(this.ContextId, logIds));
        }

        /// <summary>
        /// Provides the PolqaLog collection that consists of all member of OnDevicePolqaLogId enum.
        /// </summary>
        /// <param name="status">PolqaLogConfigurationStatus for all log Ids.</param>
        /// <returns> A collection of Tuple.</returns>
        private static Collection<Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>> GetPolqaLogs(
                                                        PolqaLogConfigurationStatus status)
        {
            // These three log IDs match the three downlink report identities that
            // WaitAndProcessLogs waits for.
            return new Collection<Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>>()
                      {
                           new Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>(
                                OnDevicePolqaLogId.DLLevel1, status), 
                            new Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>(
                                OnDevicePolqaLogId.DLLevel2, status),
                            new Tuple<OnDevicePolqaLogId, PolqaLogConfigurationStatus>(
                                OnDevicePolqaLogId.DLLevel3, status)
                         };
        }

        /// <summary>
        /// Send SetPolqaConfigurationRequest and receive OnDeviceSetPolqaConfigurationResponse. 
		/// If received message is null or an error message, a suitable Errorm, ErrorCause is reported.
        /// </summary>
        private void SendAndReceiveSetPolqaConfigurationRequest()
        {
            // The request carries the call direction captured in IntiatePolqaMeasurement, the
            // algorithm from the executer label and the scaled MOS limit, which is 0 when AQM
            // files are not stored.
            var response = this.SendAndReceive(new SetPolqaConfigurationRequest(
                this.ContextId, this.callDirection, this.algorithm, this.mosLimit)) as DecodedMessage;
            if (response != null)
            {
                if (response.TryDecodeMessage())
                {
                    if (response.IsMessage(MessageIdentity.OnDevicePolqaSetConfigurationResponse))
                    {
                        var responseCause = response as OnDeviceSetPolqaConfigurationResponse;
                        if (responseCause != null 
                            && responseCause.ErrorCause != PolqaConfigurationResult.ConfigurationSuccessful)
                        {
                            string responseCauseInEnglish = string.Format(
                                                          CultureInfo.InvariantCulture,
                                                          Resources.PolqaConfigurationError,
                                                          responseCause.ErrorCause);
                            var errorCause = new ErrorCause(ErrorCauseIdentity.PolqaError, 
                                                            responseCauseInEnglish, 
                                                            (int)responseCause.ErrorCause);
                            this.SessionContext.ReportErrorAndThrow(errorCause);
                        }
                    }
                    else
                    {
                        this.SessionContext.ReportErrorAndThrow(
                            new ErrorCause(ErrorCauseIdentity.PolqaError, 
                                           Resources.FailureResponse, response.IdentityValue));
                    }
                }
                else
                {
                    this.SessionContext.ReportErrorAndThrow(
                        new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.InvalidResponse));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(
                    new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.InvalidResponse));
            }
        }

        /// <summary>
        /// Send PolqaStopRequest and receive OnDevicePolqaStopResponse. 
		/// As the OnDevicePolqaStopResponse is received, SendAndReceiveSetPolqaLogConfigurationRequest is called.
        /// </summary>
        private void SendStopPolqaMeasurementWithReceive()
        {
            var response = this.SendAndReceive(new PolqaStopRequest(this.ContextId)) as DecodedMessage;
            // A missing reply and a reply that fails to decode are both reported as an invalid
            // response.
            if (response != null && response.TryDecodeMessage())
            {
                if (!response.IsMessage(MessageIdentity.OnDevicePolqaStopResponse))
                {
                    this.SessionContext.ReportErrorAndThrow(
                        new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.FailureResponse, response.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(
                    new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.InvalidResponse));
            }

            // Logging is turned off only after the stop reply checks out. If the stop reply fails,
            // the throw skips this step, and only the reset in Start's finally block follows.
            this.SendAndReceiveSetPolqaLogConfigurationRequest(PolqaLogConfigurationStatus.Off);
        }

        /// <summary>
        /// Send PolqaStopRequest and Do not receive OnDevicePolqaStopResponse. 
		/// SendSetPolqaLogConfigurationRequestis called.
        /// </summary>
        private void SendStopPolqaMeasurements()
        {
            // Both requests are only sent and no replies are awaited, so an abort cannot hang on
            // the device.
            this.Send(new PolqaStopRequest(this.ContextId));
            this.SendSetPolqaLogConfigurationRequest(PolqaLogConfigurationStatus.Off);
        }

        /// <summary>
        /// Waits for the POLQA log reports and processes them.
        /// </summary>
        private void WaitAndProcessLogs()
        {
            // Only the three downlink report levels enabled by the log configuration are passed to
            // the callback.
            var messageIdentityToWaitFor = new List<MessageIdentity>()
            {
                MessageIdentity.OnDevicePolqaDownlinkLogLevel1Report,
                MessageIdentity.OnDevicePolqaDownlinkLogLevel2Report,
                MessageIdentity.OnDevicePolqaDownlinkLogLevel3Report
            };
            this.WaitAndAnalyze(messageIdentityToWaitFor, delegate(Message message)
            {
                // Null messages are ignored. The switch repeats the identity filter, so any other
                // identity passed to the callback is skipped as well.
                if (message != null)
                {
                    switch (message.Identity)
                    {
                        case MessageIdentity.OnDevicePolqaDownlinkLogLevel1Report:
                        case MessageIdentity.OnDevicePolqaDownlinkLogLevel2Report:
                        case MessageIdentity.OnDevicePolqaDownlinkLogLevel3Report:
                            this.HandlePolqaResult(message as OnDevicePolqaMessage);
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Handles EquipmentMonitorCc State Change
        /// </summary>
        /// <param name="sender">The equipment monitor</param>
        /// <param name="e">The Event Argument</param>
        private void EquipmentMonitorCcStateChanged(object sender, EventArgs e)
        {
            // An Idle or Released call state is treated as a dropped call. Progress first switches
            // to the waiting-measurement text, then a PolqaError is raised from the event
            // handler's thread.
            switch (this.Channel.EquipmentMonitor.CcState)
            {
                case CallState.Idle:
                case CallState.Released:
                    this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.WaitingMeasurement.ShortDescription()));
                    this.SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PolqaError, Resources.CallDropped));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Analyse POLQA report.
        /// </summary>
        /// <param name="msg">Received OnDevicePolqa packet.</param>
        private void HandlePolqaResult(OnDevicePolqaMessage msg)
        {
            // The default status covers a report that does not cast to its expected type: such a
            // report ends in the default branch, which restores the empty MOS prefix. A null
            // message changes nothing.
            PolqaCalculationStatus calcStatus = PolqaCalculationStatus.UnexpectedProblemsWithCalculations;

            if (msg != null)
            {
                double mosValue = 0;
                // The algorithm name is only used in the trace output.
                string algorithmName = this.algorithm == MosAlgorithmType.Nb ? PolqaNb : PolqaSwb;

                switch (msg.Identity)
                {
                    case MessageIdentity.OnDevicePolqaDownlinkLogLevel1Report:
                        var msgLevel1 = msg as OnDevicePolqaDLLevel1Report;
                        if (msgLevel1 != null)
                        {
                            calcStatus = msgLevel1.calculationStatus;
                            if (calcStatus == PolqaCalculationStatus.Ok && msgLevel1.Optionalmoslqo != null)
                            {
                                // The device sends MOS-LQO scaled by 10000, so 35432 becomes
                                // 3.5432, traced and shown as "3.543". If the status is Ok but the
                                // optional MOS is absent, mosValue stays 0 and "0.000" is shown.
                                mosValue = msgLevel1.Optionalmoslqo.MOSLQO / 10000.0;
                            }
                        }

                        break;
                    case MessageIdentity.OnDevicePolqaDownlinkLogLevel2Report:
                        var msgLevel2 = msg as OnDevicePolqaDLLevel2Report;
                        if (msgLevel2 != null)
                        {
                            calcStatus = msgLevel2.calculationStatus;
                            if (calcStatus == PolqaCalculationStatus.Ok && msgLevel2.Optionalmoslqo != null)
                            {
                                mosValue = msgLevel2.Optionalmoslqo.MOSLQO / 10000.0;
                            }
                        }

                        break;
                    case MessageIdentity.OnDevicePolqaDownlinkLogLevel3Report:
                        var msgLevel3 = msg as OnDevicePolqaDLLevel3Report;
                        if (msgLevel3 != null)
                        {
                            calcStatus = msgLevel3.calculationStatus;
                            if (calcStatus == PolqaCalculationStatus.Ok && msgLevel3.Optionalmoslqo != null)
                            {
                               mosValue = (double)msgLevel3.Optionalmoslqo.MOSLQO / 10000.0;
                            }
                        }

                        break;
                    default:
                        break;
                }
                
                // The calculation status chooses the progress prefix: a numeric MOS, a silence
                // text, or the empty default.
                switch (calcStatus)
                {
                    case PolqaCalculationStatus.Ok:
                        Tracer.Write(
                            TraceCategory.Decode,
                            TraceEventType.Information,
                            "Polqa report=[{0}] mos=[{1}]", algorithmName, mosValue.ToString("0.000", CultureInfo.InvariantCulture));
                        this.mosProgressOutout = string.Format(
                                CultureInfo.InvariantCulture, "{0}={1} ", Resources.MOS, mosValue.ToString("0.000", CultureInfo.InvariantCulture));
                        break;
                    case PolqaCalculationStatus.SilencePercentageTooHigh:
                    case PolqaCalculationStatus.NoSpeechActivityInFile:
                        Tracer.Write("Result [{0}]", calcStatus);
                        // Silence cases show a text in place of a number: no speech activity gives
                        // the silence text, and too much silence gives the high-silence-percentage
                        // text.
                        this.mosProgressOutout = string.Format(CultureInfo.InvariantCulture, "MOS= {0} ", calcStatus == PolqaCalculationStatus.NoSpeechActivityInFile ? Resources.Silence : Resources.HighSilencePercentage);
                        break;
                    default:
                        Tracer.Write("Result [{0}]", calcStatus);
                        // Any other status clears the previous MOS, so stale values are not shown
                        // after a failed calculation.
                        this.mosProgressOutout = MosProgressOutoutDefault;
                        break;
                }
            }
        }

        /// <summary>
        /// This method runs when the duration timer ends.
        /// </summary>
        /// <param name="sender">Sender objectr.</param>
        /// <param name="args">The event data</param>
        private void OnDurationTimer(object sender, EventArgs args)
        {
            // Both timers stop first so no more progress ticks arrive after the session is marked
            // done.
            this.durationTimer.Stop();
            this.progressTimer.Stop();
            this.SessionContext.Done();
        }

        /// <summary>
        /// This method is called at regular intervals as set in timer to give data about progress.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="args">The event data.</param>
        private void OnProgressTimer(object sender, EventArgs args)
        {
            // Runs on a timer thread each second; each tick adds one to the counter and publishes
            // a progress report.
            this.progressCounter++;
            this.ReportStandardProgress();
        }

        /// <summary>
        /// Sets progress information.
        /// ActualDuration is set as current progress in percentage and StatusText is set as formatted string 
        /// combining mos progress message and current progress in percentage.
        /// </summary>
        private void ReportStandardProgress()
        {
            // The text is the current MOS prefix followed by the elapsed ticks and the total
            // duration in seconds, combined through the duration format resource.
            string progressText = this.mosProgressOutout + string.Format(
                                                            CultureInfo.InvariantCulture,
                                                            Resources.StringFormatDuration,
                                                            this.progressCounter,
                                                            this.SessionContext.Settings.Duration.TotalSeconds);
            // TotalSeconds is a double, so the division is not truncated before scaling. For
            // example, 15 ticks of a 60-second duration gives 25. Late ticks past the duration
            // would exceed 100, so the value is capped at 100.
            int currentProgressInPercent = 
                (int)((this.progressCounter / this.SessionContext.Settings.Duration.TotalSeconds) * 100);
            this.SessionContext.ReportProgress(
                new ProgressReport(currentProgressInPercent <= 100 ? currentProgressInPercent : 100, progressText));
        }

        /// <summary>
        /// Resets polqa service
        /// </summary>
        private void ResetPolqaService()
        {
            // A reset counts as successful only when the reply is
            // OnDeviceServiceResetResponseSuccess. Any other reply is only traced and not thrown,
            // so an exception already leaving Start's finally block is not replaced.
            DecodedMessage response = this.SendAndReceive(new PolqaResetRequest(this.ContextId)) as 
                NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServiceResetResponseSuccess;
            if (response == null)
            {
                Tracer.Write(Resources.SessionFailToResetPolqa, this.SessionContext.SessionIdentity);
            }
        }
    }
}
