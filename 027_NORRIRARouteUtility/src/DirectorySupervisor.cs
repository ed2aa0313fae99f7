namespace NORRIRA.RouteUtility
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Timers;
    using NORRIRA.Core;
    using Timer = System.Timers.Timer;

    /// <summary>
    /// The directory supervisor is used to supervise directories. The <see cref="DirectorySupervisor"/> class will raise events according
    /// to whether the file name of the files meet a simple or regular expressions. 
    /// <para>
    /// The directories passed to the constructor are the ones surveyed for changes. 
    /// Use the includeSubFolders parameter to enable the passing on of events from sub folders of directories.
    /// </para>
    /// <para>
    /// A delay is used to decide when a file system change is to be considered final. The delayPeriod parameter
    /// is used to determine (in milliseconds) how long it will take after the last file system change
    /// before the event is raised.
    /// </para>
    /// </summary>
    internal class DirectorySupervisor : NORRIRA.Core.IDisposableImpl, IDirectorySupervisor
    {
        #region Constants
        /// <summary>
        /// Milliseconds. The default of 2000 means a file must be quiet for two seconds before a
        /// change is reported.
        /// </summary>
        private const int DefaultDelayPeriod = 2000;
        #endregion

        #region Event declarations
        /// <summary>
        /// Occurs when a file is created in the directories being watched.
        /// </summary>
        public event EventHandler<EventArgs<string>> FileCreated;
        /// <summary>
        /// Occurs when a file has changed.
        /// </summary>
        public event EventHandler<EventArgs<string>> FileChanged;
        /// <summary>
        /// Occurs when a file has been renamed.
        /// </summary>
        public event EventHandler<EventArgs<string>> FileRenamed;
        /// <summary>
        /// Occurs when a directory has been created
        /// </summary>
        public event EventHandler<EventArgs<string>> DirectoryCreated; 
        #endregion
        #region Fields

        /// <summary>
        /// The file system watchers, one per supervised directory.
        /// </summary>
        private Collection<FileSystemWatcher> watchers;

        /// <summary>
        /// The delay period in milliseconds.
        /// </summary>
        private readonly int delayPeriod;
        
        /// <summary>
        /// The regular expression filter applied to file names.
        /// </summary>
        private readonly string regexFilter = string.Empty;

        /// <summary>
        /// Creates a dictionary used to keep track of creation timers.
        /// </summary>
        private readonly Dictionary<string, Timer> delayedChange = new Dictionary<string, Timer>(); 
        #endregion
        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="DirectorySupervisor"/> class and specifying whether or not to look in sub folders,
        /// and a regular expression filter used to decide which files will result in a event, and a specific delay. This delay is used to decide
        /// when a file system change is to be considered final. When a file system change event is raised, a delay timer is started, and when this
        /// timer elapses the event will finally be raised.
        /// </summary>
        /// <param name="directories">The directories.</param>
        /// <param name="includeSubFolders">if set to <c>true</c> include sub folders.</param>
        /// <param name="regexFilter">The regex filter.</param>
        /// <param name="delayPeriod">The delay period in milliseconds, default is 2 seconds.</param>
        internal DirectorySupervisor(Collection<string> directories, bool includeSubFolders, string regexFilter = @".*\.(trp|trl)$", int delayPeriod = DefaultDelayPeriod)
        {
            // Used as the interval of every delay timer. System.Timers.Timer rejects zero or
            // negative intervals, so such a value fails at the first Changed event or at the first
            // folder creation.
            this.delayPeriod = delayPeriod;
            watchers = new Collection<FileSystemWatcher>();
            IEnumerable<string> directoriesToWatch = directories;
            // One watcher per directory. The FileSystemWatcher constructor throws for a path that
            // does not exist.
            foreach(FileSystemWatcher watcher in  directoriesToWatch.Select(directory => new FileSystemWatcher(directory)))
            {
                watcher.IncludeSubdirectories = includeSubFolders;
                // FileName and DirectoryName drive Created and Renamed for files and folders.
                // LastWrite and LastAccess drive the Changed events that restart the delay.
                watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.LastAccess;
                watcher.Created += OnCreated;
                watcher.Renamed += OnRenamed;
                watcher.Changed += OnChanged;
                // From here on, events can arrive on thread-pool threads, even before the
                // remaining watchers are created.
                watcher.EnableRaisingEvents = true;
                watchers.Add(watcher);
                // Every watcher shares the same filter. Because it is stored inside the loop, an
                // empty directory collection leaves it as initialised.
                this.regexFilter = regexFilter;
            }
        }

        #endregion
        #region Dispose pattern
        /// <summary>
        /// Performs disposal of the class. Is called by the public virtual Dispose(bool)
        /// </summary>
        /// <param name="disposing">A value indicating whether the method was called from an explicit disposal or by finalization.</param>
        protected override void OnDispose(bool disposing)
        {
            foreach (FileSystemWatcher watcher in watchers)
            {
                watcher.Created -= OnCreated;
                watcher.Renamed -= OnRenamed;
                watcher.Changed -= OnChanged; 
                watcher.Dispose();
            }

            watchers.Clear();
            watchers = null;
        }
        #endregion
        #region Event handlers and helpers methods
        /// <summary>
        /// Called when a file is created.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="System.IO.FileSystemEventArgs"/> instance containing the event data.</param>
        private void OnCreated(object sender, FileSystemEventArgs args)
        {
            // Created fires for both files and folders, and the existence check tells them apart.
            // An item already gone again falls through both branches and raises nothing.
            if (File.Exists(args.FullPath))
            {
                // This passes the parent folder, not the file. A pending DirectoryCreated for the
                // folder the file landed in is cancelled, so that folder is not reported.
                DeleteDelayedChange(Path.GetDirectoryName(args.FullPath));
                // Raised at once, without the delay. With IncludeSubdirectories, args.Name is the
                // path relative to the watched folder, so the filter sees subfolder names too.
                if (FileCreated != null && Regex.IsMatch(args.Name, regexFilter))
                {
                    FileCreated(this, new EventArgs<string>(args.FullPath));
                }
            }
            else if (Directory.Exists(args.FullPath))
            {
                // AutoReset is false, so the timer fires once on a thread-pool thread.
                Timer timer = new Timer(delayPeriod) { AutoReset = false };
                timer.Elapsed += (timerSender, timerArgs) =>
                {
                    // Removing the entry disposes this same timer from inside its own Elapsed
                    // handler.
                    DeleteDelayedChange(args.FullPath);
                    if (DirectoryCreated != null)
                    {
                        DirectoryCreated(this, new EventArgs<string>(args.FullPath));
                    }
                };
                timer.Start();
                // A pending timer for the same folder, for example from a second Created within
                // the delay, is replaced.
                lock (delayedChange)
                {
                    DeleteDelayedChange(args.FullPath);
                    delayedChange.Add(args.FullPath, timer);
                }
            }
        }
        /// <summary>
        /// Called when a file or directory is renamed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="System.IO.RenamedEventArgs"/> instance containing the event data.</param>
        private void OnRenamed(object sender, RenamedEventArgs args)
        {
            // Renames are reported at once, only for files whose new name matches. Renamed folders
            // raise nothing.
            if (File.Exists(args.FullPath))
            {
                if (FileRenamed != null && Regex.IsMatch(args.Name, regexFilter))
                {
                    FileRenamed(this, new EventArgs<string>(args.FullPath));
                }
            }
        }
        /// <summary>
        /// Called when a file or directory is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="System.IO.FileSystemEventArgs"/> instance containing the event data.</param>
        private void OnChanged(object sender, FileSystemEventArgs args)
        {
            if (File.Exists(args.FullPath))
            {
                // Each Changed event drops the pending timer for this path and starts a new one,
                // so burst writes give one report. Example: writes at 0, 500 and 1200 ms with a
                // 2000 ms delay give one FileChanged at about 3200 ms.
                DeleteDelayedChange(args.FullPath);
                Timer timer = new Timer(delayPeriod) { AutoReset = false };
                timer.Elapsed += (timerSender, timerArgs) =>
                {
                    DeleteDelayedChange(args.FullPath);

                    // Checked again because the file may have been deleted or renamed during the
                    // delay.
                    if (File.Exists(args.FullPath) && FileChanged != null && Regex.IsMatch(args.Name, regexFilter))
                    {
                        FileChanged(this, new EventArgs<string>(args.FullPath));
                    }
                };
                timer.Start();
                lock (delayedChange)
                {
                    DeleteDelayedChange(args.FullPath);
                    delayedChange.Add(args.FullPath, timer);
                }
            }
        }
        /// <summary>
        /// Deletes the delayed change.
        /// </summary>
        /// <param name="path">The path.</param>
        private void DeleteDelayedChange(string path)
        {
            // Locked because timer callbacks and watcher events run on different thread-pool
            // threads.
            lock (delayedChange)
            {
                if (delayedChange.ContainsKey(path))
                {
                    Timer oldTimer = delayedChange[path];
                    oldTimer.Dispose();
                    delayedChange.Remove(path);
                }
            }
        }
        #endregion
    }
   
}
