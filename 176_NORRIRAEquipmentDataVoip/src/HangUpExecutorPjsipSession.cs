/*
 * Hangs up the current call on the shared PJSIP client and blocks until the client reports that
 * the call is gone or ten seconds pass. Start subscribes a call-state handler, asks the client to
 * hang up, then waits on the session context, which the handler releases. The handler is always
 * removed in a finally block, and the agent's active-call flag is cleared whatever the outcome. A
 * released wait returns an empty SessionResult. Otherwise a Failed status frame and a timeout
 * progress report go out before an OperationFailed exception is thrown.
 */
using System;
using System.Reflection;
using System.IO;
using NORRIRA.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Services;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using qvSipMgrLib;
using NORRIRA.Equipment.Frames.Data;
using BeldeNix;

namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    /// <summary>
    /// Executor for hangup.
    /// </summary>
    internal class HangUpExecutorPjsipSession : SipExecutorSessionBase<HangUpSettingsParameters, SessionResult>
    {
        #region CTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="HangUpExecutorPjsipSession"/> class.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="mediator">The mediator.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="callbackAction">The callback action.</param>
        internal HangUpExecutorPjsipSession(SessionContext<HangUpSettingsParameters> sessionContext, DataServiceMediator mediator, NORRIRA.IdentityRepository.Identity providerInstanceIdentity, Action<NORRIRA.DataModel.Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        { 
            
            Tracer.Write(TraceCategory.Voip, TraceEventType.NorriraIceServiceTrace, "HangUpExecutorPjsipSession.ctor, session id: {0}", SessionContext.SessionIdentity);
        }

        #endregion

        /// <summary>
        /// Starts this executor
        /// </summary>
        /// <returns></returns>
        public override SessionResult Start()
        {
            bool isTimeout = false;

            // Implement HangUp at PJSIP Client
            Action<EStateId, int> qvsipMgrLibSink = new Action<EStateId, int>((EStateId estateid, int lastStatus) => 
            { 
                Trace(TraceEventType.NorriraIceServiceTrace, "qvSipMsgSink: [{0}]", estateid.ToString()); 

                // Either state means no call remains, so both end the wait the same way.
                if (estateid == EStateId.STATE_INCALL_OFF)
                {
                    SessionContext.Done();
                }
                else if (estateid == EStateId.STATE_NO_CALL)
                {
                    SessionContext.Done();
                }
            
            });

            try
            {
                // Changes the working directory for the whole process to the folder holding this
                // assembly, so relative paths used afterwards resolve there.
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                // The handler is attached before Hangup is called, so a state change raised during
                // or right after the call is not missed.
                SipClient.Client.CallStateRefresh += new DCallStateRefresh(qvsipMgrLibSink.Invoke);

                Trace(TraceEventType.NorriraIceServiceTrace, "Starting Pjsip HangUpExecution");
                SipClient.Client.Hangup();

                //Wait for the callback to unlock the session.
                isTimeout = SessionContext.Wait(TimeSpan.FromSeconds(10d));

                if (!isTimeout)
                {
                    this.WriteCallback(new MtsiStatusFrame(MtsiStatus.Failed)); 
                    Trace(TraceEventType.NorriraIceServiceTrace, Resources.PJSIPHangupTimeout);
                    SessionContext.ReportProgress(
                    new ProgressReport(Resources.PJSIPHangupTimeout));
                }

            }
            finally
            { 
                // A new delegate over the same target and method compares equal to the one added,
                // so this removes the subscription made above.
                SipClient.Client.CallStateRefresh -= new DCallStateRefresh(qvsipMgrLibSink.Invoke);
            }

            // Runs after success, timeout or exception alike, so the flag is cleared even when the
            // hangup was not confirmed.
            SipClient.AgentHasCallActive = false;
            SessionContext.ThrowIfCancelledOrFailed();

            if (isTimeout)
                return new SessionResult();

            // Reached only when the wait was not released and the context was neither cancelled
            // nor failed.
            throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.OperationFailed, EquipmentErrorCauseReason.EquipmentVersionNotCorrect));

        }//end method Start()

        /// <summary>
        /// Gets the PJSIP client.
        /// </summary>
        protected PjsipClient SipClient
        {
            // Read on each access, so subscribe, hangup and unsubscribe all use whatever client
            // the mediator singleton holds at that moment.
            get { return SipClientMediator.Instance.PjsipClient; }
        }

    }//end calss HangUpExecutorPjsipSession

}//end namespace NORRIRA.Equipment.Data.Voip
