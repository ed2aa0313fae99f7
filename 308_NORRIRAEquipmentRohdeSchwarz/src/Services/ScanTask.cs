/*
 * Drives one scan module through its life: connect to the address read from configuration, apply
 * native scan settings, register a result listener and start, then later stop, unregister,
 * disconnect and dispose. Every call into the module API runs under one static lock held in the
 * non-generic base, so all ScanTask instances, of every settings type, are serialized against each
 * other. Failures in Start are sent as a status frame to the SendFrame listener, traced, and
 * passed to the session context; Stop traces and sends its failures, while disposal only traces.
 * SendFrame needs to be set before Start for results and errors to reach the caller.
 */
namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.Equipment.RohdeSchwarz.Products;
    using global::RohdeSchwarz.API.Mixed;
    using System.Net;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    
    internal abstract class ScanTaskBase : Core.IDisposableImpl
    {
        /// <summary>
        /// Because this static field lives in a non-generic class, ScanTask&lt;A&gt; and
        /// ScanTask&lt;B&gt; share one lock object; a static on the generic class would give each
        /// closed type its own.
        /// </summary>
        private static readonly object AccessLock = new object();
        
        protected static object ExclusiveApiAccess
        {
            get { return AccessLock; }
        }
    }
    
    internal sealed class ScanTask<TSettingsSet> : ScanTaskBase
        where TSettingsSet : IServiceSettingsSet
    {
        #region Fields

        private System.Action<Frame> sendFrame;
        private IScanModule module;
        private IPAddress address;

        #endregion // Fields

        #region Constructors and destructor

        internal ScanTask(IScanModule scanModule)
        {
            ScanModule = scanModule;
            RohdeSchwarzConfigurationSection section = RohdeSchwarzConfigurationSection.CreateConfigurationSection();
            // IPAddress.Parse throws FormatException for text that is not an IP address, so a bad
            // configured address fails construction.
            IpAddress = IPAddress.Parse(section.Address);
        }

        #endregion // Constructors and destructor

        #region Methods

        internal bool Start(SessionContext<TSettingsSet> sessionContext, INativeScanSettings scanSettings)
        {
            if (ScanModule == null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ApplicationError, "Scanning not supported by the used hardware."));
            }

            if (scanSettings == null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ApplicationError, "The requested scan settings are not defined for this service."));
            }

            // Remains false only when no module is present inside the lock.
            bool retVal = false;

            lock (ExclusiveApiAccess)
            {
                // Checked again under the lock, since Stop and disposal clear ScanModule under the
                // same lock.
                if (ScanModule != null)
                {
                    var statusFrame = new StatusFrame();
                    retVal = ScanModule.Connect(statusFrame, IpAddress);

                    if (!retVal)
                    {
                        ReportErrorAndThrow("Failed to connect to scan module", statusFrame, sessionContext);
                    }

                    // Combining with &= keeps the result false once any earlier step has failed.
                    retVal &= ScanModule.ApplySettings(statusFrame, scanSettings);

                    if (!retVal)
                    {
                        ReportErrorAndThrow("Failed to apply settings to scan module", statusFrame, sessionContext);
                    }
                    else
                    {
                        // The listener is registered only after settings are applied; the current
                        // value of SendFrame is passed, so assigning SendFrame later does not
                        // change the registered listener.
                        ScanModule.RegisterResultDataListener(this.SendFrame);
                    }

                    retVal &= ScanModule.StartMeasurement(statusFrame);

                    if (!retVal)
                    {
                        ReportErrorAndThrow("Failed to start measurement on scan module", statusFrame, sessionContext);
                    }
                }
            }

            return retVal;
        }

        internal bool Stop()
        {
            // True when there is no module or it is not connected, so stopping twice reports
            // success.
            bool retVal = true;

            if (ScanModule != null)
            {
                lock (ExclusiveApiAccess)
                {
                    // Only a connected module is torn down and cleared; a module that is not
                    // connected is kept as is.
                    if (ScanModule.Connected)
                    {
                        var statusFrame = new StatusFrame();
                        retVal = ScanModule.StopMeasurement(statusFrame);
                        
                        if (!retVal)
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Warning, "Failed to stop measurement on scan module, Error code: {0}, Error description: {1}", statusFrame.ErrorCode, statusFrame.ErrorDescription);
                            this.SendFrame(statusFrame);
                        }

                        // Unregistering happens whether or not stopping succeeded, so no results
                        // arrive after this point.
                        ScanModule.UnregisterResultDataListener();

                        // Disconnect() comes first in the && so it always runs. Example: stop
                        // fails (false) and disconnect succeeds (true), giving false overall.
                        retVal = ScanModule.Disconnect() && retVal;

                        if (!retVal)
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Warning, "Failed to disconnect scan module, Error code: {0}, Error description: {1}", statusFrame.ErrorCode, statusFrame.ErrorDescription);
                            this.SendFrame(statusFrame);
                        }

                        ScanModule.Dispose();
                        // Clearing the reference makes later Stop or Dispose calls skip the
                        // module.
                        ScanModule = null;
                    }
                }
            }

            return retVal;
        }

        #endregion // Methods

        #region Dispose pattern

        /// <summary>
        /// Same teardown as Stop, but it only traces failures, sends no frames and returns nothing.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing && (ScanModule != null))
            {
                lock (ExclusiveApiAccess)
                {
                    if (ScanModule.Connected)
                    {
                        var statusFrame = new StatusFrame();
                        bool result = ScanModule.StopMeasurement(statusFrame);
                        
                        if (!result)
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Warning, "Failed to stop measurement on scan module, Error code: {0}, Error description: {1}", statusFrame.ErrorCode, statusFrame.ErrorDescription);
                        }

                        ScanModule.UnregisterResultDataListener();

                        result = ScanModule.Disconnect();

                        if (!result)
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Warning, "Failed to disconnect scan module, Error code: {0}, Error description: {1}", statusFrame.ErrorCode, statusFrame.ErrorDescription);
                        }

                        ScanModule.Dispose();
                        ScanModule = null;
                    }
                }
            }
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// The getter is private, so only this class reads the delegate, for registering the
        /// listener and reporting errors.
        /// </summary>
        internal System.Action<Frame> SendFrame
        {
            private get
            {
                return sendFrame;
            }

            set
            {
                sendFrame = value;
            }
        }

        private IScanModule ScanModule
        {
            get
            {
                return module;
            }

            set
            {
                module = value;
            }
        }

        private IPAddress IpAddress
        {
            get
            {
                return this.address;
            }

            set
            {
                this.address = value;
            }
        }

        #endregion // Properties

        /// <summary>
        /// Sends the status frame to the listener when one is set, then builds a current-culture
        /// message with the module's error code and description, traces it, and hands it to the
        /// session context as an application error.
        /// </summary>
        private void ReportErrorAndThrow(string errorDescription, StatusFrame statusFrame, ISessionContext<TSettingsSet> sessionContext)
        {
            if (this.SendFrame != null)
            {
                this.SendFrame(statusFrame);
            }

            string errorMessage = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}, Error code: {1}, Error description: {2}", errorDescription, statusFrame.ErrorCode, statusFrame.ErrorDescription);
            Tracer.Write(TraceCategory.Error, TraceEventType.Warning, errorMessage);
            sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ApplicationError, errorMessage));
        }
    }
}
