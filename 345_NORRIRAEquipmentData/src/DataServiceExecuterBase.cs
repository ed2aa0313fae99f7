/*
 * Serves as the abstract base for data module service executers: derived classes implement Start
 * and RegisterService, and usually run their network work through Execute or
 * ExecuteNoPeriodicReports. CanStart collects a validation result for each failed precondition:
 * activation, blocking by the equipment monitor, and the mediator's connection. Execute checks the
 * session for cancellation between steps, requires assigned local IP addresses, resolves the
 * destination, adds a route and subscribes a disconnect handler, runs the caller's callback, then
 * removes the handler and route in a finally block. Errors go through ReportErrorAndThrow, which
 * runs the OnReportError hook and traces before the session context throws.
 */
using System;
using ErrorCauseIdentities = NORRIRA.IdentityRepository.ErrorCauseIdentity;
using System.Collections.Generic;
using NORRIRA.Equipment.Framework;
using NORRIRA.DataModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Trace;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using System.Net;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The base class for implementing data module service executers.
    /// </summary>
    /// <typeparam name="TSettings">A type that implements <see cref="IServiceSettingsSet"/>.</typeparam>
    [Serializable]
    public abstract partial class DataServiceExecuterBase<TSettings, TResult> : MarshalByRefObject, IDisposable, IServiceExecuter<TSettings, TResult>, IServiceExecuter, IExecuterModule
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        /// <summary>
        /// Assigned only through EquipmentMonitor, which calls OnEquipmentMonitorChanged on every
        /// assignment, even of the same value; CanStart dereferences it, so it must be set before
        /// CanStart is called.
        /// </summary>
        IEquipmentMonitor equipmentMonitor;
        /// <summary>
        /// Changed only through IsActivated, so OnActivatedChanged sees every real transition of
        /// this flag.
        /// </summary>
        bool isActivated;

        Identity instanceIdentity;
        TraceCategory traceCategory;
        Action<Frame> writeCallback;
        Action<IEnumerable<Frame>> multipleWriteCallback;
        ServiceIdentity serviceIdentity;
        DataServiceMediator mediator;
        /// <summary>
        /// Lets Dispose(bool) run OnDispose at most once.
        /// </summary>
        bool disposed;

        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        public abstract void RegisterService(IServiceFactory factory, List<ServiceIdentity> services);

        /// <summary>
        /// Lifetime
        /// </summary>
        public override object InitializeLifetimeService()
        {
            // A null lease gives the remoting object an unlimited lifetime, so it is not
            // disconnected when a lease expires while callers still hold proxies.
            return null;
        }

        #region Startup

        /// <summary>
        /// Initializes a new instance of <see cref="DataServiceExecuterBase{TSettings, TResult}"/>
        /// </summary>
        /// <param name="instanceIdentity">The identity of the executer instance.</param>
        /// <param name="mediator">The mediator to use for connecting the exexuter to the rest of the application.</param>
        /// <param name="serviceIdentity">The service instance that this executer will be an executer for.</param>
        protected DataServiceExecuterBase(Identity instanceIdentity, DataServiceMediator mediator, ServiceIdentity serviceIdentity)
        {
            // Only the mediator is checked, because Execute, CanStart and Trace all dereference
            // it; the two identities are stored as given, including null.
            if (mediator == null)
            {
                throw new ArgumentNullException("mediator");
            }

            Mediator = mediator;
            ServiceIdentity = serviceIdentity;
            InstanceIdentity = instanceIdentity;
            TraceCategory = TraceCategory.ModuleData;

            // Empty delegates let the callbacks be invoked before a caller assigns real ones; the
            // setters still accept null, which ReportError checks for.
            WriteCallback = delegate { };
            MultipleWriteCallback = delegate { };
        }

        public virtual ValidationResults CanStart(TSettings settings)
        {
            // Every failing check adds its own result rather than returning early, so one call
            // reports all reasons that block a start.
            ValidationResults validationResults = new ValidationResults();

            if(!IsActivated)
            {
                validationResults.AddResult(new ValidationResult(global::NORRIRA.Equipment.Data.Properties.Resources.InstanceNotActivated, this, "", null, null, null));
            }

            if (!EquipmentMonitor.CanStartService(this.ServiceIdentity))
            {
                validationResults.AddResult(new ValidationResult(global::NORRIRA.Equipment.Data.Properties.Resources.ServiceIsBlocked, this, "ServiceBlocked", null, null));
            }

            // Bluetooth and GPS services are exempt from the network connection requirement; every
            // other service needs Mediator.Connected.
            if (!Mediator.Connected && ServiceIdentity != ServiceIdentity.Bluetooth && ServiceIdentity != ServiceIdentity.GPS)
            {
                validationResults.AddResult(new ValidationResult(Properties.Resources.NotConnectedValiation, this, Properties.Resources.NetworkConnectValidationKey, null, null));
            }

            return validationResults;
        }
        #endregion

        #region General properties

        public PersistentSettingsBase ContextSettings
        {
            // Always null for executers derived from this class.
            get { return null; }
        }

        /// <summary>
        /// Gets/sets the identity of this executer.
        /// </summary>
        public Identity InstanceIdentity
        {
            get { return instanceIdentity; }
            private set { instanceIdentity = value; }
        }

        public virtual int MaxConcurrentSessions
        {
            // One session at a time unless a derived class overrides this.
            get { return 1; }
        }

        /// <summary>
        /// Gets a label that translates to the equipment that this executer represents.
        /// </summary>
        public virtual string ExecuterLabel
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets the priority of this executer. Higher priority means smaller number.
        /// </summary>
        public ServiceExecuterPriority ExecuterPriority
        {
            get { return ServiceExecuterPriority.Normal; }
        }

        public TraceCategory TraceCategory
        {
            get { return traceCategory; }
            private set { traceCategory = value; }
        }

        public Action<NORRIRA.DataModel.Frame> WriteCallback
        {
            get { return writeCallback; }
            set { writeCallback = value; }
        }

        public Action<IEnumerable<Frame>> MultipleWriteCallback
        {
            get { return multipleWriteCallback; }
            set { multipleWriteCallback = value; }
        }

        public IEquipmentMonitor EquipmentMonitor
        {
            get { return equipmentMonitor; }
            set
            {
                equipmentMonitor = value;
                OnEquipmentMonitorChanged();
            }
        }

        public bool IsActivated
        {
            get { return isActivated; }
            set
            {
                // Keeping the old value lets the hook fire only on an actual change; setting true
                // twice raises OnActivatedChanged once.
                var current = isActivated;
                isActivated = value;
                if (isActivated != current)
                {
                    OnActivatedChanged(isActivated);
                }
            }
        }

        protected ServiceIdentity ServiceIdentity
        {
            get { return serviceIdentity; }
            private set { serviceIdentity = value; }
        }

        protected DataServiceMediator Mediator
        {
            get { return mediator; }
            private set { mediator = value; }
        }

        #endregion

        #region Execution

        /// <summary>
        /// Called once before the callback runs, then about once a second from the timer's thread,
        /// and once more after it ends, always with the same helper instance.
        /// </summary>
        protected virtual void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
        }

        /// <summary>
        /// The hook and the trace run first, because the call to the session context is the step
        /// that throws.
        /// </summary>
        protected void ReportErrorAndThrow<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error) where TSetting : IServiceSettingsSet
        {
            OnReportError(sessionContext, error);
            Trace(TraceEventType.Information, "Reporting error {0}: {1}", error.ToString(), error.Details);
            sessionContext.ReportErrorAndThrow(error);
        }

        /// <summary>
        /// Unlike the ErrorCause overload, hands the caught exception itself to the session
        /// context, so it is thrown again rather than a new one built from its cause.
        /// </summary>
        protected void ReportErrorAndThrow<TSetting>(SessionContext<TSetting> sessionContext, ServiceExecutionException serviceExecutionException) where TSetting : IServiceSettingsSet
        {
            var error = serviceExecutionException.ErrorCause;
            OnReportError(sessionContext, error);
            Trace(TraceEventType.Information, "Reporting error {0}: {1}", error.ToString(), error.Details);
            sessionContext.ReportErrorAndThrow(serviceExecutionException);
        }

        protected virtual void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
            where TSetting : IServiceSettingsSet
        {
        }

        /// <summary>
        /// Does not throw: it only writes a new TErrorFrame carrying the error through
        /// WriteCallback, and writes nothing when the callback is null.
        /// </summary>
        protected void ReportError<TSetting, TErrorFrame>(SessionContext<TSetting> sessionContext, ErrorCause error)
            where TSetting : IServiceSettingsSet
            where TErrorFrame : NORRIRA.Equipment.Frames.Data.DataObjectErrorFrame, new()
        {
            if (WriteCallback != null)
            {
                WriteCallback(new TErrorFrame { Error = error });
            }
        }

        protected virtual TResult Execute(SessionContext<TSettings> sessionContext, NetworkAddress destinationAddress, Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback)
        {
            // The default path generates periodic reports; derived classes can override this, and
            // ExecuteNoPeriodicReports gives the path without them.
            return Execute(sessionContext, destinationAddress, true, executionCallback);
        }

        protected TResult ExecuteNoPeriodicReports(SessionContext<TSettings> sessionContext, NetworkAddress destinationAddress, Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback)
        {
            return Execute(sessionContext, destinationAddress, false, executionCallback);
        }

        TResult Execute(SessionContext<TSettings> sessionContext, NetworkAddress destinationAddress, bool generatePeriodicReports,
            Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback)
        {
            TResult result;

            // Read once, so the same local addresses are checked, traced and passed to the
            // callback.
            var localAddresses = Mediator.LocalIPAddresses;

            // Checking before each step stops a cancelled or failed session before more work is
            // done, in particular before a route is added.
            sessionContext.ThrowIfCancelledOrFailed();

            if (!localAddresses.SafeIsAssigned())
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentities.GeneralFailure, Properties.Resources.NoIPConnection));
            }

            sessionContext.ThrowIfCancelledOrFailed();

            // Throws through ReportErrorAndThrow when the address cannot be resolved, so the route
            // below is never added for a null address.
            var destinationIPAddress = TryResolveOrReportError(sessionContext, destinationAddress);

            sessionContext.ThrowIfCancelledOrFailed();

            Mediator.AddRoute(destinationIPAddress);

            // Binds this executer and the session context into one object, so the mediator's
            // Disconnected event reports the failure against this session.
            var disconnectHandler = new DisconnectHandler(this, sessionContext);
            Mediator.Disconnected += disconnectHandler.OnDisconnected;
            try
            {
                Tracer.Write(TraceCategory.ModuleData, TraceEventType.Information, "Executing service on local address {0} to remote {1}",
                    localAddresses.GetBindingAddress(destinationIPAddress), destinationIPAddress);

                // With periodic reports the callback gets the helper that the timer reports on;
                // without them it gets a fresh helper that nothing else reads.
                if (generatePeriodicReports)
                {
                    result = ExecuteWithPeriodicReports(sessionContext, executionCallback, localAddresses, destinationIPAddress);
                }
                else
                {
                    result = executionCallback(localAddresses, destinationIPAddress, new DataSessionResultHelper());
                }
            }
            finally
            {
                // Runs on return, exception or cancellation, so a finished session neither
                // receives later disconnect events nor leaves its route behind.
                Mediator.Disconnected -= disconnectHandler.OnDisconnected;
                Mediator.DeleteRoute(destinationIPAddress);
            }

            // A failure reported while the callback ran, such as one from the disconnect handler,
            // surfaces here even if the callback returned normally.
            sessionContext.ThrowIfCancelledOrFailed();
            return result;
        }

        void OnDisconnected(SessionContext<TSettings> sessionContext)
        {
            ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentities.GeneralFailure,
                Properties.Resources.DisconnectedDuringExecution));
        }

        [Serializable]
        partial class DisconnectHandler
        {
            readonly DataServiceExecuterBase<TSettings, TResult> parent;
            readonly SessionContext<TSettings> context;

            /// <summary>
            /// Runs on whichever thread raises Disconnected; the ServiceExecutionException is
            /// swallowed so it does not propagate into the mediator, since the error has already
            /// been handed to the session context that Execute checks.
            /// </summary>
            public void OnDisconnected()
            {
                try
                {
                    parent.ReportErrorAndThrow(context, new ErrorCause(ErrorCauseIdentities.GeneralFailure,
                        Properties.Resources.DisconnectedDuringExecution));
                }
                catch (ServiceExecutionException)
                {
                }
            }
        }

        protected TResult ExecuteWithPeriodicReports(SessionContext<TSettings> sessionContext,
            Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback,
            LocalIPAddresses localIPAddresses, IPAddress destinationIPAddress)
        {
            var dataSessionResultHelper = new DataSessionResultHelper();
            TResult result;
            // Elapsed runs on a thread-pool thread, so OnPeriodicReport overrides can run
            // concurrently with the callback and with each other, and may run once more just after
            // Stop.
            using (var timer = new System.Timers.Timer(1000))
            {
                // Kept off until the handler is attached and the first report has been made.
                timer.Enabled = false;
                timer.Elapsed += (sender, args) => OnPeriodicReport(dataSessionResultHelper);
                // The first report is made at once instead of a second after the start.
                OnPeriodicReport(dataSessionResultHelper);
                timer.Start();

                // If the callback throws, the using block still disposes the timer, but the final
                // report below is skipped.
                result = executionCallback(localIPAddresses, destinationIPAddress, dataSessionResultHelper);

                timer.Stop();
            }
            // The timer is already disposed here, so this final report sees the helper's end state
            // without a concurrent timer report.
            OnPeriodicReport(dataSessionResultHelper);
            return result;
        }

        protected IPAddress TryResolveOrReportError(SessionContext<TSettings> sessionContext, NetworkAddress networkAddress)
        {
            // The session identity is passed along with the address, so resolution can take the
            // session into account.
            var destinationIPAddress = Mediator.ResolvePerferredIPAddress(networkAddress, sessionContext.SessionIdentity);
            if (destinationIPAddress == null)
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentities.InvalidConfiguration,
                    Properties.Resources.FailedToResolveDomainName));
            }
            return destinationIPAddress;
        }

        protected IPAddress GetPreferredDestinationAddress(ResolvedIPAddresses resolvedAddresses, LocalIPAddresses localAddresses, SessionContext<TSettings> sessionContext, ErrorCauseIdentity errorCauseIdentity)
        {
            // HasBindingAddress is passed as the filter, so only a remote address that some local
            // address can bind to qualifies; null means no compatible pair exists.
            var destinationIPAddress = resolvedAddresses.GetPreferredAddress(localAddresses.HasBindingAddress);
            if (destinationIPAddress == null)
            {
                // The error identity comes from the caller, unlike TryResolveOrReportError, which
                // always reports InvalidConfiguration.
                ReportErrorAndThrow(sessionContext, new ErrorCause(errorCauseIdentity,
                    Properties.Resources.IncompatibleLocalAndRemoteAddresses));
            }
            return destinationIPAddress;
        }

        #endregion

        #region Disposal

        protected bool Disposed
        {
            get { return disposed; }
            set { disposed = value; }
        }

        protected void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                // Disposed is set in finally, so if OnDispose throws, later Dispose calls do not
                // run it again.
                try
                {
                    OnDispose(disposing);
                }
                finally
                {
                    Disposed = true;
                }
            }
        }

        protected virtual void OnDispose(bool disposing)
        {
        }

        public void Dispose()
        {
            // Passes true because this call comes from user code, so OnDispose may release managed
            // resources.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Tracing

        protected virtual void Trace(string format, params object[] arguments)
        {
            Trace(TraceEventType.Information, format, arguments);
        }

        protected virtual void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            // When the mediator's channel has a label, each trace line is tagged with its content;
            // otherwise the plain overload is used.
            var instanceLabel = Mediator.DataChannelLabel;
            // The cast to Term makes this null test use Term's comparison with null.
            if ((Term)instanceLabel != null)
            {
                Tracer.Write(TraceCategory.ModuleData, severity, new TraceLabel(instanceLabel.Content), format, arguments);
            }
            else
            {
                Tracer.Write(TraceCategory.ModuleData, severity, format, arguments);
            }
        }

        #endregion

        #region Change overrides

        /// <summary>
        /// Runs after every assignment of EquipmentMonitor, including assignment of null or of the
        /// same monitor.
        /// </summary>
        protected virtual void OnEquipmentMonitorChanged()
        {
        }

        /// <summary>
        /// Receives the new value and runs only when IsActivated actually changes.
        /// </summary>
        protected virtual void OnActivatedChanged(bool isActivated)
        {
        }
        #endregion
    }
}
