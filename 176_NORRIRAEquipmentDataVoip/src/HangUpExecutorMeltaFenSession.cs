/*
 * Hangs up the active MeltaFen call and confirms it by waiting up to 10 seconds for an
 * eCallRelease event. On success it pauses two more seconds. On timeout it writes a StartupRelease
 * frame and a progress report. Handlers are detached in all cases. The shared active-call flag is
 * then cleared, and cancellation, failure, or a timed-out release is turned into an exception.
 */
namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    using System;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel;

    using MeltaFenSession = NORRIRA.ServiceModel.ExecutorSession<NORRIRA.Services.SettingsModel.HangUpSettingsParameters, NORRIRA.ServiceModel.SessionResult>;

    internal class HangUpExecutorMeltaFenSession : SipExecutorSessionBase<HangUpSettingsParameters, SessionResult>
    {
        internal HangUpExecutorMeltaFenSession(
          SessionContext<HangUpSettingsParameters> sessionContext,
          DataServiceMediator mediator,
          Identity providerInstanceIdentity,
          Action<NORRIRA.DataModel.Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            Tracer.Write(EquipmentDataTraceCategory.Execution, TraceEventType.Verbose, MeltaFenSipAgentTraceResource.HangUpSessionConstructed, this.SessionContext.SessionIdentity);
            return;
        }

        public override SessionResult Start()
        {
            bool result = false;
            // Holds the default enum value until it is set to eCallRelease just before Hangup. Any
            // event arriving earlier is compared against that default.
            qvSipCommon.EAgentEvent meltafen_expectedEvt = default(qvSipCommon.EAgentEvent);

            qvSipMgrLib.StateChanger agentStateChangeHandler = (qvSipMgrLib.ISipAgent agent, qvSipCommon.EAgentEvent evt, qvSipCommon.AgentState state) =>
            {
                Trace(TraceEventType.Verbose, MeltaFenSipAgentTraceResource.MeltaFenEventReceived, evt.ToString());
                
                if (evt == meltafen_expectedEvt)
                {
                    result = true;
                    this.SessionContext.Done();
                }
            };
            
            qvSipMgrLib.AgentLogger loggerHandler = (qvSipMgrLib.ISipAgent agent, int lv, string msg) =>
            {
                this.SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(msg));
            };
            
            try
            {
                this.SipClient.MeltafenSipAgent.StateChange += agentStateChangeHandler;
                this.SipClient.MeltafenSipManager.Logger += loggerHandler;

                meltafen_expectedEvt = qvSipCommon.EAgentEvent.eCallRelease;
                
                Trace(TraceEventType.Verbose, MeltaFenSipAgentTraceResource.HangUpRequestSent);
                this.SipClient.MeltafenSipAgent.Hangup();
                // The bounded wait's return value replaces whatever the handler set. So success
                // means Done arrived within 10 seconds.
                result = SessionContext.Wait(TimeSpan.FromSeconds(10));
                if(result == true)
                {
                    System.Threading.Thread.Sleep(2000); // wait 2 more seconds to release DataCall in Modem 
                }
                else
                {
                    this.WriteCallback(new MtsiStatusFrame(MtsiStatus.StartupRelease));
                    Trace(TraceEventType.Verbose, Resources.CPHangupTimeout);
                    this.SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(Resources.CPHangupTimeout));
                }
            }
            finally
            {
                this.SipClient.MeltafenSipAgent.StateChange -= agentStateChangeHandler;
                this.SipClient.MeltafenSipManager.Logger -= loggerHandler;
            }

            // Reached only when the try block did not throw. The flag is then cleared whether or
            // not the release was confirmed.
            this.SipClient.AgentHasCallActive = false;


            // Cancellation or failure is checked before the timeout result, so a cancelled session
            // raises that instead of CPHangupFailed.
            this.SessionContext.ThrowIfCancelledOrFailed();
            if(result == false)
            {
                throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.None, Resources.CPHangupFailed));
            }

            return new SessionResult();
        }

        /// <summary>
        /// The same singleton client the MeltaFen dial session uses, so the flag cleared above is
        /// the one the dial set.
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
