/*
 * Starts a separate, minimized Internet Explorer process and attaches to its COM automation object
 * by matching the owner process of each shell window to the started process. It then exposes
 * navigation, delegates history, cookie, cache, proxy and file-association changes to the injected
 * helper, and raises document, download and error events. Document and download handlers run under
 * lockAbort, so raising an event is serialized with anything else holding that lock. A timer
 * callback polls the parent process's main window. It either detects that the window is minimized
 * or passes the window handle to DownloadPrompt, and it signals downloadPromptMinimizedEvent so
 * waiters can continue. When the cancellation token is cancelled, polling stops and the event is
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Timers;
using SHDocVw;
using mshtml;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.Http;
using Timer = System.Timers.Timer;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Provides a high level api for controlling the Windows Internet Explorer process.
    /// </summary>
    public partial class InternetExplorerBrowser : IInternetExplorer
    {
        /// <summary>
        /// Backing delegate for DocumentComplete; it is changed only through the lock-free
        /// add/remove accessors below.
        /// </summary>
        private EventHandler<InternetExplorerEventArgs> documentComplete;

        /// <summary>
        /// Backing delegate for DownloadBegin, updated with the same compare-exchange pattern.
        /// </summary>
        private EventHandler downloadBegin;

        /// <summary>
        /// Backing delegate for NavigateError, updated with the same compare-exchange pattern.
        /// </summary>
        private EventHandler<InternetExplorerEventArgs> navigateError;

        /// <summary>
        /// Last address passed to either Browse overload.
        /// </summary>
        private Uri uri;

        /// <summary>
        /// Passed by reference for each optional Navigate2 argument that is not supplied.
        /// </summary>
        private object oMissing;

        /// <summary>
        /// Static, so calls to Shell.Application's Windows() are serialized across every instance
        /// in the process, not just this one.
        /// </summary>
        private static readonly object LockMapIe = new object();

        /// <summary>
        /// Static, so DownloadPrompt callbacks from different browser instances never run at the
        /// same time.
        /// </summary>
        private static readonly object LockWindow = new object();

        /// <summary>
        /// Held while DocumentComplete and DownloadBegin handlers are raised, so those raises never
        /// overlap each other.
        /// </summary>
        private readonly object lockAbort;

        /// <summary>
        /// System.Timers.Timer can raise Elapsed on several thread-pool threads at once; this lock
        /// keeps the monitor ticks from overlapping.
        /// </summary>
        private readonly object lockMonitorWindow;

        private InternetExplorer internetExplorer;

        private CancellationToken cancellationToken;

        private readonly CancellationTokenSource cancellationTokenSource;

        private readonly ITracer tracer;

        private Timer monitorWindowTimer;

        /// <summary>
        /// Signaled when the monitor sees a minimized window, after a DownloadPrompt callback, or
        /// on cancellation, so a waiter is never left blocked once monitoring ends.
        /// </summary>
        private ManualResetEvent downloadPromptMinimizedEvent;

        private readonly IInternetExplorerBrowserHelper helper;

        /// <summary>
        /// Once true, later timer ticks skip all window checks.
        /// </summary>
        private bool isMinimized;

        private int processId;

        /// <summary>
        /// Id of the iexplore process started in CreateIe; the monitor timer reads this process's
        /// main window.
        /// </summary>
        private int parentProcessId;

        #region Public methods

        /// <summary>
        /// Browses to the specified Uri in Internet Explorer.
        /// </summary>
        /// <param name="theUri">The Uri.</param>
        public void Browse(Uri theUri)
        {
            uri = theUri;
            // Only the URL is supplied; flags, target frame, post data and headers are all left
            // missing.
            internetExplorer.Navigate2(uri.ToString(), ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }

        public void Browse(Uri theUri, byte[] postData, string header)
        {
            uri = theUri;
            // postData and header fill Navigate2's fourth and fifth arguments, so the request
            // carries the given body and extra headers.
            internetExplorer.Navigate2(uri.ToString(), ref oMissing, ref oMissing, postData, header);
        }

        /// <summary>
        /// Clears the Internet Explorer persistent history.
        /// </summary>
        public void ClearHistory()
        {
            helper.ClearHistory();
        }

        /// <summary>
        /// Clears the Internet Explorer cookies.
        /// </summary>
        public void ClearCookies()
        {
            helper.ClearCookies();
        }

        /// <summary>
        /// Clears the Internet Explorer cache.
        /// </summary>
        public void ClearCache()
        {
            helper.ClearCache();
        }

        /// <summary>
        /// Sets the proxy.
        /// </summary>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="port">The port.</param>
        public void SetProxy(string ipAddress, int port)
        {
            helper.SetProxy(ipAddress, port);
        }

        /// <summary>
        /// Restore default proxy.
        /// </summary>
        public void RestoreProxy()
        {
            helper.RestoreProxy();
        }

        /// <summary>
        /// Sets the default program used to open the specified extension.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <param name="programId">The friendly program id</param>
        /// <param name="programPath">The full path of the exe used to open the specified extension.</param>
        public void SetDefaultProgram(string extension, string programId, string programPath)
        {
            helper.SetDefaultProgram(extension, programId, programPath);
        }

        /// <summary>
        /// Restores the default program to the specified extension.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <param name="programId">The friendly program id</param>
        public void RestoreDefaultProgram(string extension, string programId)
        {
            helper.RestoreDefaultProgram(extension, programId);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the Internet Explorer process id.
        /// </summary>
        /// <value>
        /// The Internet Explorer process id.
        /// </value>
        public int ProcessId
        {
            get => processId;

            private set => processId = value;
        }

        /// <summary>
        /// Gets the parent process id.
        /// </summary>
        /// <value>
        /// The parent process id.
        /// </value>
        public int ParentProcessId
        {
            get => parentProcessId;

            private set => parentProcessId = value;
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Raised after a document has been completed.
        /// </summary>
        public event EventHandler<InternetExplorerEventArgs> DocumentComplete
        {
            add
            {
                EventHandler<InternetExplorerEventArgs> value2;
                // Lock-free subscribe: builds the combined delegate from a snapshot and retries
                // until CompareExchange finds the field unchanged, so a subscription racing with
                // another thread is not lost.
                EventHandler<InternetExplorerEventArgs> oldValue = documentComplete;
                do
                {
                    value2 = oldValue;
                    EventHandler<InternetExplorerEventArgs> newValue = (EventHandler<InternetExplorerEventArgs>)Delegate.Combine(value2, value);
                    oldValue = Interlocked.CompareExchange(ref documentComplete, newValue, value2);
                }
                while (oldValue != value2);
            }

            remove
            {
                EventHandler<InternetExplorerEventArgs> value2;
                // Same retry loop as add, but with Delegate.Remove; removing a handler that is not
                // subscribed leaves the list unchanged.
                EventHandler<InternetExplorerEventArgs> oldValue = documentComplete;
                do
                {
                    value2 = oldValue;
                    EventHandler<InternetExplorerEventArgs> newValue = (EventHandler<InternetExplorerEventArgs>)Delegate.Remove(value2, value);
                    oldValue = Interlocked.CompareExchange(ref documentComplete, newValue, value2);
                }
                while (oldValue != value2);
            }
        }

        /// <summary>
        /// Raised when a download starts.
        /// </summary>
        public event EventHandler DownloadBegin
        {
            add
            {
                EventHandler value2;
                // Same compare-exchange retry as DocumentComplete, applied to downloadBegin.
                EventHandler oldValue = downloadBegin;
                do
                {
                    value2 = oldValue;
                    EventHandler newValue = (EventHandler)Delegate.Combine(value2, value);
                    oldValue = Interlocked.CompareExchange(ref downloadBegin, newValue, value2);
                }
                while (oldValue != value2);
            }

            remove
            {
                EventHandler value2;
                EventHandler oldValue = downloadBegin;
                do
                {
                    value2 = oldValue;
                    EventHandler newValue = (EventHandler)Delegate.Remove(value2, value);
                    oldValue = Interlocked.CompareExchange(ref downloadBegin, newValue, value2);
                }
                while (oldValue != value2);
            }
        }

        /// <summary>
        /// Raised when a navigation error occurs.
        /// </summary>
        public event EventHandler<InternetExplorerEventArgs> NavigateError
        {
            add
            {
                EventHandler<InternetExplorerEventArgs> value2;
                // Same compare-exchange retry as DocumentComplete, applied to navigateError.
                EventHandler<InternetExplorerEventArgs> oldValue = navigateError;
                do
                {
                    value2 = oldValue;
                    EventHandler<InternetExplorerEventArgs> newValue = (EventHandler<InternetExplorerEventArgs>)Delegate.Combine(value2, value);
                    oldValue = Interlocked.CompareExchange(ref navigateError, newValue, value2);
                }
                while (oldValue != value2);
            }

            remove
            {
                EventHandler<InternetExplorerEventArgs> value2;
                EventHandler<InternetExplorerEventArgs> oldValue = navigateError;
                do
                {
                    value2 = oldValue;
                    EventHandler<InternetExplorerEventArgs> newValue = (EventHandler<InternetExplorerEventArgs>)Delegate.Remove(value2, value);
                    oldValue = Interlocked.CompareExchange(ref navigateError, newValue, value2);
                }
                while (oldValue != value2);
            }
        }

        /// <summary>
        /// Callback invoked with the window handle of a download prompt.
        /// </summary>
        public Action<IntPtr> DownloadPrompt { get; set; }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InternetExplorerBrowser"/> class.
        /// </summary>
        public InternetExplorerBrowser(ITracer tracer, IInternetExplorerBrowserHelper helper)
        {
            // Lock objects and the token source are readonly, so they are assigned here before
            // Init() is called.
            lockAbort = new object();
            lockMonitorWindow = new object();
            cancellationTokenSource = new CancellationTokenSource();

            this.helper = helper;
            this.tracer = tracer;

            Init();
        }

        #endregion

        private void MonitorWindowTimerOnElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
        {
            lock (lockMonitorWindow)
            {
                // On cancellation the timer is stopped and the event is set so anyone waiting on
                // it is released rather than left blocking.
                if (cancellationToken.IsCancellationRequested)
                {
                    monitorWindowTimer.Enabled = false;
                    downloadPromptMinimizedEvent.Set();
                    tracer.Write("AbortReadingDownloadPromptTitle: {0}", ProcessId);
                    return;
                }

                // If the parent process cannot be found, TryGetProcessById logs it and the tick
                // does nothing.
                if (!isMinimized && TryGetProcessById(ParentProcessId, out Process process))
                {
                    using (process)
                    {
                        // An empty title means the process has no visible main window yet, so the
                        // tick waits for a later one.
                        if (!String.IsNullOrEmpty(process.MainWindowTitle))
                        {
                            // A minimized main window ends monitoring for good: the flag and the
                            // disabled timer stop every later tick.
                            if (NativeMethods.IsIconic(process.MainWindowHandle))
                            {
                                tracer.Write("ReadingDownloadWindowMinimized: {0}", ProcessId);
                                isMinimized = true;
                                monitorWindowTimer.Enabled = false;
                                downloadPromptMinimizedEvent.Set();
                            }
                            else if (DownloadPrompt != null)
                            {
                                // The timer stays enabled here, so while the window stays restored
                                // the callback is invoked again on each tick.
                                lock (LockWindow)
                                {
                                    tracer.Write("TryGetDownloadPrompTitle: {0}", ProcessId);
                                    DownloadPrompt.Invoke(process.MainWindowHandle);
                                    downloadPromptMinimizedEvent.Set();
                                }
                            }
                        }
                    }
                }
            }
        }

        private InternetExplorer CreateIe()
        {
            Process iexploreProcess = new Process();

            try
            {
                iexploreProcess.StartInfo.FileName = "iexplore";
                // -nomerge starts a separate IE session; the page is about:blank and the three
                // named constants follow as extra arguments.
                iexploreProcess.StartInfo.Arguments = string.Format("-nomerge {0} {1} {2} {3}", "about:blank", COMMAND_LINE_ARG_FOR_HIDING_TAKARO, COMMAND_LINE_ARG_FOR_HIDING_DM, COMMAND_LINE_ARG_FOR_HIDING);
                iexploreProcess.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                iexploreProcess.Start();
                // Waits at most 5000 ms for the new process to become idle before attempts to
                // attach begin.
                iexploreProcess.WaitForInputIdle(5000);

                ParentProcessId = iexploreProcess.Id;

                // Returns null if no shell window owned by this process appears within MapIe's
                // attempts.
                InternetExplorer ie = MapIe(iexploreProcess);

                if (ie == null)
                {
                    tracer.Write("TimeOutCreatingIeErrorMsg", iexploreProcess.Id);

                    // On failure, the started process and every process GetChildrens matches to
                    // its id are killed before the timeout is thrown, so callers receive no partly
                    // started browser.
                    KillProcess(iexploreProcess);

                    List<int> iepids = GetChildrens(ParentProcessId);
                    iepids.ForEach(
                        e =>
                            {
                                if (TryGetProcessById(e, out Process process))
                                {
                                    using (process)
                                    {
                                        KillProcess(process);
                                    }
                                }
                            });

                    throw new System.ServiceProcess.TimeoutException("TimeoutAttachingIeErrorMsg");
                }

                return ie;
            }
            finally
            {
                // Disposing the Process object only frees its handle; the IE process and the
                // returned COM object stay alive.
                iexploreProcess?.Dispose();
            }
        }

        /// <summary>
        /// Makes up to 10 attempts, sleeping 1000 ms after each attempt that enumerates windows
        /// without a match, so it gives up after about ten seconds and returns null.
        /// </summary>
        private InternetExplorer MapIe(Process proc)
        {
            // Attach to window since it can be blocked on a download
            const int attemps = 10;

            InternetExplorer ie = null;

            Type shellType;
            dynamic oShell;

            for (int i = 0; i < attemps; i++)
            {
                // Create an instance of Shell.Application
                shellType = Type.GetTypeFromProgID("Shell.Application");
                // A new Shell.Application object is created on every attempt.
                oShell = Activator.CreateInstance(shellType);

                ShellWindows oShellWindows;

                bool lockTaken = false;
                try
                {
                    // Monitor.Enter with lockTaken guarantees Exit runs only if the lock was
                    // actually acquired.
                    System.Threading.Monitor.Enter(LockMapIe, ref lockTaken);

                    oShellWindows = oShell.Windows();
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(LockMapIe);
                }

                if (oShellWindows == null)
                {
                    // A null window collection skips straight to the next attempt without
                    // sleeping.
                    continue;
                }
                else
                {
                    try
                    {
                        // SkipWhile drops entries from the front until the first whose executable
                        // name is iexplore; every entry after that one is kept whatever its name.
                        List<InternetExplorer> shellWindows = oShellWindows.Cast<InternetExplorer>().ToList()
                            .SkipWhile(explorer => Path.GetFileNameWithoutExtension(explorer.FullName).ToLowerInvariant() != "iexplore")
                            .ToList();
                        foreach (InternetExplorer oWin in shellWindows)
                        {
                            // pid stays 0 when no window handle can be read, so such a window
                            // cannot match the started process.
                            uint pid = 0;
                            IntPtr hWnd = (IntPtr) GetWindowHandle(oWin);

                            if (hWnd != IntPtr.Zero)
                            {
                                // Can't rely on IE's PID because of COM surrogates
                                NativeMethods.GetWindowThreadProcessId(hWnd, out pid);
                            }

                            // The loop does not stop at a match, so if several windows belong to
                            // the process, the last one enumerated is returned.
                            if (pid == proc.Id)
                            {
                                ie = oWin;
                            }
                        }

                        if (ie != null)
                        {
                            return ie;
                        }

                        Thread.Sleep(1000);
                    }
                    finally
                    {
                        // Releases the Shell object after each attempt that got a window
                        // collection, including attempts that return a match.
                        Marshal.FinalReleaseComObject(oShell);
                    }
                }
            }

            return ie;
        }

        private void OnDocumentCompleted(object pdisp, ref object url)
        {
            // Serialized with OnDownloadBegin through lockAbort.
            lock (lockAbort)
            {
                // The event is raised only when there are subscribers, the browser is attached and
                // fully loaded, and its document is an HTML document.
                if (documentComplete != null && internetExplorer != null &&
                    internetExplorer.ReadyState == tagREADYSTATE.READYSTATE_COMPLETE 
                    && internetExplorer.Document is IHTMLDocument2)
                {
                    IHTMLDocument2 document = internetExplorer.Document as IHTMLDocument2;
                    // Only the top document's own URL passes, so completions reported for other
                    // URLs, such as inner frames, are ignored, as are URLs containing the hiding
                    // argument.
                    if (document.url == (string) url && !((string) url).Contains(COMMAND_LINE_ARG_FOR_HIDING))
                    {
                        tracer.Write("DocumentCompleted", (string) url);

                        // Stays 0 unless fileUpdatedDate is non-empty and fileSize parses as an
                        // unsigned number; for example "20480" yields 20480, while "" or "-1"
                        // yields 0.
                        uint fileSize = 0;

                        if (!String.IsNullOrEmpty(document.fileUpdatedDate))
                        {
                            UInt32.TryParse(document.fileSize, out fileSize);
                        }

                        documentComplete(this, new InternetExplorerEventArgs(fileSize));
                    }
                }
            }
        }

        private void OnDownloadBegin()
        {
            lock (lockAbort)
            {
                // Nothing is raised before a browser is attached or when there are no subscribers.
                if (downloadBegin != null && internetExplorer != null)
                {
                    downloadBegin(this, new EventArgs());
                }
            }
        }

        private void KillProcess(Process process)
        {
            try
            {
                // Waits for exit after Kill, so the process is gone when this returns normally.
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
            catch (Win32Exception ex)
            {
                tracer.Write("ProccessKillErrorMsg", process.Id, ex.Message);
            }
            catch (SystemException ex)
            {
                tracer.Write("ProccessKillErrorMsg", process.Id, ex.Message);
            }
        }

        /// <summary>
        /// Queries WMI for processes whose ParentProcessID equals the given id and returns the
        /// ProcessID of the last row enumerated, or 0 when there are none.
        /// </summary>
        private int GetChildren(int parentProcessId)
        {
            var processId = 0;

            using (ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID=" + parentProcessId))
            using (ManagementObjectCollection moc = mos.Get())
            {
                foreach (ManagementObject mo in moc)
                {
                    processId = Convert.ToInt32(mo["ProcessID"], CultureInfo.InvariantCulture);
                }
            }

            return processId;
        }

        /// <summary>
        /// Scans every process through WMI and keeps those whose command line contains the id as
        /// text.
        /// </summary>
        private List<int> GetChildrens(int parentProcessId)
        {
            List<int> processIds = new List<int>();

            using (ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * From Win32_Process"))
            using (ManagementObjectCollection moc = mos.Get())
            {
                foreach (ManagementBaseObject mo in moc)
                {
                    // A null CommandLine converts to an empty string and never matches; the match
                    // is a plain substring test, so id 1234 also matches a command line containing
                    // 51234.
                    if (Convert.ToString(mo["CommandLine"]).Contains(parentProcessId.ToString(CultureInfo.InvariantCulture)))
                    {
                        processIds.Add(Convert.ToInt32(mo["ProcessID"], CultureInfo.InvariantCulture));
                    }
                }
            }

            return processIds;
        }

        /// <summary>
        /// Reading HWND can throw when the window or its COM server is going away; such failures
        /// become 0, which callers treat as having no window.
        /// </summary>
        private int GetWindowHandle(InternetExplorer browser)
        {
            int handle;

            try
            {
                handle = browser.HWND;
            }
            catch (NullReferenceException)
            {
                handle = 0;
            }
            catch (Win32Exception)
            {
                handle = 0;
            }
            catch (COMException)
            {
                handle = 0;
            }

            return handle;
        }

        /// <summary>
        /// Returns false with process set to null when the id cannot be opened, logging
        /// ArgumentException, which is thrown when no such process exists, separately from other
        /// errors. On true the caller owns the Process and must dispose it.
        /// </summary>
        private bool TryGetProcessById(int pid, out Process process)
        {
            bool result = false;
            try
            {
                process = Process.GetProcessById(pid);
                result = true;
            }
            catch (ArgumentException)
            {
                tracer.Write(NORRIRA.Core.Trace.TraceEventType.Error, "ProcessNotExistMsg", pid);
                process = null;
            }
            catch (Exception ex)
            {
                tracer.Write(NORRIRA.Core.Trace.TraceEventType.Error, "ProcessErrorMsg", pid, ex.Message);
                process = null;
            }

            return result;
        }
    }
}
