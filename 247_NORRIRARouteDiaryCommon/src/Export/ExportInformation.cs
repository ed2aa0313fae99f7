/*
 * Gathers everything one export needs: the library name and time range from the storage manager,
 * and copies of the notes, positions and notifications from the route diary storage. Create fills
 * these values first and then calls PopulateLogfiles. That method turns every RouteStarted
 * notification into a RouteEntry, pairs it with the matching RouteStopped notification, finds its
 * log file, and narrows the storage data to the entry's time window. Log files found under the
 * additional input folder that no route claims end up in AdditionalLogfiles. Both entry lists are
 * disposed and cleared when the instance is disposed.
 */
namespace NORRIRA.RouteDiary.Common.Export
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.RouteDiary.Common.DiskStorage;
    using NORRIRA.RouteDiary.Core.Contracts;
    using NORRIRA.RouteDiary.Core.Notifications;
    using System;
    using System.IO;

    using Microsoft.Practices.Unity;

    using NORRIRA.RouteDiary.Core;

    using Position = NORRIRA.RouteDiary.Core.Contracts.Position;

    /// <summary>
    ///     Represents all necessary information for export.
    /// </summary>
    public class ExportInformation : IDisposableImpl
    {
        #region Fields

        // export name
        private string name;

        // export start time
        private UtcTime startTime;

        // export stop time
        private UtcTime stopTime;

        // export route entries
        private List<RouteEntry> logfiles;

        // additional entries
        private List<RouteEntry> additionalLogfiles;

        // export notes
        private List<INote> notes;

        // export notifications
        private List<Notification> notifications;

        // export positions
        private List<Position> positions;

        // additional text
        private string additionalText;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Private, so instances come only from Create. Both entry lists start empty so that
        /// PopulateLogfiles can add to them and OnDispose can iterate them without null checks.
        /// Notes, Positions and Notifications stay null until Create assigns them.
        /// </summary>
        private ExportInformation()
        {
            this.Logfiles = new List<RouteEntry>();
            this.AdditionalLogfiles = new List<RouteEntry>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the export name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            internal set
            {
                this.name = value;
            }
        }

        /// <summary>
        ///     Gets the start time.
        /// </summary>
        public UtcTime StartTime
        {
            get
            {
                return this.startTime;
            }

            internal set
            {
                this.startTime = value;
            }
        }

        /// <summary>
        ///     Gets the stop time.
        /// </summary>
        public UtcTime StopTime
        {
            get
            {
                return this.stopTime;
            }

            internal set
            {
                this.stopTime = value;
            }
        }

        /// <summary>
        ///     Gets the logfile paths.
        /// </summary>
        public List<RouteEntry> Logfiles
        {
            get
            {
                return this.logfiles;
            }

            internal set
            {
                this.logfiles = value;
            }
        }

        /// <summary>
        ///     Gets the additional logfile paths.
        /// </summary>
        public List<RouteEntry> AdditionalLogfiles
        {
            get
            {
                return this.additionalLogfiles;
            }

            internal set
            {
                this.additionalLogfiles = value;
            }
        }

        /// <summary>
        ///     Gets the notes of this export.
        /// </summary>
        public List<INote> Notes
        {
            get
            {
                return this.notes;
            }

            internal set
            {
                this.notes = value;
            }
        }

        /// <summary>
        ///     Gets the notifications.
        /// </summary>
        public List<Notification> Notifications
        {
            get
            {
                return this.notifications;
            }

            internal set
            {
                this.notifications = value;
            }
        }

        /// <summary>
        ///     Gets the positions.
        /// </summary>
        public List<Position> Positions
        {
            get
            {
                return this.positions;
            }

            internal set
            {
                this.positions = value;
            }
        }

        /// <summary>
        ///     Gets the additional text.
        /// </summary>
        public string AdditionalText
        {
            get
            {
                return this.additionalText;
            }

            internal set
            {
                this.additionalText = value;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     Creates an instance of the <see cref="ExportInformation" /> type.
        /// </summary>
        /// <param name="storageManager">
        ///     The instance of the <see cref="DiskStorageManager" /> type that keeps all active storages.
        /// </param>
        /// <param name="storage">
        ///     The instance of the <see cref="IRouteDiaryStorage" /> type providing all necessary route diary data.
        /// </param>
        /// <param name="additionalInputPath">
        ///     The path to indicate where the export module should additionally look for possible input files.
        /// </param>
        /// <param name="container">
        ///     The unity container.
        /// </param>
        /// <param name="additionalText">
        ///     The additional text.
        /// </param>
        /// <param name="progress">
        /// The progress instance to report progress.
        /// </param>
        /// <returns>
        ///     The instance of the <see cref="ExportInformation" /> type.
        /// </returns>
        public static ExportInformation Create(DiskStorageManager storageManager, IRouteDiaryStorage storage, string additionalInputPath, IUnityContainer container, string additionalText, IProgress<Tuple<string, int>> progress = null)
        {
            // ToList copies the storage sequences into new lists, which the export keeps as its
            // own. Name and the time range are the storage manager's current values at the moment
            // Create runs.
            var info = new ExportInformation
                       {
                           AdditionalText = additionalText,
                           Name = storageManager.CurrentLibraryName,
                           StartTime = storageManager.CurrentStartTime,
                           StopTime = storageManager.CurrentStopTime,
                           Notes = storage.Notes.ToList(),
                           Positions = storage.Positions.ToList(),
                           Notifications = storage.Notifications.ToList()
                       };

            // Must run after StopTime is assigned, because EnsureEntryNotificationStopTime falls
            // back to export.StopTime for routes that have no stop notification.
            PopulateLogfiles(storage, additionalInputPath, container, info,progress);
            return info;
        }
        #endregion

        #region Methods

        /// <inheritdoc />
        protected override void OnDispose(bool disposing)
        {
            // Entries are disposed only on an explicit dispose. Clearing the lists afterwards
            // means a later call finds nothing left to dispose again.
            if (disposing)
            {
                foreach (var entry in this.Logfiles)
                {
                    entry.Dispose();
                }

                foreach (var entry in this.AdditionalLogfiles)
                {
                    entry.Dispose();
                }

                this.Logfiles.Clear();
                this.AdditionalLogfiles.Clear();
            }
        }


        private static void PopulateLogfiles(IRouteDiaryStorage storage, string additionalInputPath, IUnityContainer container, ExportInformation export, IProgress<Tuple<string,int>> progress = null)
        {
            // The start notifications are materialised here, so the loop and the progress total
            // both work from the same fixed list.
            var startNotifications = storage.Notifications.Where(n => n.NotificationType == NotificationType.RouteStarted).ToList();
            var stopNotifications = storage.Notifications.Where(n => n.NotificationType == NotificationType.RouteStopped);

            // prepopulate logfile paths from additional input folder
            var stops = (stopNotifications as IList<Notification>) ?? stopNotifications.ToList();
            // The additional files are scanned before the loop because GetFilePath takes matching
            // entries out of this list. Whatever is still in it after the loop becomes
            // AdditionalLogfiles.
            var additionalEntries = GetAdditionalEntries(additionalInputPath, container, progress);

            // build full list of route entries
            var total = startNotifications.Count();
            var count = 0;
            foreach (var routeStart in startNotifications.Select(notification => notification as RouteStarted))
            {
                // Null when no RouteStopped notification carries this route's identity. That case
                // is resolved later by EnsureEntryNotificationStopTime.
                var stopNotification = GetStopNotificationTimeStamp(stops, routeStart);

                var path = GetFilePath(routeStart, additionalEntries);
                var entry = new RouteEntry(
                    path,
                    new Identity(routeStart.RouteIdentity),
                    routeStart.Timestamp,
                    stopNotification,
                    container);

                // The stop time has to be settled before PopulateEntryFromStorage, since that
                // method filters by the window from start to stop.
                EnsureEntryNotificationStopTime(entry, storage, export);
                PopulateEntryFromStorage(storage, entry);
                export.Logfiles.Add(entry);
                count++;
                if (progress != null)
                {
                    // Percentage of routes done, truncated by the int cast. For example, with 3
                    // starts, after the second one 2/3*100 = 66.67 is reported as 66. With no
                    // starts the loop never runs, so the zero total is never divided.
                    progress.Report(new Tuple<string, int>("Populated logfile from passed data", (int)((double)count / (double)total * 100)));
                }
            }

            // Only additional files that GetFilePath did not assign to a route reach this point.
            export.AdditionalLogfiles.AddRange(additionalEntries);
        }

        private static void PopulateEntryFromStorage(IRouteDiaryStorage storage, RouteEntry entry)
        {
            // Both bounds are inclusive, so an item stamped exactly at the start or the stop time
            // belongs to this entry. If two routes' windows touch, such an item appears in both.
            entry.Notes = storage.Notes.Where(n => n.Timestamp >= entry.StartNotificationTimeStamp && n.Timestamp <= entry.StopNotificationTimeStamp);
            entry.Notifications = storage.Notifications.Where(
                n =>
                n.Timestamp >= entry.StartNotificationTimeStamp && n.Timestamp <= entry.StopNotificationTimeStamp);
            entry.Positions = storage.Positions.Where(n => n.Timestamp >= entry.StartNotificationTimeStamp && n.Timestamp <= entry.StopNotificationTimeStamp);
        }

        /// <summary>
        /// Applies only when no RouteStopped matched. The stop time defaults to the export's stop
        /// time. It is then replaced by the first RouteStopResume after the route start, found in
        /// storage order and not filtered by route. Failing that, it is replaced by the first
        /// RouteStopRefused after the start. If neither exists, the export stop time stays.
        /// </summary>
        private static void EnsureEntryNotificationStopTime(RouteEntry entry, IRouteDiaryStorage storage, ExportInformation export)
        {
            if (entry.StopNotificationTimeStamp == null)
            {
                entry.StopNotificationTimeStamp = export.StopTime;
                var stopResume = storage.Notifications.FirstOrDefault(n => n.NotificationType == NotificationType.RouteStopResume && n.Timestamp > entry.StartNotificationTimeStamp);

                if (stopResume == null)
                {
                    var routeStop = storage.Notifications.FirstOrDefault(n => n.NotificationType == NotificationType.RouteStopRefused && n.Timestamp > entry.StartNotificationTimeStamp);
                    if (routeStop != null)
                    {
                        entry.StopNotificationTimeStamp = routeStop.Timestamp;
                    }

                    return;
                }

                entry.StopNotificationTimeStamp = stopResume.Timestamp;
            }
        }

        private static FileInfo GetFilePath(RouteStarted routeStart, List<RouteEntry> additionalEntries)
        {
            // The file named in the start notification is used as long as it exists on disk.
            FileInfo fileInfo = new FileInfo(routeStart.FileName);
            if (!fileInfo.Exists)
            {
                // Otherwise the first additional entry whose identity text equals the route
                // identity is used. It is removed from the list so no other route can take it, and
                // it is not also reported as an additional log file. With no match, the returned
                // FileInfo still points at the missing original file.
                var file = additionalEntries.Where(e=>e.RouteIdentity.ToString() == routeStart.RouteIdentity);
                IList<RouteEntry> files = file as IList<RouteEntry> ?? file.ToList();
                if (files.Any())
                {
                    var routeEntry = files.First();
                    fileInfo = routeEntry.LogfilePath;
                    additionalEntries.Remove(routeEntry);
                }
            }

            return fileInfo;
        }

        private static List<RouteEntry> GetAdditionalEntries(string additionalInputPath, IUnityContainer container, IProgress<Tuple<string,int>> progress=null)
        {
            // A null or empty path means no folder scan and an empty list. GetFilePath then finds
            // nothing to substitute, and AdditionalLogfiles stays empty.
            if (string.IsNullOrEmpty(additionalInputPath))
            {
                return new List<RouteEntry>(0);
            }

            // Searches all subdirectories. The extension check ignores case, so "trip.LOG" and
            // "trip.log" are both picked up.
            var additionalFiles =
                Directory.GetFiles(additionalInputPath, "*.*", SearchOption.AllDirectories)
                         .Where(f => f.EndsWith(".log", StringComparison.OrdinalIgnoreCase))
                         .ToList();

            var total = additionalFiles.Count();
            var count = 0;
            // Progress is reported inside the Select lambda. The trailing ToList forces it to run
            // here, once per file in order. With 4 files the reports are 25, 50, 75 and 100.
            var additionalEntries =
                additionalFiles.Select(
                    additionalFile =>
                        {
                            count++;
                            if (progress != null)
                            {
                                progress.Report(new Tuple<string, int>("Additional logfile added", (int)((double)count / (double)total * 100)));
                            }

                            // Additional entries are created with Identity.Empty and no start or
                            // stop time. Only their file path comes from the scan.
                            return new RouteEntry(new FileInfo(additionalFile), Identity.Empty, null, null, container);
                        }).ToList();

            return additionalEntries;
        }

        private static UtcTime GetStopNotificationTimeStamp(IEnumerable<Notification> routesStopped, RouteStarted routeStart)
        {
            // Takes the first RouteStopped in the sequence whose route identity equals the
            // start's, and returns null when none exists. If the same route has several stops, the
            // earliest in sequence order wins.
            var stopNotification =
                routesStopped.Select(notification => notification as RouteStopped)
                             .FirstOrDefault(n => n.RouteIdentity == routeStart.RouteIdentity);

            return stopNotification == null ? null : stopNotification.Timestamp;
        }

        #endregion
    }
}
