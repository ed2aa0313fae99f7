using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.DataModel.Modifiable;
using NORRIRA.Equipment.RohdeSchwarz.Products;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using RohdeSchwarz.API.Mixed;
using NORRIRA.Domain.ServiceModel;
using System;
using NORRIRA.Business;

namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    /// <summary>
    /// Represents an base class for implementation of the Service Executor Interface specific for the Rohde&amp;Schwarz plugin.
    /// </summary>
    /// <typeparam name="TSettingsSet">The service settings set.</typeparam>
    [Serializable]
    internal abstract class RohdeSchwarzServiceExecuterSession<TSettingsSet> : IDisposableImpl where TSettingsSet : IServiceSettingsSet
    {
        /// <summary>
        /// Gets Send Frame Action
        /// </summary>
        private Action<Frame> sendFrame;
        
        /// <summary>
        /// Contains the TraceCategory to be used internally by the service.
        /// </summary>
        private TraceCategory traceCategory;

        /// <summary>
        /// The session context.
        /// </summary>
        private SessionContext<TSettingsSet> sessionContext;

        /// <summary>
        /// The service identity.
        /// </summary>
        private ServiceIdentity serviceIdentity;

        /// <summary>
        /// The scan task
        /// </summary>
        private ScanTask<TSettingsSet> scanTask;

        /// <summary>
        /// Creates the frame sent when the scan starts.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>The start frame.</returns>
        protected abstract Frame CreateStartFrame(SessionContext<TSettingsSet> sessionContext);

        /// <summary>
        /// Creates the frame sent when the scan stops.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>The stop frame.</returns>
        protected abstract Frame CreateStopFrame(SessionContext<TSettingsSet> sessionContext);

        protected abstract INativeScanSettings CreateNativeScanSetting(ScanBaseSettings userSettings);
        
        /// <summary>
        /// Gets the TraceCategory to be used internally by the service.
        /// </summary>
        public TraceCategory TraceCategory
        {
            get
            {
                return traceCategory;
            }

            private set
            {
                traceCategory = value;
            }
        }

        /// <summary>
        /// Executes the specific behavior represented by this service.
        /// </summary>
        /// <param name="sessionContext">Settings applicable when executing the service.</param>
        /// <returns>SessionResult.</returns>
        public SessionResult Start(SessionContext<TSettingsSet> sessionContext)
        {
            if (sessionContext == null)
            {
                throw new ArgumentNullException("sessionContext");
            }

            bool success = false;

            try
            {
                if (sessionContext.Settings == null)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ExeptionErrorCauseUnknow, Properties.Resources.StringSettingCannotBeNull));
                }

                ScanBaseSettings settingsArgument = sessionContext.Settings as ScanBaseSettings;
                INativeScanSettings nativeScanSetting = settingsArgument != null ? this.CreateNativeScanSetting(settingsArgument) : null;

                if (nativeScanSetting == null)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ExeptionErrorCauseUnknow, Properties.Resources.StringNativeSettingsCannotBeNull));
                }

                success = StartScan(sessionContext, nativeScanSetting);

                sessionContext.Wait(); //// Waits for each session to finish.
            }
            finally
            {
                SendStopFrame(sessionContext);

                //// NOTE: If we was successful, stop the Library.
                if (success && !Task.Stop())
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ExeptionErrorCauseUnknow, Properties.Resources.RohdeSchwarzServiceExeceuterUnprepareFailure));
                }
            }
            
            return new SessionResult();
        } //// Start(SessionContext<TSettingsSet> sessionContext)

        /// <summary>
        /// Sends the stop frame.
        /// </summary>
        /// <param name="sessionContext">SessionContext.</param>
        public void SendStopFrame(SessionContext<TSettingsSet> sessionContext)
        {
            if (SendFrame == null)
            {
                return;
            }

            SendFrame(CreateStopFrame(sessionContext));
        }

        /// <summary>
        /// Sort a collection of band channel by its channel number in ascending order by frequency.
        /// </summary>
        /// <param name="collection">Collection of band channel.</param>
        /// <returns>Collection of band channel sorted by frequency.</returns>
        protected static Collection<BandChannel> SortChannelsByFrequency(BandChannelCollection collection)
        {
            Collection<BandChannel> sortedCollection = new Collection<BandChannel>();
            var sortQuery = collection.OrderBy(channel => channel.CenterFrequency);
            foreach (BandChannel channel in sortQuery)
            {
                sortedCollection.Add(channel);
            }

            return sortedCollection;
        }
        
        /// <summary>
        /// Initializes a new instance Initializes a new instance of the RohdeSchwarzServiceExecuterSession class.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="serviceIdentity">The service identity.</param>
        /// <param name="scanModule">The scan module.</param>
        /// <param name="sendFrame">The callback for send frame.</param>
        protected RohdeSchwarzServiceExecuterSession(SessionContext<TSettingsSet> sessionContext, ServiceIdentity serviceIdentity, IScanModule scanModule, Action<Frame> sendFrame)
        {
            SessionContext = sessionContext;
            this.sendFrame = sendFrame;
            TraceCategory = TraceCategory.ScanService;
            ServiceIdentity = serviceIdentity;
            Task = new ScanTask<TSettingsSet>(scanModule) { SendFrame = this.SendFrame };
        } //// RohdeSchwarzServiceExecuterSession(SessionContext<TSettingsSet> sessionContext, ServiceIdentity serviceIdentity, IScanModule scanModule, Action<Frame> sendFrame)

        /// <summary>
        /// Gets the the current session context
        /// </summary>
        protected SessionContext<TSettingsSet> SessionContext
        {
            get 
            { 
                return sessionContext; 
            }

            private set
            {
                sessionContext = value;
            }
        }
        
        /// <summary>
        /// A template method that disposes all held Disposable resources owned by this instance. 
        /// More specifically, all members fields, properties and collections that are gettersetable and implement IDisposable are disposed.
        /// </summary>
        /// <param name="disposing">The disposing flag.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (Task != null)
                {
                    Task.Dispose();
                    Task = null;
                }
            }
        }

        /// <summary>
        /// Gets the ServiceIdentity.
        /// </summary>
        protected ServiceIdentity ServiceIdentity
        {
            get
            {
                return serviceIdentity;
            }

            private set
            {
                serviceIdentity = value;
            }
        }
        
        /// <summary>
        /// Gets Send Frame Action
        /// </summary>
        protected Action<Frame> SendFrame
        {
            get
            {
                return new Action<Frame>(this.SendAFrame);
            }
        }

        /// <summary>
        /// Get the ScanTask
        /// </summary>
        protected ScanTask<TSettingsSet> Task
        {
            get
            {
                return scanTask;
            }

            private set
            {
                scanTask = value;
            }
        }

        /// <summary>
        /// Start Scan
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="scanSettings">The native scan settings.</param>
        /// <returns>True if the scan was started.</returns>
        protected bool StartScan(SessionContext<TSettingsSet> sessionContext, INativeScanSettings scanSettings)
        {
            if (SendFrame != null)
            {
                SendFrame(CreateStartFrame(sessionContext));
            }

            return Task.Start(sessionContext, scanSettings);
        }
        
        /// <summary>
        /// Send a Frame
        /// </summary>
        /// <param name="frame">The frame to send.</param>
        private void SendAFrame(Frame frame)
        {
            if (sendFrame == null)
            {
                return;
            }

            frame.SetSessionIdentity(SessionContext.SessionIdentity);

            sendFrame(frame);
        }
    }
}
