/*
 * Answers an incoming call for one session. Start subscribes to call-state changes from the
 * channel's equipment monitor, waits for the call to ring if it is not already ringing, and then
 * calls Answer. Answer pauses for a preguard delay, then presses a predefined ADB answer key when
 * the data link offers one, or otherwise sends an answer request and checks the reply. After
 * answering, Start waits on the session context. The state handler shares incomingCallEvent and
 * the session context with Start: it calls Done on Connected and reports an error on either idle
 * state.
 */
#region

using System;
using System.Globalization;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Timers;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests;
using NORRIRA.Equipment.OnDevice.Messages.Converters;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using AudioCodec = NORRIRA.Equipment.OnDevice.Messages.Converters.AudioCodec;
using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;

#endregion

namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    ///     Class for answering an incoming call for On Device equipment.
    /// </summary>
    internal class AnswerExecuterSession : BaseExecuterSession<AnswerSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Defaults to 500 ms and is replaced in the constructor whenever the configuration section
        /// can be created.
        /// </summary>
        private readonly TimeSpan answerPreguardTime = TimeSpan.FromMilliseconds(500);
        /// <summary>
        /// The constructor always overwrites this initializer with its callType argument, so the
        /// default never survives construction.
        /// </summary>
        private readonly CallType callType = CallType.CircuitSwitched;
        /// <summary>
        /// Created unsignaled. The state handler sets it on Ringing, and a single wait consumes the
        /// signal.
        /// </summary>
        private readonly AutoResetEvent incomingCallEvent;
        /// <summary>
        /// Backing field for CommandTimeout. The constructor sets it to 10 seconds.
        /// </summary>
        private TimeSpan bt;

        /// <summary>
        ///     Initializes a new instance of the <see cref="AnswerExecuterSession" /> class.
        /// </summary>
        /// <param name="sessionContext">
        ///     The session context.
        /// </param>
        /// <param name="channel">
        ///     The channel.
        /// </param>
        /// <param name="contextId">
        ///     The context id.
        /// </param>
        /// <param name="callType">
        ///     The call type.
        /// </param>
        internal AnswerExecuterSession(ISessionContext<AnswerSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId, CallType callType)
            : base(sessionContext, channel, contextId)
        {
            incomingCallEvent = new AutoResetEvent(false);

            Tracer.Write("Create AnswerExecuterSession: SessionIdentity: {0}, ContextId: {1}, CallType: {2}", new object[] { SessionContext.SessionIdentity, ContextId, callType });

            // If no section is returned, answerPreguardTime keeps its 500 ms default.
            var odConfiguration = OnDeviceServicesConfigurationSection.CreateConfigurationSection();
            if(odConfiguration != null)
            {
                // The configured value is read as milliseconds, so a setting of 1000 gives a
                // one-second delay.
                answerPreguardTime = TimeSpan.FromMilliseconds(odConfiguration.AnswerPreguardTime);
            }

            this.callType = callType;
            // This timeout is passed to SendCommandReceiveResponse when the answer request is
            // sent.
            CommandTimeout = TimeSpan.FromSeconds(10);
        }

        /// <summary>
        ///     Starts answering the incoming call.
        /// </summary>
        /// <returns>
        ///     SessionResult class
        /// </returns>
        internal override SessionResult Start()
        {
            try
            {
                Tracer.Write("Start answer video call");
                // The handler is attached before the state is checked. A change to Ringing that
                // arrives before WaitAny sets the AutoResetEvent, which stays signaled until the
                // wait consumes it, so the signal is not lost.
                Channel.EquipmentMonitor.CcStateChanged += EquipmentMonitorCcStateChanged;
                // If the call is already ringing, the wait is skipped and the call is answered at
                // once.
                if(Channel.EquipmentMonitor.CcState != CallState.Ringing)
                {
                    Tracer.Write("Incomming call state is NOT Ringing");
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.WaitingForIncomingCall)));
                    SessionContext.WaitAny(new WaitHandle[] { incomingCallEvent });
                }

                Tracer.Write(TraceCategory.Hub, TraceEventType.Verbose, "Incomming call state is: {0}", new object[] { Channel.EquipmentMonitor.CcState });
                // The call is answered, and the session then waits until the state handler reports
                // Connected or an idle state.
                Answer();
                SessionContext.Wait();
            }
            finally
            {
                // The handler is detached even when Answer throws, so later state changes no
                // longer reach this session.
                Channel.EquipmentMonitor.CcStateChanged -= EquipmentMonitorCcStateChanged;
            }

            return new SessionResult();
        }

        internal TimeSpan CommandTimeout
        {
            get
            {
                return bt;
            }
            set
            {
                bt = value;
            }
        }

        /// <summary>
        ///     Release unmanaged resources and perform other cleanup operations before the
        ///     AnswerExecuterSession is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing">Whether managed resources are being disposed.</param>
        protected override void OnDispose(bool disposing)
        {
            if(disposing)
            {
                Tracer.Write("Call AnswerExecuterSession.Dispose() SessionIdentity: {0}, ContextId: {1}", new object[] { SessionContext.SessionIdentity, ContextId });
            }

            base.OnDispose(disposing);
        }

        private void EquipmentMonitorCcStateChanged(object sender, EventArgs e)
        {
            // The event arguments carry no state, so the handler reads the current state from the
            // monitor instead.
            var callState = Channel.EquipmentMonitor.CcState;
            Tracer.Write("CallState changed to '{0}'", new object[] { callState });

            switch(callState)
            {
                case CallState.Ringing:
                    {
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Ringing)));
                        // Releases the WaitAny in Start when it is still waiting for the incoming
                        // call.
                        incomingCallEvent.Set();
                    }
                    break;

                case CallState.Connected:
                    {
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.TheCallWasConnected)));
                        // Connected is the only state that completes the session successfully.
                        SessionContext.Done();
                    }
                    break;

                case CallState.IdleCompleted:
                    {
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.RunningCommands)));
                        // An idle-completed state is still reported as a failure, using the
                        // identity that depends on the call type.
                        SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity, ErrorCauseIdentity.StringValue()));
                    }
                    break;

                case CallState.IdleFailed:
                    {
                        // Unlike IdleCompleted, this case always uses FailedToReceiveCall,
                        // whatever the call type.
                        SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.FailedToReceiveCall, ErrorCauseIdentity.FailedToReceiveCall.StringValue()));
                        break;
                    }
            }
        }

        private void Answer()
        {
            // Stops here before the delay if the session was already cancelled or failed while it
            // waited for ringing.
            SessionContext.ThrowIfCancelledOrFailed();
            Tracer.Write("Going to wait {0} ms before sending Answer command.", new object[] { answerPreguardTime });
            SessionContext.Wait(answerPreguardTime);

            // The ADB key is used only when the data link is an ADB link and defines an Answer
            // action. Every other link sends the protocol request.
            var adbDataLink = Channel.DataLink as IAdbDataLink;
            if(adbDataLink != null && adbDataLink.HasAction(AdbAction.Answer))
            {
                Tracer.Write("Using pre-defined ADB key: ANSWER");
                // A false return from the key input is reported as FailedToMakeCall with the
                // invalid-response text.
                if(!adbDataLink.InputKeyCode(AdbAction.Answer))
                {
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.RunningCommands)));
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.FailedToMakeCall, Resources.InvalidResponse));
                }
            }
            else
            {
                var response = SendCommandReceiveResponse(CreateRequest(), CommandTimeout);

                // A missing response within CommandTimeout is reported as FailedToMakeCall.
                if(response == null)
                {
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.RunningCommands)));
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.FailedToMakeCall, Resources.InvalidResponse));
                }

                if(response != null && response.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceCallControlAnswerResponseFailure))
                {
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.RunningCommands)));
                    // The message joins the failure text with the device's error cause in
                    // parentheses, and it passes the response identity along.
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity, string.Format(CultureInfo.InvariantCulture, "{0} ({1})", Resources.FailureResponse, ((OnDeviceCcAnswerResponseFailure)response).ErrorCause), response.IdentityValue));
                }

                var success = (OnDeviceCcAnswerResponseSuccess)response;
                if(success != null)
                {
                    // Logs the call identity when the device returns one, or the literal "null"
                    // when it does not.
                    Tracer.Write("CallIdentity:{0} ", new object[] { success.OptionalCallIdentity != null ? (success.OptionalCallIdentity.asciiString.String) : "null" });
                }
            }
        }

        private ErrorCauseIdentity ErrorCauseIdentity
        {
            get
            {
                // Only IPHalfDuplexVideo gets its own error identity; every other call type maps
                // to FailedToReceiveCall.
                return callType == CallType.IPHalfDuplexVideo ? ErrorCauseIdentity.FailedToReceiveIpHalfDuplexVideoCall : ErrorCauseIdentity.FailedToReceiveCall;
            }
        }

        private AnswerRequest CreateRequest()
        {
            var onDeviceAudioCodecAndCodecRates = AudioCodec.ToOnDeviceAudioCodec(SessionContext.Settings.Codecs);
            ushort onDeviceCodecRate;
            // The rate comes from the settings field that matches the selected codec. For example,
            // Narrowband converts CodecRatesNarrowband.
            switch(SessionContext.Settings.Codecs)
            {
                case VoipCodecs.WideBand:
                    onDeviceCodecRate = (ushort)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesWideBand);
                    break;
                case VoipCodecs.Narrowband:
                    onDeviceCodecRate = (ushort)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesNarrowband);
                    break;

                case VoipCodecs.EvrcB:
                    onDeviceCodecRate = (ushort)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesEvrcB);
                    break;

                default:
                    // Codecs without a rate field send a rate of 0.
                    onDeviceCodecRate = 0;
                    break;
            }

            // The video codec is always OnDeviceVideoCodec.Default; only the audio codec and rate
            // come from the settings.
            return new AnswerRequest(ContextId, callType, OnDeviceVideoCodec.Default, onDeviceAudioCodecAndCodecRates, onDeviceCodecRate);
        }
    }
}
