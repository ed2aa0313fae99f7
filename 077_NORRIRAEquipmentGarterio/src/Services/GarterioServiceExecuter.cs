/*
 * Runs scans for the Garterio equipment, with one session object per run. CanStart decides whether
 * a scan may begin by checking the data link. Start asks the subclass for a session and lists the
 * session's RemoveAllScanNumbers handler while it runs, so that a call to RemoveAllScanNumbers on
 * the executer reaches every running session. It then removes that entry and disposes the session.
 * The constructor stores the data link, monitor, frame sender and descriptor, and subclasses read
 * them through protected properties when they build sessions.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.Equipment.Garterio.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Equipment.Garterio.Properties;

namespace NORRIRA.Equipment.Garterio.Services
{
    using Resources = NORRIRA.Equipment.Garterio.Properties.Resources;

    /// <summary>
    /// The data link, monitor, frame sender and descriptor fields are NonSerialized, so they are
    /// not carried by serialization and come back null on a deserialized instance.
    /// </summary>
    [Serializable]
    abstract class GarterioServiceExecuter<TSettings, TSettingsSet> : IDisposableImpl,
        IScanExecuter<TSettings, TSettingsSet, SessionResult>
        where TSettings : IServiceSettings
        where TSettingsSet : IServiceSettingsSet
    {
        private Identity _instanceIdentity;
        private NORRIRA.Core.Trace.TraceCategory _traceCategory;
        private TechnologyCollection _technologies;
        [NonSerialized]
        private IScanDataLink _dataLink;
        [NonSerialized]
        private IEquipmentMonitor _equipmentMonitor;
        [NonSerialized]
        private Action<Frame> _sendFrame;
        [NonSerialized]
        private GarterioDescriptor _equipmentDescriptor;
        /// <summary>
        /// Holds one RemoveAllScanNumbers delegate for each session that is currently inside Start;
        /// it is filled and emptied only by RegisterRemove and UnregisterRemove.
        /// </summary>
        private readonly List<Action> _removeAllScanNumbersHandlers = new List<Action>();

        #region IServiceExecuter<TSettingsSet>
        public abstract PersistentSettingsBase ContextSettings { get; }

        /// <summary>
        /// Fails when the data link is not activated, or when the reserved scan ids have already
        /// reached MaxConcurrentScans; a null ReservedScanId counts as no reservations. For
        /// example, with a maximum of 2, a count of 2 fails because 2 &gt;= 2, while a count of 1
        /// passes. An empty result set means the scan may start.
        /// </summary>
        public virtual ValidationResults CanStart(TSettingsSet settings)
        {
            ValidationResults results = new ValidationResults();
            if (DataLink.Activated)
            {
                if (DataLink.ReservedScanId != null && DataLink.ReservedScanId.Count >= DataLink.MaxConcurrentScans)
                    results.AddResult(
                            new ValidationResult(
                                    String.Format(System.Globalization.CultureInfo.InvariantCulture, Resources.StringMaxAllowedConcurrentScan, DataLink.MaxConcurrentScans),
                                this,
                                "GarterioServiceExecuter",
                                null,
                                null
                                )
                    );
            }
            else
                results.AddResult(
                        new ValidationResult(
                                Resources.StringDataLinkNotActivated,
                            this,
                            "GarterioServiceExecuter",
                            null,
                            null
                            )
                );
            return results;
        }

        protected abstract GarterioServiceExecuterSession<TSettingsSet> OnCreateSession(SessionContext<TSettingsSet> sessionContext);

        public virtual SessionResult Start(SessionContext<TSettingsSet> sessionContext)
        {
            // The using block disposes the session only after the finally block has run, so the
            // handler is unregistered before the session is disposed.
            using (GarterioServiceExecuterSession<TSettingsSet> session = OnCreateSession(sessionContext))
            {
                try
                {
                    // Registering before Start lets RemoveAllScanNumbers reach this session for
                    // the whole run, and the finally block removes it even if Start throws.
                    RegisterRemove(session.RemoveAllScanNumbers);
                    return session.Start(sessionContext);
                }
                finally
                {
                    // Delegates for the same method on the same instance compare equal, so Remove
                    // drops the entry that was added for this session.
                    UnregisterRemove(session.RemoveAllScanNumbers);
                }
            }
        }
        #endregion

        #region IServiceExecuter
        public Identity InstanceIdentity
        {
            get { return _instanceIdentity; }
            private set { _instanceIdentity = value; }
        }

        public virtual int MaxConcurrentSessions
        {
            get { return 1 /*each process*/; }
        }

        public virtual string ExecuterLabel
        {
            get { return string.Empty; }
        }

		public ServiceExecuterPriority ExecuterPriority
		{
			get
			{
				const ServiceExecuterPriority priority = ServiceExecuterPriority.Normal;
				return priority;
			}
		}
        #endregion

        #region IExecuter Members

        public TraceCategory TraceCategory
        {
            get { return _traceCategory; }
            private set { _traceCategory = value; }
        }
        #endregion

        /// <summary>
        /// Returns null when TSettings is a reference type; both executers shown here override it
        /// with factory-built settings.
        /// </summary>
        public virtual TSettings CreateSettings()
        {
            return default(TSettings);
        }

        public TechnologyCollection Technologies
        {
            get { return _technologies; }
            private set { _technologies = value; }
        }

        /// <summary>
        /// Calls the handlers in the order they were registered, and does nothing when no session
        /// is running. An exception from one handler stops the remaining handlers from being
        /// called.
        /// </summary>
        public void RemoveAllScanNumbers()
        {
            _removeAllScanNumbersHandlers.ForEach(a => a());
        }

        protected GarterioServiceExecuter(Identity instanceIdentity, IScanDataLink dataLink, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame, GarterioDescriptor equipmentDescriptor)
        {
            EquipmentDescriptor = equipmentDescriptor;
            // A null descriptor passes null to the converter instead of throwing at this point.
            Technologies = TechnologyConverter.TechnologiesFromModuleTypes(EquipmentDescriptor?.ModuleTypes);
            DataLink = dataLink;
            EquipmentMonitor = equipmentMonitor;
            SendFrame = sendFrame;
            InstanceIdentity = instanceIdentity;

            // Every subclass traces under the Garterio category, because the setter is private.
            TraceCategory = TraceCategory.Garterio;
        }

        protected IScanDataLink DataLink
        {
            get { return _dataLink; }
            private set { _dataLink = value; }
        }

        protected IEquipmentMonitor EquipmentMonitor
        {
            get { return _equipmentMonitor; }
            private set { _equipmentMonitor = value; }
        }

        protected Action<Frame> SendFrame
        {
            get { return _sendFrame; }
            private set { _sendFrame = value; }
        }

        protected GarterioDescriptor EquipmentDescriptor
        {
            get { return _equipmentDescriptor; }
            private set { _equipmentDescriptor = value; }
        }

        /// <summary>
        /// Only clears the data link and monitor references and calls nothing on them; SendFrame
        /// and the descriptor keep their values.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                DataLink = null;
                EquipmentMonitor = null;
            }
        }

        private void RegisterRemove(Action handler)
        {
            _removeAllScanNumbersHandlers.Add(handler);
        }

        private void UnregisterRemove(Action handler)
        {
            _removeAllScanNumbersHandlers.Remove(handler);
        }
    }
}
