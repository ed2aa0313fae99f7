namespace NORRIRA.ServiceControl.Runtime.Tracking
{
    #region Using Directives

    using System;
    using System.Collections.Concurrent;

    using NORRIRA.Domain.ServiceControl;

    #endregion

    /// <summary>
    /// Creation and management of service control tracker objects.
    /// </summary>
    internal sealed class TrackerManager
    {
        /// <summary>
        /// The one and only instance of <see cref="TrackerManager"/>.
        /// </summary>
        private static readonly TrackerManager OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="TrackerManager"/> class. 
        /// </summary>
        static TrackerManager()
        {
            OneAndOnlyInstance = new TrackerManager();
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="TrackerManager"/> class from being created.
        /// </summary>
        private TrackerManager()
        {
            Trackers = new ConcurrentDictionary<Guid, IServiceControlTracker>();
        }

        /// <summary>
        /// Gets the one and only instance of <see cref="TrackerManager"/>.
        /// </summary>
        public static TrackerManager Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Gets the trackers.
        /// </summary>
        public ConcurrentDictionary<Guid, IServiceControlTracker> Trackers { get; private set; }
    }
}
