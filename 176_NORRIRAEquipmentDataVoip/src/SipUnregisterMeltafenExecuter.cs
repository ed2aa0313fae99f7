namespace NORRIRA.Equipment.Data.Voip
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// A SIP Unregister Executer.
    /// </summary>
    [Serializable]
    public class SipUnregisterMeltafenExecuter : BaseDataExecuter<SipUnregisterSettings, SessionResult>, ISipUnregisterExecuter
    {
        #region Public Members
        /// <summary>
        /// Validates SIP Unregister settings.
        /// </summary>
        /// <param name="settings">SIP Unregister settings.</param>
        /// <returns>
        /// Validation results.
        /// </returns>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(SipUnregisterSettings settings)
        {
            Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();

            if ((SipClientMediator.Instance.IsClientStarted == false)
                || (SipClientMediator.Instance.CurrentClient != SipClient.Meltafen))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.InvalidUnregisterSettings, Properties.Resources.VoipNoClient), this, string.Empty, null, null));
            }

            results.AddAllResults(base.CanStart(settings));

            return results;
        }

        /// <summary>
        /// Executes the Execution with the specified session context.
        /// </summary>
        /// <param name="sessionContext">Context of the session.</param>
        /// <returns>Result of the session.</returns>
        public override SessionResult Start(SessionContext<SipUnregisterSettings> sessionContext)
        {
            using (SipUnregisterExecuterMeltaFenSession session = new SipUnregisterExecuterMeltaFenSession(sessionContext, Mediator, this.ChannelDescriptor.ProviderInstanceIdentity, this.WriteCallback))
            {
                return session.Start();
            }
        }
        #endregion Public Members

        #region IServiceExecuter Members

        /// <summary>
        /// Gets the maximum number of sessions.
        /// </summary>
        /// <value>The maximum number sessions.</value>
        public override int MaxConcurrentSessions
        {
            get
            {
                // Meltafen only has a single executer. Pjsip also has a single executer.
                return 1;
            }
        }
        #endregion IServiceExecuter Members

        #region Label Members
        /// <summary>
        /// Gets the label used when showing the executer on the call maker.
        /// </summary>
        /// <value>The executer label.</value>
        public override string ExecuterLabel
        {
            get { return Properties.Resources.MeltafenDisplayName; }
        }
        #endregion Label Members

        #region Private Members
        /// <summary>
        /// Initializes a new instance of the SipUnregisterMeltafenExecuter class.
        /// </summary>
        /// <param name="dataChannelDescriptor">The Data Channel Descriptor given by the DataService.</param>
        /// <param name="mediator">The Data Service Mediator which runs the channels.</param>
        [CLSCompliant(false)]
        public SipUnregisterMeltafenExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator)
            : base(dataChannelDescriptor, mediator, NORRIRA.IdentityRepository.ServiceIdentity.ICOSCMLVC_SipUnregisterServiceExecuter)
        {
        }
        #endregion Private Members

        #region IServiceExecuter Members

        /// <summary>
        /// Register itself with the factory as a SipUnregisterExecuter
        /// </summary>
        /// <param name="factory">The factory with which the service is registered.</param>
        /// <param name="services">The list of services being registered with the factory.</param>
        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<ISipUnregisterExecuter>(this);
            services.Add(this.ServiceIdentity);
        }

        #endregion IServiceExecuter Members
    }

    /// <summary>
    /// Represent one session of Sip Unregister.
    /// </summary>
    internal class SipUnregisterExecuterMeltaFenSession : RegistrationExecutorSessionBase<SipUnregisterSettings, SessionResult>
    {
        #region Private Members

        /// <summary>
        /// Last session Meltafen event.
        /// </summary>
        private qvSipCommon.EAgentEvent meltafen_lastEvent;

        /// <summary>
        /// Expected meltafen session event.
        /// </summary>
        private qvSipCommon.EAgentEvent meltafen_expectedEvt;

        /// <summary>
        /// Initializes a new instance of the SipUnregisterExecuterMeltaFenSession class.
        /// </summary>
        /// <param name="sessionContext">The Session Context.</param>
        /// <param name="mediator">The Data Service Mediator.</param>
        /// <param name="providerInstanceIdentity">The Provider Instance Identity.</param>
        /// <param name="callbackAction">The Callback Action.</param>
        internal SipUnregisterExecuterMeltaFenSession(SessionContext<SipUnregisterSettings> sessionContext, DataServiceMediator mediator, NORRIRA.IdentityRepository.Identity providerInstanceIdentity, Action<Frame> callbackAction) :
            base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            Tracer.Write(TraceCategory.DataChannel, TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipUnregisterSessionStarted, this.SessionContext.SessionIdentity);
        }

        /// <summary>
        /// Gets the Meltafen Sip Client.
        /// </summary>
        protected MeltaFenClient SipClient
        {
            get { return SipClientMediator.Instance.MeltaFenClient; }
        }

        /// <summary>
        /// Starts the execution.
        /// </summary>
        /// <returns>The session result.</returns>
        public override SessionResult Start()
        {
            bool deRegistrationSucceeded = false;

            Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSettingUpRegister);

            Action<qvSipMgrLib.ISipAgent, qvSipCommon.EAgentEvent, qvSipCommon.AgentState> onAgentStateChange = (agent, evt, state) =>
            {
                if (evt == this.meltafen_expectedEvt)
                {
                    this.meltafen_lastEvent = evt;
                    SessionContext.Done();
                }
                else if ((evt == qvSipCommon.EAgentEvent.qvEAgentSipStop)
                    || (evt == qvSipCommon.EAgentEvent.qvEAgentUnRegistered)
                    || (evt == qvSipCommon.EAgentEvent.qvEAgentSipFatal)
                    || (evt == qvSipCommon.EAgentEvent.qvEAgentSipRegistrationFailed)
                    || (evt == qvSipCommon.EAgentEvent.qvEAgentSipStopped))
                {
                    this.Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipUnregistrationFailedState, this.meltafen_expectedEvt.ToString(), evt.ToString());
                    SessionContext.ReportProgress(new ProgressReport(global::NORRIRA.Equipment.Data.Voip.Properties.Resources.CPFailedToUnregister));
                    this.meltafen_lastEvent = evt;
                    SessionContext.Done();
                }
                else if (evt == qvSipCommon.EAgentEvent.qvEAgentSipTimeout)
                {
                    this.Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipUnregistrationFailedState, this.meltafen_expectedEvt.ToString(), evt.ToString());
                    SessionContext.ReportProgress(new ProgressReport(global::NORRIRA.Equipment.Data.Voip.Properties.Resources.CPFailedToUnregister));
                    this.meltafen_lastEvent = evt;
                    SessionContext.Done();
                }
            };

            Action<qvSipMgrLib.ISipAgent, int, string> onAgentLogger = (agent, lv, msg) =>
            {
                SessionContext.ReportProgress(new ProgressReport(msg));
            };

            try
            {
                this.SipClient.MeltafenSipAgent.StateChange += new qvSipMgrLib.StateChanger(onAgentStateChange);
                this.SipClient.MeltafenSipManager.Logger += new qvSipMgrLib.AgentLogger(onAgentLogger);

                this.meltafen_expectedEvt = qvSipCommon.EAgentEvent.qvEAgentDeRegistered;

                SessionContext.ThrowIfCancelledOrFailed();

                if (this.SipClient.MeltafenSipAgent.StateAfterFunction.Registered == true)
                {
                    if (this.SipClient.MeltafenAgentEvent != qvSipCommon.EAgentEvent.qvEAgentUnRegistered)
                    {
                        this.SipClient.MeltafenSipAgent.DeRegister();
                        SessionContext.Wait();

                        deRegistrationSucceeded = (this.meltafen_lastEvent == this.meltafen_expectedEvt);
                        if (deRegistrationSucceeded == true)
                        {
                            Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipUnregistrationSucceeded);
                        }
                        else
                        {
                            Trace(TraceEventType.Error, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.ErrorSipUnregistrationFailedState);
                            throw new ServiceExecutionException(new ErrorCause(global::NORRIRA.IdentityRepository.ErrorCauseIdentity.SERVICEEXEC_ExecutionFailed, this.meltafen_lastEvent.ToString()));
                        }
                    }
                    else
                    {
                        Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipAlreadyUnregistered);
                    }
                }
                else
                {
                    Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipNotRegistered);
                }

                this.meltafen_expectedEvt = qvSipCommon.EAgentEvent.qvEAgentSipStop;

                this.SipClient.MeltafenSipAgent.Stop();
                this.SipClient.LastStoppedTime = DateTime.Now;

                SessionContext.Wait();

                this.SipClient.AgentStarted = false;
                this.SipClient.AgentRegistered = false;

                Trace(TraceEventType.Verbose, Properties.Resources.InfoSipUnregistered);

                DeleteDefaultRoute();

                this.RestorePreviousIpSnifferState();
            }
            finally
            {
                this.SipClient.MeltafenSipAgent.StateChange -= new qvSipMgrLib.StateChanger(onAgentStateChange);
                this.SipClient.MeltafenSipManager.Logger -= new qvSipMgrLib.AgentLogger(onAgentLogger);

                Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipUnregisterCleanup);
            }

            return new SessionResult();
        }

        #endregion Private Members
    }

    /// <summary>
    /// Represent one session of Sip Unregister.
    /// </summary>
    internal class SipUnregisterExecuterPjsipSession : RegistrationExecutorSessionBase<SipUnregisterSettings, SessionResult>
    {
        #region Internal Members
        /// <summary>
        /// Represent one session of Sip Unregister.
        /// </summary>
        /// <param name="sessionContext">The Session Context.</param>
        /// <param name="mediator">The Data Service Mediator.</param>
        /// <param name="providerInstanceIdentity">The Provider Instance Identity.</param>
        /// <param name="callbackAction">The Callback Action.</param>
        internal SipUnregisterExecuterPjsipSession(SessionContext<SipUnregisterSettings> sessionContext, DataServiceMediator mediator, NORRIRA.IdentityRepository.Identity providerInstanceIdentity, Action<Frame> callbackAction) :
            base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            Tracer.Write(TraceCategory.DataChannel, TraceEventType.Verbose, NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipUnregisterSessionStarted, this.SessionContext.SessionIdentity);
        }

        /// <summary>
        /// Starts the execution.
        /// </summary>
        /// <returns>The session result.</returns>
        public override SessionResult Start()
        {
            try
            {
                SessionContext.ThrowIfCancelledOrFailed();

                // Make sure that we are reading the dll from current directory not the system directory like C:\windows\system32
                System.IO.Directory.SetCurrentDirectory(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location));

                Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipUnregister);
                this.SipClient.Client.UnRegister();
                this.SipClient.AgentStarted = false;
                this.SipClient.AgentRegistered = false;

                DeleteDefaultRoute();

                this.RestorePreviousIpSnifferState();
            }
            finally
            {
                Trace(TraceEventType.Verbose, global::NORRIRA.Equipment.Data.Voip.Properties.Resources.InfoSipUnregisterCleanup);
            }

            return new SessionResult();
        }

        /// <summary>
        /// Gets the Pjsip Sip Client.
        /// </summary>
        protected PjsipClient SipClient
        {
            get { return SipClientMediator.Instance.PjsipClient; }
        }
        #endregion Internal Members
    }
}
