using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Common.DiskStorage
{
    /// <summary>
    /// Represents a physical unit of storage on the disk
    /// between the supplied start and end times.
    /// </summary>
    public abstract class DiskStorageUnit
    {
        // this is the format used for formatting date-time as a folder name; it holds no '-', which
        // separates the start time, the end time and the time zone in that name
        internal static string DateTimeFormat = "yyyyMMddTHH.mm.ss";

        // disk storage unit base folder contains a 't' folder with all
        // the storage files being written to disk at the moment
        internal static string TemporaryIdentifier = "t";

        private List<Note> notes = new List<Note>();
        private List<NORRIRA.RouteDiary.Core.Contracts.Position> positions = new List<NORRIRA.RouteDiary.Core.Contracts.Position>();
        private List<NORRIRA.RouteDiary.Core.Contracts.Notification> notifications = new List<NORRIRA.RouteDiary.Core.Contracts.Notification>();

        // all the storage files
        private readonly StorageFile<Note> notesStorage = new StorageFile<Note>("notes.xml");
        private readonly StorageFile<NORRIRA.RouteDiary.Core.Contracts.Position> positionsStorage = new StorageFile<NORRIRA.RouteDiary.Core.Contracts.Position>("positions.xml");
        private readonly StorageFile<NORRIRA.RouteDiary.Core.Contracts.Notification> notificationsStorage = new StorageFile<NORRIRA.RouteDiary.Core.Contracts.Notification>("notifications.xml");

        private bool isInitialized;

        private UtcTime endTime;
        private readonly UtcTime startTime;

        // this is the workspace depot folder where the various subfolders are being written or loaded from
        private string workspaceFolderPath;

        /// <summary>
        /// This represents the start time against which this disk storage is saving data
        /// </summary>
        public UtcTime StartTime
        {
            get
            {
                return this.startTime;
            }
        }

        /// <summary>
        /// This represents the end time against which this disk storage is saving data
        /// </summary>
        public UtcTime EndTime
        {
            get
            {
                return this.endTime;
            }
        }

        public IEnumerable<Note> Notes
        {
            get
            {
                return this.notes;
            }
        }

        public IEnumerable<NORRIRA.RouteDiary.Core.Contracts.Notification> Notifications
        {
            get
            {
                return this.notifications;
            }
        }

        public IEnumerable<NORRIRA.RouteDiary.Core.Contracts.Position> Positions
        {
            get
            {
                return this.positions;
            }
        }

        public bool Initialized
        {
            get
            {
                return this.isInitialized;
            }
        }

        #region Add/Edit API

        internal void AddNote(Note note)
        {
            this.SetInitialized();
            this.notes.Add(note);
            this.notesStorage.Write(note);
        }

        internal void EditNote (Note note)
        {
            this.SetInitialized();

            if (this.notes.Contains(note))
            {
                if (this.notesStorage.State != StorageState.OpenWrite)
                {
                    this.notesStorage.OpenWrite();
                    this.notesStorage.WriteAll(this.notes, false);
                    this.notesStorage.Close();
                }
                else
                {
                    this.notesStorage.WriteAll(this.notes, false);
                }

                return;
            }

            const string message = "Unable to find note in the disk storage to edit";
            Tracer.Write(TraceCategory.Speedometer, TraceEventType.Error, message);
            throw new KeyNotFoundException(message);
        }

        internal void AddPosition(NORRIRA.RouteDiary.Core.Contracts.Position position)
        {
            this.SetInitialized();

            this.positions.Add(position);
            this.positionsStorage.Write(position);
        }

        internal void AddNotifications (IEnumerable<NORRIRA.RouteDiary.Core.Contracts.Notification> notifications)
        {
            this.SetInitialized();

            foreach (var notification in notifications)
            {
                this.notifications.Add(notification);
                this.notificationsStorage.Write(notification.AsNotification());
            }
        }

        #endregion

        /// <summary>
        /// Tries to locate any temporary storage folder matching
        /// the supplied start time and tries to open it and return
        /// back in-memory readable storage unit.
        /// </summary>
        /// <param name="workspacePath">
        /// specifies the workspace folder to use to try and find matching temporary
        /// storage folder and open it
        /// </param>
        /// <param name="startTime">
        /// specifies the start time to match the temporary storage folder candidate
        /// against
        /// </param>
        /// <returns>
        /// either an in-memory instance of the storaget unit or null
        /// </returns>
        /// <remarks>
        /// The supplied start time has to match the start time in the temporary
        /// storage folder exactly, otherwise null is returned.
        /// </remarks>
        internal static DiskStorageUnit TryRestoreTemporaryFolder(string workspacePath, UtcTime startTime)
        {
            DiskStorageReader reader = new DiskStorageReader(startTime, UtcTime.MaxValue);
            try
            {
                // try and open the supplied workspace depot folder and look
                // for any temporary folder with a matching start date and
                // load the data in memory to restore it; note the matching
                // date has to match exactly!
                reader.LoadData(workspacePath, true);

                var lastPosition = reader.Positions.LastOrDefault();
                var lastPositionDate = lastPosition != null ? lastPosition.Timestamp : UtcTime.MinValue;
                var lastNotification = reader.Notifications.LastOrDefault();
                var lastNotificationDate = lastNotification != null ? lastNotification.Timestamp : UtcTime.MinValue;
                var lastNote = reader.Notes.LastOrDefault();
                var lastNoteDate = lastNote != null ? lastNote.Timestamp : UtcTime.MinValue;

                // if any of the storage stores have data, then data file can be restored, otherwise
                // the temporary folder is invalid and we won't be able to restore the storage unit
                var lastActivityDate = lastNoteDate > lastNotificationDate ? lastNoteDate : lastNotificationDate;
                lastActivityDate = lastPositionDate > lastActivityDate ? lastPositionDate : lastActivityDate;
                if (lastActivityDate != UtcTime.MinValue)
                {
                    // move the temporary folder to a new name which matches both start and end dates
                    reader.workspaceFolderPath = workspacePath;
                    reader.InternalCloseStorage(lastActivityDate);

                    // now re-open the disk storage unit to load the data
                    reader = new DiskStorageReader(startTime, lastActivityDate);
                }
                else
                {
                    reader = null;
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Speedometer, TraceEventType.Warning, "Unable to load temporary storage folder", exception);

                reader = null;
            }

            return reader;
        }

        protected void InternalCloseStorage(UtcTime endTimeValue = null)
        {
            // this is the last position in the storage time
            this.endTime = endTimeValue ?? UtcTime.Now;

            // the temporary folder
            string sourcePath = this.DeriveFolderName(this.workspaceFolderPath, true);

            // new folder name
            string path2 = this.DeriveFolderName(this.workspaceFolderPath);

            // close the files
            this.notesStorage.Close();
            this.notificationsStorage.Close();
            this.positionsStorage.Close();

            try
            {
                // if there is no data in this storage object, then delete the temporary folder
                // because it is not valid
                if (!this.isInitialized)
                {
                    Directory.Delete(sourcePath, true);
                }
                else
                {
                    // or rename the folder to use the end time
                    Directory.Move(sourcePath, path2);
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Speedometer, TraceEventType.Error, "Unable to move temporary storage folder", exception, sourcePath, path2);
                throw;
            }
        }

        protected void LoadData(string folderPath, bool temporary = false)
        {
            if (!this.isInitialized)
            {
                string path = this.DeriveFolderName(folderPath, temporary);

                this.notesStorage.OpenRead(path);
                this.positionsStorage.OpenRead(path);
                this.notificationsStorage.OpenRead(path);

                this.notes = this.notesStorage.ReadAll().ToList();
                this.positions = this.positionsStorage.ReadAll().ToList();
                this.notifications = this.notificationsStorage.ReadAll().ToList();

                this.notesStorage.Close();
                this.positionsStorage.Close();
                this.notificationsStorage.Close();

                this.isInitialized = true;
            }
        }

        protected DiskStorageUnit(UtcTime startTime, UtcTime endTime)
        {
            this.startTime = startTime;
            this.endTime = endTime;

            this.isInitialized = false;
        }

        protected DiskStorageUnit(UtcTime startTime, string workspaceFolderPath)
        {
            this.startTime = startTime;
            this.endTime = UtcTime.MaxValue;
            this.workspaceFolderPath = workspaceFolderPath;

            InitializeStorage();
        }

        private void InitializeStorage()
        {
            string path = this.DeriveFolderName(this.workspaceFolderPath, true);

            Directory.CreateDirectory(path);
            this.notesStorage.OpenWrite(path);
            this.notificationsStorage.OpenWrite(path);
            this.positionsStorage.OpenWrite(path);
        }

        private void SetInitialized()
        {
            if (!this.isInitialized)
            {
                this.isInitialized = true;
            }
        }

        private string DeriveFolderName(string rootFolder, bool temporary = false)
        {
            string folder = string.Format
                (
                    CultureInfo.InvariantCulture, 
                    "{0}-{1}-{2}",
                    this.startTime.Time.ToString(DateTimeFormat, CultureInfo.InvariantCulture),
                    temporary ? TemporaryIdentifier : this.endTime.Time.ToString(DateTimeFormat, CultureInfo.InvariantCulture),
                    this.startTime.TimeZoneIdentifier
                );

            return Path.Combine(rootFolder, folder);
        }
    }

    public class DiskStorageReader : DiskStorageUnit
    {
        public DiskStorageReader(UtcTime startTime, UtcTime endTime)
            : base(startTime, endTime)
        {
        }

        public void Load(string folderPath, bool temporary = false)
        {
            this.LoadData(folderPath, temporary);
        }
    }

    public class DiskStorageWriter : DiskStorageUnit
    {
        public DiskStorageWriter(UtcTime startTime, string workspaceFolderPath)
            : base(startTime, workspaceFolderPath)
        {
        }

        public void CloseStorage()
        {
            this.InternalCloseStorage(null);
        }
    }
}
