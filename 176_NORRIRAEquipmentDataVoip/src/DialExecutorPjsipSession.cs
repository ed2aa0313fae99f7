/*
 * Places an outgoing call through the PJSIP-based client and blocks until the call connects or
 * fails. Start registers an abort handler that detaches the event handler and hangs up, then runs
 * Dial. Dial selects codec settings with defaults, subscribes OnCallStateRefresh, sends a status
 * frame, dials and waits on the session context. OnCallStateRefresh completes the session on
 * connection, or reports an error cause on failure or disconnection. A 408 state is reported as a
 * timeout, and every other failure state as the interface being out of service.
 */
namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    using System;
    using System.Globalization;
    using System.IO;
    using System.Reflection;

    using BeldeNix;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel;

    using PjsipSession = NORRIRA.ServiceModel.ExecutorSession<NORRIRA.Services.SettingsModel.DialSettingsParameters, NORRIRA.ServiceModel.SessionResult>;

    /// <summary>
    /// PjsipClient executorsession for PJSIP
    /// </summary>
    internal class DialExecutorPjsipSession :
        SipExecutorSessionBase<DialSettingsParameters, SessionResult>
    {
        internal DialExecutorPjsipSession(
            SessionContext<DialSettingsParameters> sessionContext,
            DataServiceMediator mediator,
            Identity providerInstanceIdentity,
            Action<NORRIRA.DataModel.Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            Tracer.Write(EquipmentDataTraceCategory.Execution, TraceEventType.Verbose, PjsipClientTraceResource.DialSessionConstructed, this.SessionContext.SessionIdentity);
        }

        /// <summary>
        /// Tells the VoIP agent to dial the specified number
        /// </summary>
        /// <returns>A session result indicating success</returns>
        public override SessionResult Start()
        {
            // If the session is aborted while waiting, this detaches the state handler so no late
            // event reaches it, and hangs up the client's call.
            this.SessionContext.RegisterAbortHandler(() =>
            {
                this.SipClient.Client.CallStateRefresh -= this.OnCallStateRefresh;            
                this.SipClient.Client.Hangup();
            });

            try
            {
                this.Dial();
            }
            catch
            {
                throw;
            }

            return new SessionResult();
        }

        /// <summary>
        /// Tells the VoIP agent to dial the specified number
        /// </summary>
        private void Dial()
        {
            PhoneNumber number = this.SessionContext.Settings.PhoneNumber;
            // Same defaults as the MeltaFen dial: None becomes AMR narrowband, with rates
            // AMRWB0660 (wideband) and EFR (narrowband).
            VoipCodecs codecs = this.SessionContext.Settings.Codecs == VoipCodecs.None ? VoipCodecs.GSMAMRNarrowband : this.SessionContext.Settings.Codecs;
            VoipCodecRateWideBand rateWideband = this.SessionContext.Settings.CodecRatesWideBand == VoipCodecRateWideBand.None ? VoipCodecRateWideBand.AMRWB0660 : this.SessionContext.Settings.CodecRatesWideBand;
            VoipCodecRateNarrowband rateNarrowband = this.SessionContext.Settings.CodecRatesNarrowband == VoipCodecRateNarrowband.None ? VoipCodecRateNarrowband.EFR : this.SessionContext.Settings.CodecRatesNarrowband;

            try
            {
                // Sets the process-wide current directory to the folder holding this assembly.
                // This affects every relative path used anywhere in the process afterwards.
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

                // Handle call status change events
                this.SipClient.Client.CallStateRefresh += new BeldeNix.DCallStateRefresh(this.OnCallStateRefresh);

                // The AMR rates are converted to bits per second before they are passed on.
                // ImsMandatory passes -1 instead of a rate. Any other codec makes no
                // SetSpecificCodec call at all.
                if (codecs == VoipCodecs.GSMAMRNarrowband)
                {
                    this.SipClient.Client.SetSpecificCodec(PjsipClient.ConvertCodecToPjsip(codecs), PjsipClient.ConvertNBCodecRateToBps(rateNarrowband));
                }
                else if (codecs == VoipCodecs.GSMAMRWideband)
                {
                    this.SipClient.Client.SetSpecificCodec(PjsipClient.ConvertCodecToPjsip(codecs), PjsipClient.ConvertWBCodecRateToBps(rateWideband));
                }
                else if (codecs == VoipCodecs.ImsMandatory)
                {

                    this.SipClient.Client.SetSpecificCodec(PjsipClient.ConvertCodecToPjsip(codecs), -1);
                }
                
                this.WriteCallback(new MtsiStatusFrame(MtsiStatus.StartupSIPDial));
                Trace(TraceEventType.Verbose, PjsipClientTraceResource.DialRequestSent);
                // A false return reports an error cause but does not return early. Execution still
                // reaches the Wait below.
                if (!this.SipClient.Client.Dial(number.Content))
                {
                    Trace(TraceEventType.Verbose, PjsipClientTraceResource.PjsipClientDialFail);
                    this.SafeReportError(new ErrorCause(ErrorCauseIdentity.EquipmentInterfaceOutOfService, Resources.PJSIPDialFailedMessage));
                }

                Trace(TraceEventType.Verbose, PjsipClientTraceResource.DialSessionWaitForSessionDone);

                this.SessionContext.Wait();
            }
            finally
            {
                // Runs on both normal and exceptional exit, so the handler never outlives this
                // dial. The abort handler may already have removed it.
                this.SipClient.Client.CallStateRefresh -= this.OnCallStateRefresh;
            }
        }

        /// <summary>
        /// Ignores events once the session is disposed. E_STATE_CONNECTED marks the shared client
        /// active and ends the wait. Failure and disconnection report a progress message and an
        /// error cause, and any other state id is ignored.
        /// </summary>
        private void OnCallStateRefresh(EStateId stateId, int state)
        {
            if (this.Disposed == true)
            {
                return;
            }

            if (stateId == EStateId.E_STATE_CONNECTED)
            {
                this.SipClient.AgentHasCallActive = true;
                this.SessionContext.Done();
            }
            else if (stateId == EStateId.E_STATE_FAILURE || stateId == EStateId.E_STATE_DISCONNECTED)
            {
                // The state code is placed in the message both as its invariant number and as text
                // from SipErrorCode. For example, 486 gives the number and that code's
                // description.
                string message = string.Format(CultureInfo.InvariantCulture, Resources.PJSIPDialFailedMessage, state.ToString(CultureInfo.InvariantCulture), SipErrorCode.ConvertSipErrorCodeToString(state));

                this.SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(string.Format(CultureInfo.CurrentCulture, message)));
                Trace(TraceEventType.Verbose, message);

                this.SipClient.AgentHasCallActive = false;

                // Only SIP code 408 is reported as a timeout, with SessionExecutionTimeoutExpired
                // and a StartupFailed frame. Any other code, for example 486, becomes
                // EquipmentInterfaceOutOfService with no frame.
                if (state == 408)
                {
                    Trace(TraceEventType.Verbose, Resources.PJSIPDialTimeoutMessage);
                    this.WriteCallback(new MtsiStatusFrame(MtsiStatus.StartupFailed));
                    this.SafeReportError(new ErrorCause(ErrorCauseIdentity.SessionExecutionTimeoutExpired, Resources.PJSIPDialTimeoutMessage));
                }
                else
                {
                    Trace(TraceEventType.Verbose, Resources.PJSIPDialFailedMessage);
                    this.SafeReportError(new ErrorCause(ErrorCauseIdentity.EquipmentInterfaceOutOfService, Resources.PJSIPDialFailedMessage));
                }
            }
        }

        private PjsipClient SipClient
        {
            get
            {
                return SipClientMediator.Instance.PjsipClient;
            }
        }
    }
}
