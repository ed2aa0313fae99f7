/*
 * Holds what every SIP session executor shares: the session context, data-service mediator,
 * provider identity and a frame callback, all set once in the constructor. Subclasses implement
 * Start to produce their result, send frames through WriteCallback, report errors through
 * SafeReportError and write traces through Trace. OnDispose drops these references, so the helpers
 * must not be used after disposal.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using System.Diagnostics;
using NORRIRA.Core.Trace;


namespace NORRIRA.Equipment.Data.Voip
{
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Base class for all sip session executors
    /// </summary>
    internal abstract class SipExecutorSessionBase<TSettings, TResult> : IDisposableImpl
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        internal SipExecutorSessionBase(SessionContext<TSettings> sessionContext,
            DataServiceMediator mediator,
            Identity providerInstanceIdentity,
            Action<Frame> callbackAction)
        {
            this.SessionContext = sessionContext;
            this.Mediator = mediator;
            this.ProviderInstanceIdentity = providerInstanceIdentity;
            this.CallbackAction = callbackAction;
        }

        protected SessionContext<TSettings> SessionContext { get; private set; }
        protected Identity ProviderInstanceIdentity { get; private set; }
        protected DataServiceMediator Mediator { get; private set; }
        private Action<Frame> CallbackAction { get; set; }

        /// <summary>
        /// Stamps the frame with the session's identity before handing it on; with no callback the
        /// frame is still stamped but goes nowhere.
        /// </summary>
        protected void WriteCallback(DataObjectFrame frame)
        {
            frame.SessionIdentity = this.SessionContext.SessionIdentity;
            if (this.CallbackAction != null)
            {
                this.CallbackAction(frame);
            }
        }

        /// <summary>
        /// ReportErrorAndThrow records the error, and the ServiceExecutionException it raises is
        /// swallowed, so the session keeps running after reporting; other exception types still
        /// propagate.
        /// </summary>
        protected void SafeReportError(ErrorCause error)
        {
            try
            {
                this.SessionContext.ReportErrorAndThrow(error);
            }
            catch (ServiceExecutionException)
            {
                //SIP sessions don't have max total errors
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.SessionContext = null;
                this.Mediator = null;
                this.CallbackAction = null;
            }
        }

        /// <summary>
        /// Use this one when starting a data service session
        /// </summary>
        /// <param name="severity"></param>
        /// <param name="format"></param>
        /// <param name="arguments"></param>
        protected void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            // When the mediator has a data channel label, its content tags the trace line;
            // otherwise the line is written without a label.
            var sessionLabel = this.Mediator.DataChannelLabel;
            if (sessionLabel != null)
            {
                Tracer.Write(TraceCategory.TechnologyGeneral, severity, new TraceLabel(sessionLabel.Content), format, arguments);
            }
            else
            {
                Tracer.Write(TraceCategory.TechnologyGeneral, severity, format, arguments);
            }
        }
        public abstract TResult Start();        
    }
}
