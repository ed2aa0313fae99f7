/*
 * Gives executer sessions a common base holding the session context, the device channel, the
 * context id and a tracer, all set in the constructors. Every message goes through one
 * IDataLinkSession, either passed in or built from the channel's data link and equipment monitor,
 * and the protected Send, SendAndReceive, WaitAndAnalyze and SendCommandReceiveResponse methods
 * only forward to it. Derived classes implement Start as their entry point and chain their cleanup
 * to OnDispose, which drops the context and the channel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.OnDevice.Executers
{
    [CLSCompliant(false)]
    public abstract class BaseExecuterSession<TSettings, TResult> : IDisposableImpl
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Fields

        /// <summary>
        /// Set once in a constructor and kept through disposal; all traffic of the session goes
        /// through it.
        /// </summary>
        private readonly IDataLinkSession<TSettings> dataLinkSession;

        private ISessionContext<TSettings> sessionContext;
        private IOnDeviceChannel channel;
        private ushort contextId;
        private ITracer localTracer;

        #endregion

        #region Construction

        internal BaseExecuterSession(ISessionContext<TSettings> sessionContext, IOnDeviceChannel channel, IDataLinkSession<TSettings> datalinkSession, ushort contextId)
        {
            this.SessionContext = Enforce.ArgumentNotNull(sessionContext, "sessionContext");
            // Falls back from the session's tracer to the channel's and finally to a new empty
            // tracer, so Tracer is never null after construction.
            this.Tracer = sessionContext.Tracer ?? channel.Tracer ?? new TracerWithContext(TraceCategory.None, string.Empty, 0);
            this.Channel = Enforce.ArgumentNotNull(channel, "channel");
            this.ContextId = contextId;

            this.dataLinkSession = Enforce.ArgumentNotNull(datalinkSession, "datalinkSession");
        }

        internal BaseExecuterSession(ISessionContext<TSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
        {
            this.SessionContext = Enforce.ArgumentNotNull(sessionContext, "sessionContext");
            this.Tracer = sessionContext.Tracer ?? channel.Tracer ?? new TracerWithContext(TraceCategory.None, string.Empty, 0);
            this.Channel = Enforce.ArgumentNotNull(channel, "channel");
            this.ContextId = contextId;

            // The data link and equipment monitor must both be present on the channel; the data
            // link session built from them is bound to the same context id.
            IDataLink dataLink = Enforce.ArgumentNotNull(channel.DataLink, "channel.DataLink");
            IEquipmentMonitor equipmentMonitor = Enforce.ArgumentNotNull(channel.EquipmentMonitor, "channel.EquipmentMonitor");
            this.dataLinkSession = new DataLinkSession<TSettings>(equipmentMonitor, sessionContext, dataLink, contextId);
        }

        // It stood nowhere: the activation and deactivation sessions, which work on the whole device, run in the system
        // context (0).
        internal BaseExecuterSession(ISessionContext<TSettings> sessionContext, IOnDeviceChannel channel)
            : this(sessionContext, channel, 0)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setters are private, so these values change only in the constructors and in
        /// OnDispose.
        /// </summary>
        protected ISessionContext<TSettings> SessionContext
        {
            get { return this.sessionContext; }
            private set { this.sessionContext = value; }
        }

        protected IOnDeviceChannel Channel
        {
            get { return this.channel; }
            private set { this.channel = value; }
        }

        protected ushort ContextId
        {
            get { return this.contextId; }
            private set { this.contextId = value; }
        }

        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Don't want the wrapper work around"), SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Don't want the wrapper work around")]
        protected ITracer Tracer
        {
            get { return this.localTracer; }
            private set { this.localTracer = value; }
        }
        #endregion

        #region Operations

        /// <summary>
        /// Entry point each derived session implements to run its work and return its result.
        /// </summary>
        internal abstract TResult Start();

        protected bool Send(DataFrame frame)
        {
            return this.dataLinkSession.Send(frame);
        }

        /// <summary>
        /// A null timeout is passed on as is, leaving the wait length to the data link session.
        /// </summary>
        protected DataModel.Message SendAndReceive(BaseRequest frame, TimeSpan? timeout = null)
        {
            return this.dataLinkSession.SendAndReceive(frame, timeout);
        }

        protected bool WaitAndAnalyze(IList<MessageIdentity> messageList, Action<DataModel.Message> messageAnalyzer, TimeSpan? timeout = null)
        {
            return this.dataLinkSession.WaitAndAnalyze(messageList, messageAnalyzer, timeout);
        }

        /// <summary>
        /// Unlike the overload above, the context id is given by the caller rather than taken from
        /// the session, and the timeout is required.
        /// </summary>
        protected bool WaitAndAnalyze(ushort contextId, IList<MessageIdentity> messageList, Action<DataModel.Message> messageAnalyzer, TimeSpan timeout)
        {
            return this.dataLinkSession.WaitAndAnalyze(contextId, messageList, messageAnalyzer, timeout);
        }

        protected DataModel.Message SendCommandReceiveResponse(BaseRequest frame, TimeSpan timeout)
        {
            return this.dataLinkSession.SendCommandReceiveResponse(frame, timeout);
        }

        /// <summary>
        /// Reports the cause like ReportErrorAndThrow but swallows ServiceExecutionException and
        /// OperationCanceledException, so the caller goes on; any other exception still propagates.
        /// </summary>
        protected void SafeReportErrorAndThrow(ErrorCause cause)
        {
            try
            {
                this.SessionContext.ReportErrorAndThrow(cause);
            }
                // ignore error and continue (in a cancelling operation)
            catch (ServiceExecutionException)
            {
            }
            catch (OperationCanceledException)
            {
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Only the context and channel are cleared, and only when disposing; derived overrides
        /// must use them before calling this method, and the tracer and data link session stay set.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.SessionContext = null;
                this.Channel = null;
            }
        }
        #endregion
    }
}
