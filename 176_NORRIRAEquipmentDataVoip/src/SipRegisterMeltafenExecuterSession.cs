namespace NORRIRA.Equipment.Data.Voip
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    /// <summary>
    /// One session of SIP register through the MeltaFen agent, written from its caller (SipRegisterMeltafenExecuter) as
    /// the MeltaFen unregister session is made, in reverse: it routes the registrar beside the radio, starts the agent,
    /// registers the settings' account and waits for the agent's answer.
    /// </summary>
    internal class SipRegisterMeltafenExecuterSession : RegistrationExecutorSessionBase<SipRegisterSettings, SessionResult>
    {
        private qvSipCommon.EAgentEvent meltafen_lastEvent;

        private qvSipCommon.EAgentEvent meltafen_expectedEvt;

        internal SipRegisterMeltafenExecuterSession(SessionContext<SipRegisterSettings> sessionContext, DataServiceMediator mediator, NORRIRA.IdentityRepository.Identity providerInstanceIdentity, Action<Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
        }

        protected MeltaFenClient SipClient
        {
            get { return SipClientMediator.Instance.MeltaFenClient; }
        }

        public override SessionResult Start()
        {
            Action<qvSipMgrLib.ISipAgent, qvSipCommon.EAgentEvent, qvSipCommon.AgentState> onAgentStateChange = (agent, evt, state) =>
            {
                if (evt == this.meltafen_expectedEvt
                    || evt == qvSipCommon.EAgentEvent.qvEAgentSipFatal
                    || evt == qvSipCommon.EAgentEvent.qvEAgentSipRegistrationFailed
                    || evt == qvSipCommon.EAgentEvent.qvEAgentSipTimeout)
                {
                    this.meltafen_lastEvent = evt;
                    SessionContext.Done();
                }
            };

            try
            {
                this.SipClient.MeltafenSipAgent.StateChange += new qvSipMgrLib.StateChanger(onAgentStateChange);
                SessionContext.ThrowIfCancelledOrFailed();

                this.AddDefaultRoute();
                this.SetIpSnifferToFullAndSavePreviousState();

                if (!this.SipClient.AgentStarted)
                {
                    this.meltafen_expectedEvt = qvSipCommon.EAgentEvent.Started;
                    this.SipClient.MeltafenSipAgent.Start(qvSipCommon.AgentWindowState.Minimize);
                    SessionContext.Wait();
                    this.SipClient.AgentStarted = this.meltafen_lastEvent == this.meltafen_expectedEvt;
                }

                if (this.SipClient.AgentStarted)
                {
                    this.meltafen_expectedEvt = qvSipCommon.EAgentEvent.Registered;
                    this.SipClient.MeltafenSipAgent.Register(new qvSipCommon.Account
                    {
                        Username = SessionContext.Settings.UserName,
                        Password = SessionContext.Settings.Password,
                        Domain = SessionContext.Settings.DomainAddress.ToString(),
                    });
                    SessionContext.Wait();
                    this.SipClient.AgentRegistered = this.meltafen_lastEvent == this.meltafen_expectedEvt;
                }

                if (!this.SipClient.AgentRegistered)
                {
                    SessionContext.ReportProgress(new ProgressReport(Resources.PJSIPFailedToRegister));
                    throw new ServiceExecutionException(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.SERVICEEXEC_ExecutionFailed, this.meltafen_lastEvent.ToString()));
                }

                SessionContext.ReportProgress(new ProgressReport(Resources.PJSIPRegistered));
            }
            finally
            {
                this.SipClient.MeltafenSipAgent.StateChange -= new qvSipMgrLib.StateChanger(onAgentStateChange);
            }

            return new SessionResult();
        }
    }
}
