/*
 * Places an outgoing call through the MeltaFen SIP agent and turns the agent's asynchronous call
 * events into a blocking success or failure. Start picks codec settings, falling back to defaults,
 * and subscribes a state handler and a logger. It then sends a status frame, dials, and waits on
 * the session context. The state handler records each event and calls Done on establishment or
 * release. After the wait, the captured flag and the last recorded event decide whether the shared
 * client is marked as having an active call or a timeout or failure exception is thrown.
 */
namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    using System;
    using System.Globalization;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel;

    internal class DialExecutorMeltaFenSession :
        SipExecutorSessionBase<DialSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Last agent event seen by the state handler. After the wait it tells a dial that stalled
        /// while still connecting (eCallConnecting), reported as a timeout, apart from any other
        /// failure.
        /// </summary>
        private qvSipCommon.EAgentEvent meltafenLastEvent;

        internal DialExecutorMeltaFenSession(
           SessionContext<DialSettingsParameters> sessionContext,
           DataServiceMediator mediator,
           Identity providerInstanceIdentity,
           Action<NORRIRA.DataModel.Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            Tracer.Write(EquipmentDataTraceCategory.Execution, TraceEventType.Verbose, MeltaFenSipAgentTraceResource.DialSessionConstructed, this.SessionContext.SessionIdentity);

            return;
        }

        public override SessionResult Start()
        {
            // The lambda below captures this local, so its assignment on eCallEstablished is what
            // Start reads after the wait. It stays false for a release or when no event arrives.
            bool result = false;

            PhoneNumber number = this.SessionContext.Settings.PhoneNumber;
            // A setting of None falls back to a default. For example, Codecs None with narrowband
            // rate None gives AMR narrowband at EFR. The wideband rate default only matters when
            // wideband is chosen.
            VoipCodecs codecs = this.SessionContext.Settings.Codecs == VoipCodecs.None ? VoipCodecs.GSMAMRNarrowband : this.SessionContext.Settings.Codecs;
            VoipCodecRateWideBand rateWideband = this.SessionContext.Settings.CodecRatesWideBand == VoipCodecRateWideBand.None ? VoipCodecRateWideBand.AMRWB0660 : this.SessionContext.Settings.CodecRatesWideBand;
            VoipCodecRateNarrowband rateNarrowband = this.SessionContext.Settings.CodecRatesNarrowband == VoipCodecRateNarrowband.None ? VoipCodecRateNarrowband.EFR : this.SessionContext.Settings.CodecRatesNarrowband;

            // Runs for every agent event. Only eCallEstablished sets success. eCallRelease ends
            // the wait without success. Any other event is traced and leaves the wait running.
            qvSipMgrLib.StateChanger agentStateChangeHandler = (qvSipMgrLib.ISipAgent agent, qvSipCommon.EAgentEvent evt, qvSipCommon.AgentState state) =>
            {
                meltafenLastEvent = evt;

                switch (evt)
                {
                    case qvSipCommon.EAgentEvent.eCallEstablished:
                        {
                            result = true;

                            this.SessionContext.Done();

                            return;
                        }

                    case qvSipCommon.EAgentEvent.eCallRelease:
                        {
                            Trace(TraceEventType.Verbose, MeltaFenSipAgentTraceResource.MeltaFenCallIsReleasedReceived);
                            this.SessionContext.Done();

                            return;
                        }
                    default:
                        {
                            Trace(TraceEventType.Verbose, MeltaFenSipAgentTraceResource.UnhandledMeltaFenEvent, evt.ToString());

                            return;
                        }
                }
            };

            // Forwards the agent manager's log messages to the session as progress reports. The
            // level argument is ignored.
            qvSipMgrLib.AgentLogger loggerHandler = (qvSipMgrLib.ISipAgent agent, int lv, string msg) =>
            {
                this.SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(msg));
            };

            try
            {
                // Handlers are attached before dialing so no early event is missed. The finally
                // block detaches them so later sessions on the shared client do not reach these
                // closures.
                this.SipClient.MeltafenSipAgent.StateChange += agentStateChangeHandler;
                this.SipClient.MeltafenSipManager.Logger += loggerHandler;

                this.SipClient.MeltafenSipAgent.SwitchCodecs((int)codecs);

                // Only the two AMR codecs get an explicit rate. For any other codec the agent's
                // own rate setting is left as it is.
                if (codecs == VoipCodecs.GSMAMRNarrowband)
                {
                    this.SipClient.MeltafenSipAgent.SetAudioCodecParameter(qvSipCommon.ECodecTypes.E_CODEC_TYPE_AMR_NB, (byte)rateNarrowband);
                }
                else if (codecs == VoipCodecs.GSMAMRWideband)
                {
                    this.SipClient.MeltafenSipAgent.SetAudioCodecParameter(qvSipCommon.ECodecTypes.E_CODEC_TYPE_AMR_WB, (byte)rateWideband);
                }

                // Cancellation is checked before anything is sent, so a cancelled session never
                // emits the dial status frame or places a call.
                this.SessionContext.ThrowIfCancelledOrFailed();
                this.WriteCallback(new MtsiStatusFrame(MtsiStatus.StartupSIPDial));

                this.SipClient.MeltafenSipAgent.Dial(number.Content);
                Trace(TraceEventType.Verbose, MeltaFenSipAgentTraceResource.DialRequestSent);
                this.SessionContext.Wait();
                Trace(TraceEventType.Verbose, MeltaFenSipAgentTraceResource.DialRequestSendWaiting);

                // True only if eCallEstablished arrived. The active-call flag lives on the shared
                // client, where hang-up sessions also change it.
                if (result == true)
                {
                    Trace(TraceEventType.Verbose, MeltaFenSipAgentTraceResource.DialRequestSendDone);
                    this.SipClient.AgentHasCallActive = true;
                }
                else
                {
                    // Only this timeout branch sends a StartupFailed frame. The other failure
                    // branch throws without writing a frame.
                    if (this.meltafenLastEvent == qvSipCommon.EAgentEvent.eCallConnecting)
                    {
                        Trace(TraceEventType.Verbose, Resources.CPDialTimeout);
                        this.SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(string.Format(CultureInfo.CurrentCulture, Resources.CPDialTimeout)));
                        this.SipClient.AgentHasCallActive = false;
                        this.WriteCallback(new MtsiStatusFrame(MtsiStatus.StartupFailed));
                        throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.None, Resources.CPDialTimeout));

                    }
                    else
                    {
                        Trace(TraceEventType.Verbose, Resources.CPFailedToDial);
                        this.SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(string.Format(CultureInfo.CurrentCulture, Resources.CPFailedToDial)));
                        this.SipClient.AgentHasCallActive = false;
                        throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.None, Resources.CPFailedToDial));

                    }
                }
            }
            finally
            {
                this.SipClient.MeltafenSipAgent.StateChange -= agentStateChangeHandler;
                this.SipClient.MeltafenSipManager.Logger -= loggerHandler;
            }

            return new SessionResult();
        }

        /// <summary>
        /// Looked up on every access from the mediator's singleton, so every session in this file
        /// and the hang-up session use the same client and flag.
        /// </summary>
        protected MeltaFenClient SipClient
        {
            get
            {
                return SipClientMediator.Instance.MeltaFenClient;
            }
        }
    }
}
