/*
 * Manages route-diary libraries, each a subfolder of the storage root, and the time-ranged storage
 * units inside the selected library. Selecting a library closes any active writer, clears the
 * aggregated in-memory storage, opens a new writer stamped with the current time, and scans the
 * library's subfolders into units ordered by end time. LoadHistoryAsync then loads the units that
 * overlap the current start/stop window into the aggregated storage. New notes, positions and
 * notifications go to both the active writer and the aggregated storage, and property setters
 * raise PropertyChanged so bound views follow the time range and library name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Notifications;
using System.Collections.ObjectModel;


namespace NORRIRA.RouteDiary.Common.DiskStorage {
    public class DiskStorageManager : INotifyPropertyChanged {
        
        /// <summary>
        /// Root folder whose immediate subfolders are listed as libraries;
        /// RefreshAvailableLibraries creates it if it is missing.
        /// </summary>
        private readonly string storagePath;
        private readonly RouteDiaryStorage aggregatedStorage;
        /// <summary>
        /// Set by both CreateLibraryIfNotExists and InitializeStorage; TryLazyLoad and LoadUnit
        /// read it, so it must point at the selected library before history is scanned or loaded.
        /// </summary>
        private string libraryPath;
        private string currentLibraryName;
        /// <summary>
        /// Units found on disk in the selected library, sorted by EndTime ascending and replaced on
        /// every InitializeHistory.
        /// </summary>
        private List<DiskStorageUnit> storageUnits;
        /// <summary>
        /// Receives all new data; it is null until a library is selected, so a library must be
        /// selected before the Add and Edit methods are called.
        /// </summary>
        private DiskStorageWriter activeUnit;
        /// <summary>
        /// StartTime and EndTime span the whole history, while CurrentStartTime and CurrentStopTime
        /// bound the window that LoadHistoryAsync loads.
        /// </summary>
        private UtcTime startTime;
        private UtcTime endTime;
        private UtcTime currentStartTime;
        private UtcTime currentStopTime;

        private ObservableCollection<string> availableLibraries;

        
        public event PropertyChangedEventHandler PropertyChanged;

        
        public event EventHandler Loaded;

        /// <summary>
        /// Listing the libraries here creates the storage root if needed, but no library is
        /// selected and no writer is opened.
        /// </summary>
        public DiskStorageManager(string storagePath) {
            this.storagePath = storagePath;
            aggregatedStorage = new RouteDiaryStorage();
            storageUnits = new List<DiskStorageUnit>();
            AvailableLibraries = new ObservableCollection<string>();
            RefreshAvailableLibraries();
        }

        /// <summary>
        /// Clearing the field makes a second Close do nothing, and a later selection opens a fresh
        /// writer.
        /// </summary>
        public void Close() {
            if (activeUnit != null) {
                activeUnit.CloseStorage();
                activeUnit = null;
            }
        }

        public string CurrentLibraryName {
            get { return currentLibraryName; }
            set {
                currentLibraryName = value;
                RaisePropertyChanged("CurrentLibraryName");
            }
        }

        public ObservableCollection<string> AvailableLibraries {
            get { return availableLibraries; }
            private set { availableLibraries = value; }
        }

        public IRouteDiaryStorage AggregatedStorage {
            get { return aggregatedStorage; }
        }

        public UtcTime StartTime {
            get { return startTime; }
            private set {
                startTime = value;
                RaisePropertyChanged("StartTime");
            }
        }

        public UtcTime EndTime {
            get { return endTime; }
            private set {
                endTime = value;
                RaisePropertyChanged("EndTime");
            }
        }

        public UtcTime CurrentStartTime {
            get { return currentStartTime; }
            set {
                currentStartTime = value;
                RaisePropertyChanged("CurrentStartTime");
            }
        }

        public UtcTime CurrentStopTime {
            get { return currentStopTime; }
            set {
                currentStopTime = value;
                RaisePropertyChanged("CurrentStopTime");
            }
        }

        /// <summary>
        /// An existing library is not recreated, only selected; the result is whether the selection
        /// succeeded.
        /// </summary>
        public bool CreateAndSelectLibrary(string libraryName) {
            CreateLibraryIfNotExists(libraryName);
            return SelectLibrary(libraryName);
        }

        /// <summary>
        /// A missing folder returns false and leaves all state untouched; otherwise storage is
        /// fully re-initialized and Loaded is raised synchronously before returning true.
        /// </summary>
        public bool SelectLibrary(string libraryName) {
            bool loaded = false;

            var path = ResolveLibraryPath(libraryName);
            if (Directory.Exists(path) == false) {
                return loaded;
            }

            InitializeStorage(libraryName);
            loaded = true;
            RaiseLoadedEvent();

            return loaded;
        }

        /// <summary>
        /// Returns false for the currently selected library, for a missing source or an existing
        /// target; success is confirmed by checking that the target folder exists after the move.
        /// </summary>
        public bool RenameLibrary(string libraryName, string newLibraryName) {
            if (CurrentLibraryName == libraryName) {
                return false;
            }

            bool renamed = false;

            var source = ResolveLibraryPath(libraryName);
            var target = ResolveLibraryPath(newLibraryName);

            if (Directory.Exists(source) == false) {
                return renamed;
            }

            if (Directory.Exists(target)) {
                return renamed;
            }

            Directory.Move(source, target);

            renamed = Directory.Exists(target);
            if (renamed == false) {
                return renamed;
            }

            // Replacing at the same index keeps the library's position in any bound list.
            var index = AvailableLibraries.IndexOf(libraryName);
            if (index >= 0) {
                AvailableLibraries.RemoveAt(index);
                AvailableLibraries.Insert(index, newLibraryName);
            }
            else {
                // The folder has already been moved at this point, so the method still returns
                // true.
                Tracer.Write(TraceCategory.Error, TraceEventType.Verbose, "Trying to rename a library that does not exist! ('{0}')", libraryName);
            }

            return renamed;
        }

        /// <summary>
        /// Runs on a thread-pool task. A unit is loaded only if it ends after CurrentStartTime and
        /// starts before CurrentStopTime; both comparisons are strict, so a unit that only touches
        /// the window's edge is skipped. Progress counts every selected unit, e.g. the 3rd of 4
        /// reports (int)(0.75*100) = 75, even when LoadUnit skips an already loaded one.
        /// </summary>
        public Task LoadHistoryAsync(IProgress<int> progress = null) {
            return Task.Factory.StartNew(() => {
                if (storageUnits.Any()) {
                    var toLoad = storageUnits.Where(u => u.EndTime > CurrentStartTime && u.StartTime < currentStopTime).ToList();
                    
                    var totalUnits = toLoad.Count;
                    var unitsLoaded = 0;
                    foreach (var unit in toLoad) {
                        unitsLoaded++;
                        LoadUnit(unit);
                        if(progress != null) {
                            progress.Report((int) ((double) unitsLoaded/totalUnits*100));
                        }
                    }
                }
            });
        }

        public void DeleteLibrary(string libraryName) {
            var libraryPath = ResolveLibraryPath(libraryName);
            // The recursive delete removes all units and attachments; a missing folder makes
            // Directory.Delete throw before the list is rebuilt.
            Directory.Delete(libraryPath, true);
            RefreshAvailableLibraries();
        }

        private void RaiseLoadedEvent() {
            if (Loaded != null) {
                Loaded(this, new EventArgs());
            }
        }

        private void InitializeHistory() {
            string[] directories;

            storageUnits.Clear();
            directories = Directory.GetDirectories(libraryPath);

            // Folders whose names do not describe a unit yield null and are dropped; the sort by
            // EndTime makes the last unit the most recent one.
            storageUnits = directories.Select(TryLazyLoad).Where(unit => unit != null).OrderBy(x => x.EndTime).ToList();
            var last = storageUnits.LastOrDefault();

            if (last != null) {
                EndTime = last.EndTime;
                CurrentStopTime = last.EndTime;
                CurrentStartTime = last.StartTime;
            }

            var first = storageUnits.FirstOrDefault();
            if (first != null) {
                StartTime = first.StartTime;
            }

            // Durations are in file-time ticks; relation is the percentage of the whole history
            // covered by the current window.
            var historyDuration = (double) (EndTime.Time.ToFileTime() - startTime.Time.ToFileTime());
            var currentDuration =
                (double) (EndTime.Time.ToFileTime() - CurrentStartTime.Time.ToFileTime());
            var relation = (currentDuration*100)/historyDuration;

            // Walks units from newest to oldest, moving CurrentStartTime back to each unit's start
            // until the window covers at least 10 % of the history. Example: history 1000 ticks
            // and latest unit 50 ticks gives 5 %, so the previous unit's start is taken; if that
            // yields 120 ticks, 12 % stops the loop.
            foreach (var unit in storageUnits.AsEnumerable().Reverse()) {
                if ((relation < 10) == false) {
                    break;
                }

                CurrentStartTime = unit.StartTime;

                currentDuration =
                    (double) (EndTime.Time.ToFileTime() - CurrentStartTime.Time.ToFileTime());

                relation = (currentDuration*100)/historyDuration;
            }
        }

        /// <summary>
        /// Attachments are copied into the library after the note is stored in both places.
        /// </summary>
        internal void AddNote(Note note) {
            activeUnit.AddNote(note);
            aggregatedStorage.AddNote(note);
            StoreAttachments(note);
        }

        internal void EditNote(Note note) {
            //
            // Check if note is still part of current active unit.
            //
            DiskStorageUnit unit = storageUnits.FirstOrDefault(u => u.StartTime <= note.Timestamp && u.EndTime >= note.Timestamp);
            if (unit == null) {
                // Notes newer than every unit on disk belong to the session being written now.
                if (note.Timestamp >= activeUnit.StartTime) {
                    unit = activeUnit;
                }
            }

            if (unit == null) {
                Tracer.Write(TraceCategory.Error, TraceEventType.Error, "Unable to edit note '{0}'. Unable to resolve unit.", note.Timestamp);
                throw new ArgumentException("Unable to resolve unit for edited or deleted note!");
            }

            // Only the resolved unit is updated here.
            unit.EditNote(note);
            StoreAttachments(note);
        }

        internal void AddPosition(Position position) {
            activeUnit.AddPosition(position);
            aggregatedStorage.AddPosition(position);
        }

        internal void AddNotifications(IEnumerable<Notification> notifications) {
            activeUnit.AddNotifications(notifications);
            aggregatedStorage.AddNotifications(notifications);
        }

        /// <summary>
        /// The writer must be created before InitializeHistory, because TryLazyLoad compares
        /// temporary folder names with the writer's start time to recognise the current session's
        /// folder.
        /// </summary>
        private void InitializeStorage(string selectedLibraryName) {
            if (activeUnit != null) {
                activeUnit.CloseStorage();
            }

            CurrentLibraryName = selectedLibraryName;

            //
            // Work within the current library.
            //
            libraryPath = ResolveLibraryPath(selectedLibraryName);

            //
            // Refresh the list of available libraries.
            //
            RefreshAvailableLibraries();

            //
            // Initialize a new temporary storage container.
            //
            ResetStorage();

            activeUnit = new DiskStorageWriter(UtcTime.Now, libraryPath);
            InitializeHistory();
        }

        /// <summary>
        /// All four times are set to now so they keep a defined value when the library holds no
        /// units.
        /// </summary>
        private void ResetStorage() {
            aggregatedStorage.Clear();
            StartTime = UtcTime.Now;
            EndTime = UtcTime.Now;
            CurrentStartTime = UtcTime.Now;
            CurrentStopTime = UtcTime.Now;
            storageUnits.Clear();
        }

        /// <summary>
        /// Also sets libraryPath as a side effect, even though the library is not selected here.
        /// </summary>
        private bool CreateLibraryIfNotExists(string libraryName) {
            bool created = false;

            libraryPath = ResolveLibraryPath(libraryName);
            if (Directory.Exists(libraryPath) == false) {
                Directory.CreateDirectory(libraryPath);
                created = true;
            }

            return created;
        }

        /// <summary>
        /// Initialized units are skipped so repeated history loads do not add the same data twice;
        /// units that are not DiskStorageReader instances are left as they are.
        /// </summary>
        private void LoadUnit(DiskStorageUnit unit) {
            if (unit.Initialized) {
                return;
            }

            var reader = unit as DiskStorageReader;
            if (reader != null) {
                reader.Load(libraryPath, false);
                aggregatedStorage.AddNotes(unit.Notes);
                // Stored notifications pass through NotificationTypeResolver.Resolve before being
                // added.
                aggregatedStorage.AddNotifications(unit.Notifications.Select(NotificationTypeResolver.Resolve));
                aggregatedStorage.AddPositions(unit.Positions);
            }

        }

        /// <summary>
        /// Missing or empty source paths are skipped; an existing file with the same name in the
        /// library is neither overwritten nor referenced, so FullPath then keeps its old value.
        /// </summary>
        private void StoreAttachments(Note note) {
            foreach (var attachment in note.Attachments) {
                if (string.IsNullOrEmpty(attachment.FullPath) == false && File.Exists(attachment.FullPath)) {
                    //
                    // Copy the attachment to the permanent storage in the librarys root folder.
                    //
                    var path = ResolveLibraryPath(currentLibraryName);
                    var target = Path.Combine(path, attachment.FileName);
                    if (File.Exists(target) == false) {
                        File.Copy(attachment.FullPath, target);
                        attachment.FullPath = target;
                    }
                }
            }
        }

        /// <summary>
        /// A folder name must split on '-' into exactly three parts: start time, end time or the
        /// temporary identifier, and a time-zone id. Other names, including a zone id that itself
        /// contains '-', return null. An unknown zone id or a badly formatted time throws, which
        /// propagates out of InitializeHistory.
        /// </summary>
        private DiskStorageUnit TryLazyLoad(string path) {
            DiskStorageUnit unit = null;
            var folderInfo = new DirectoryInfo(path).Name;

            var items = folderInfo.Split('-');
            if (items.Length == 3) {
                string sb;
                DateTime st;
                UtcTime sty;
                var ss = items[0];
                string se = items[1];
                var t = items[2];
                var tz = TimeZoneInfo.FindSystemTimeZoneById(t);

                st = DateTime.ParseExact(ss, DiskStorageUnit.DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).ToUniversalTime();
                sty = new UtcTime(st, tz);

                // A temporary folder whose start matches the active writer's start belongs to the
                // current session and is left out as null.
                if (se == DiskStorageUnit.TemporaryIdentifier) {
                    sb = activeUnit.StartTime.Time.ToString(DiskStorageUnit.DateTimeFormat, CultureInfo.InvariantCulture);
                    if (ss != sb) {
                        //
                        // Try to restore a temporary folder left over from a previous session.
                        //
                        unit = DiskStorageUnit.TryRestoreTemporaryFolder(libraryPath, sty);
                    }
                }
                else {
                    var et = DateTime.ParseExact(se, DiskStorageUnit.DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).ToUniversalTime();
                    var ety = new UtcTime(et, tz);

                    // The reader only knows its time range here; its data is read later by
                    // LoadUnit.
                    unit = new DiskStorageReader(sty, ety);
                }
            }

            return unit;
        }

        #region Private Support Functions

        private void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Names are rebuilt from the folder names under the storage root, so the list matches the
        /// disk after creates, renames or deletes.
        /// </summary>
        private void RefreshAvailableLibraries() {
            //
            // Re-build the list of available libraries.
            //
            AvailableLibraries.Clear();
            if (Directory.Exists(storagePath) == false) {
                Directory.CreateDirectory(storagePath);
            }

            var libraryFolders = Directory.GetDirectories(storagePath);
            for (var i = 0; i < libraryFolders.Length; i++) {
                var libraryFolder = libraryFolders[i];
                AvailableLibraries.Add(Path.GetFileName(libraryFolder));
            }
        }

        /// <summary>
        /// The "{0}" format returns the combined path unchanged; Path.Combine returns libraryName
        /// itself when it is a rooted path.
        /// </summary>
        private string ResolveLibraryPath(string libraryName) {
            return string.Format(CultureInfo.InvariantCulture, "{0}", Path.Combine(storagePath, libraryName));
        }

        #endregion

    }
}
