/*
 * Manages the Internet Explorer environment shared by a process: proxy settings, browsing data
 * cleanup, IE process termination, default-program registration and version checks. A single
 * instance is handed out lazily by GetInstance and holds all shared state. Registration calls are
 * reference-counted under rootLock, so cache, history and optionally cookies are cleared and IE
 * processes optionally killed only on the first register and the last deregister. SetProxy
 * snapshots the current Windows proxy settings before overwriting them, and RestoreProxy reapplies
 * that snapshot once no registrations remain. Default-program changes are counted per extension,
 * so the saved previous program id is restored only when the last user of that extension releases
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.Http;
using NORRIRA.Transformation.Shared;
using NORRIRA.Business;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// A class reponsible for IE browser related tasks.
    /// </summary>
    public class InternetExplorerBrowserHelper : IInternetExplorerBrowserHelper
    {
        /// <summary>
        /// Assigned in GetInstance right after the instance is constructed.
        /// </summary>
        private Interlock interlockFactory;
        /// <summary>
        /// Guards the proxy fields, serviceRunCount and the cleanup calls, so registration cleanup
        /// and explicit clear requests never run at the same time.
        /// </summary>
        private readonly object rootLock;
        /// <summary>
        /// Serializes the two version checks, which each read the registry and compare the major
        /// version.
        /// </summary>
        private readonly object versionLock;
        /// <summary>
        /// Maps an extension to the program id that was registered before SetDefaultProgram
        /// replaced it, so RestoreDefaultProgram can put it back; also used as the lock for
        /// default-program changes.
        /// </summary>
        private readonly Dictionary<string, string> systemDefaultPrograms;
        /// <summary>
        /// Number of outstanding SetDefaultProgram calls per extension; an extension appears here
        /// exactly when it appears in systemDefaultPrograms.
        /// </summary>
        private readonly Dictionary<string, int> extensionCount;
        /// <summary>
        /// Major version strings (the text before the first dot) accepted for general use.
        /// </summary>
        private readonly HashSet<string> supportedInternetExplorerVersion;
        /// <summary>
        /// Major version strings accepted when the URI type is HTTP_DOWNLOAD.
        /// </summary>
        private readonly HashSet<string> supportedInternetExplorerVersionForDownload;
        /// <summary>
        /// Number of RegisterInternetExplorer calls not yet matched by DeregisterInternetExplorer;
        /// RestoreProxy acts only when it is zero.
        /// </summary>
        private int serviceRunCount;
        private bool isKillAllIeWhenStart;
        private bool isKillAllIeWhenStopped;

        // used to store proxy setting
        private string proxyAddress;

        /// <summary>
        /// Together with proxyAddress, the values from the first SetProxy call; later calls must
        /// pass the same pair or they throw.
        /// </summary>
        private int proxyPort;

        // is used to make sure the proxy changed only once to avoid solution corruption
        private bool proxyIsChanged;

        // to save the windows proxy setting and restore them afterwards

        private bool windowIsAutomaticDetectSettings;

        /// <summary>
        /// Snapshot taken by GetInternetSettings: true when bit 4 of the connection type is set,
        /// meaning an automatic configuration script is in use.
        /// </summary>
        private bool windowIsAutomaticConfigScript;

        /// <summary>
        /// Snapshot of the automatic configuration script address, reapplied by RestoreProxy.
        /// </summary>
        private string windowAutomaticConfigScriptAdd;

        /// <summary>
        /// Snapshot taken by GetInternetSettings: true when bit 2 of the connection type is set,
        /// meaning a manual proxy is in use.
        /// </summary>
        private bool windowIsUseProxy;

        private string windowProxyAddress;

        /// <summary>
        /// Stored as an invariant-culture string so RestoreProxy can rebuild "address:port" by
        /// concatenation.
        /// </summary>
        private string windowProxyPort;

        /// <summary>
        /// Created on the first GetInstance call and returned by every later call.
        /// </summary>
        private static InternetExplorerBrowserHelper instance;

        /// <summary>
        ///  Indicates whether the version of internet explorer supports.
        /// </summary>
        /// <returns>
        ///   true for supported versions; false for unsupported versions.
        /// </returns>
        public bool IsInternetExplorerVersionSupported()
        {
            // The major version is the text before the first dot, e.g. "11.0.9600" gives "11"; a
            // version with no dot, including the empty string, makes IndexOf return -1 and Remove
            // throw ArgumentOutOfRangeException.
            bool returnVal = false;
            lock (this.versionLock)
            {
                string internetExplorerVersion = GetInternetExplorerVersion();
                string currentVersion = internetExplorerVersion.Remove(
                    internetExplorerVersion.IndexOf(".", StringComparison.InvariantCulture));
                if (this.supportedInternetExplorerVersion.Contains(currentVersion))
                {
                    returnVal = true;
                }
            }

            return returnVal;
        }

        /// <summary>
        ///  Indicates whether the version of internet explorer supports.
        /// </summary>
        /// <param name="uriType"> URI Type</param>
        /// <returns>true for supported versions; false for unsupported versions.</returns>
        public bool IsInternetExplorerVersionSupported(UriType uriType)
        {
            bool returnVal = false;
            lock (this.versionLock)
            {
                string internetExplorerVersion = GetInternetExplorerVersion();
                string currentVersion = internetExplorerVersion.Remove(
                    internetExplorerVersion.IndexOf(".", StringComparison.InvariantCulture));

                // Downloads are checked against their own set, so a major version can be allowed
                // for normal browsing but not for HTTP downloads, or the reverse.
                if (uriType == UriType.HTTP_DOWNLOAD)
                {
                    if (this.supportedInternetExplorerVersionForDownload.Contains(currentVersion))
                    {
                        returnVal = true;
                    }
                }
                else
                {
                    if (this.supportedInternetExplorerVersion.Contains(currentVersion))
                    {
                        returnVal = true;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Sets the Web Proxy for the Internet Explorer
        /// </summary>
        /// <param name="ipAddress">Ip of the Web Proxy</param>
        /// <param name="port">Port number of the Web Proxy</param>
        public void SetProxy(string ipAddress, int port)
        {
            lock (this.rootLock)
            {
                // Only the first call takes effect: it records the requested proxy, saves the
                // current Windows settings so RestoreProxy can undo the change, then writes the
                // new proxy.
                if (!this.proxyIsChanged)
                {
                    this.proxyAddress = ipAddress;
                    this.proxyPort = port;
                    // Must run before the writer calls below, otherwise the snapshot would capture
                    // the proxy this method is about to set.
                    this.GetInternetSettings();

                    // A non-empty address is written as "host:port", e.g. "proxyhost" and 8080
                    // give "proxyhost:8080"; an empty address writes an empty proxy string
                    // instead.
                    if (ipAddress.Length > 0)
                    {
                        InternetSettingsWriter.SetProxy(
                            string.Format(CultureInfo.InvariantCulture, "{0}:{1}", ipAddress, port));
                    }
                    else
                    {
                        InternetSettingsWriter.SetProxy(string.Empty);
                    }

                    this.proxyIsChanged = true;
                }
                else
                {
                    // if you changed proxy and cancelled current operation would lead to unpredictable results
                    if (this.proxyAddress != ipAddress || !this.proxyPort.Equals(port))
                    {
                        throw new Exception("The proxy is already set.");
                    }
                }
            }
        }

        /// <summary>
        /// Restores the Web Proxy Setting
        /// </summary>
        public void RestoreProxy()
        {
            lock (this.rootLock)
            {
                // Waits until every registration has been released and only undoes a change
                // SetProxy actually made; otherwise the call does nothing.
                if (this.serviceRunCount == 0 && this.proxyIsChanged)
                {
                    // Starts from a cleared state and then reapplies each saved mode in turn:
                    // manual proxy, then configuration script, then automatic detection.
                    InternetSettingsWriter.ClearProxy();

                    if (this.windowIsUseProxy)
                    {
                        InternetSettingsWriter.SetProxy(this.windowProxyAddress + ":" + this.windowProxyPort);
                    }

                    if (this.windowIsAutomaticConfigScript)
                    {
                        InternetSettingsWriter.SetProxy(
                            string.Empty, string.Empty, false, false, true, this.windowAutomaticConfigScriptAdd);
                    }

                    if (this.windowIsAutomaticDetectSettings)
                    {
                        InternetSettingsWriter.SetProxy(string.Empty, string.Empty, false, true, false, null);
                    }

                    // Resetting the flag lets a later SetProxy take a fresh snapshot and set a new
                    // proxy.
                    this.proxyIsChanged = false;
                }
            }
        }

        /// <summary>
        /// Registers the Internet Explorer for processes using NORRIRA core service.
        /// </summary>
        public void RegisterInternetExplorer(bool clearCookies = true)
        {
            lock (this.rootLock)
            {
                // Cleanup runs only when the count goes from 0 to 1, so nested registrations from
                // several callers clean up once. Calls must pair with DeregisterInternetExplorer:
                // if the count has gone below zero, the next register does not reach 1 and skips
                // cleanup.
                this.serviceRunCount++;
                if (this.serviceRunCount == 1)
                {
                    this.ClearAllCache();
                    this.ClearAllHistory();
                    if (clearCookies)
                    {
                        this.ClearAllCookies();
                    }

                    if (this.isKillAllIeWhenStart)
                    {
                        this.KillAllInternetExplorerProcess();
                    }
                }
            }
        }

        /// <summary>
        /// Deregisters the Internet Explorer from current NORRIRA process
        /// </summary>
        public void DeregisterInternetExplorer(bool clearCookies = true)
        {
            lock (this.rootLock)
            {
                // Cleanup runs only when the last registration is released, i.e. the count returns
                // to 0, which also enables RestoreProxy.
                this.serviceRunCount--;
                if (this.serviceRunCount == 0)
                {
                    this.ClearAllCache();
                    this.ClearAllHistory();
                    if (clearCookies)
                    {
                        this.ClearAllCookies();
                    }

                    if (this.isKillAllIeWhenStopped)
                    {
                        this.KillAllInternetExplorerProcess();
                    }
                }
            }
        }

        /// <summary>
        /// Clear Internet Explorer's Cache
        /// </summary>
        public void ClearCache()
        {
            // Takes rootLock so a manual clear cannot overlap the cleanup done during registration
            // or deregistration.
            lock (this.rootLock)
            {
                this.ClearAllCache();
            }
        }

        /// <summary>
        /// Clear InternetExplorer's History
        /// </summary>
        public void ClearHistory()
        {
            lock (this.rootLock)
            {
                this.ClearAllHistory();
            }
        }

        /// <summary>
        /// Clear InternetExplorer's Cookies
        /// </summary>
        public void ClearCookies()
        {
            lock (this.rootLock)
            {
                this.ClearAllCookies();
            }
        }

        /// <summary>
        /// Clear InternetExplorer's Recovery Entries
        /// </summary>
        public void ClearRecoveryEntries()
        {
            lock (this.rootLock)
            {
                // Deletes the files under the per-user Internet Explorer Recovery folder in local
                // application data; folders are kept, and a missing folder is ignored by
                // EmptyFiles.
                EmptyFiles(
                    new DirectoryInfo(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                        @"\Microsoft\Internet Explorer\Recovery"));
            }
        }

        /// <summary>
        /// Sets the IE as default browser for html content and restore it after NORRIRA is closed
        /// </summary>
        /// <param name="extension">extension (like .htm, .html</param>
        /// <param name="programId">NORRIRA app programm id</param>
        /// <param name="programPath">IE path</param>
        public void SetDefaultProgram(string extension, string programId, string programPath)
        {
            lock (this.systemDefaultPrograms)
            {
                string previousId;
                // Only the first request for an extension changes the registry; the previous id
                // returned by DefaultProgramUtility is kept so it can be restored later.
                if (!this.systemDefaultPrograms.ContainsKey(extension))
                {
                    previousId = DefaultProgramUtility.SetDefaultProgram(
                        @"SOFTWARE\Classes" + extension, programId, @"shell\open\command", programPath, programPath);
                    this.systemDefaultPrograms.Add(extension, previousId);
                    this.extensionCount.Add(extension, 1);
                    DefaultProgramUtility.ConfigureDefaultOpen(programId, true);
                }
                else
                {
                    // Later requests for the same extension only raise the count, so the original
                    // previous id is not overwritten by the one this process set.
                    this.extensionCount[extension]++;
                }
            }
        }

        /// <summary>
        /// Restores the Default Program
        /// </summary>
        /// <param name="extension">File Extention</param>
        /// <param name="programId">NORRIRA app programm id</param>
        public void RestoreDefaultProgram(string extension, string programId)
        {
            lock (this.systemDefaultPrograms)
            {
                // Extensions that were never set, or that were already fully restored, are
                // ignored.
                if (this.systemDefaultPrograms.ContainsKey(extension) && this.extensionCount.ContainsKey(extension))
                {
                    // Decrements first; e.g. after two SetDefaultProgram calls the first restore
                    // leaves 1 and changes nothing, and the second reaches 0 and restores the
                    // saved id.
                    if (--this.extensionCount[extension] == 0)
                    {
                        DefaultProgramUtility.ConfigureDefaultOpen(programId, false);
                        DefaultProgramUtility.RestoreDefaultProgram(
                            @"SOFTWARE\Classes" + extension, programId, this.systemDefaultPrograms[extension]);
                        this.systemDefaultPrograms.Remove(extension);
                        this.extensionCount.Remove(extension);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether kill all internet explorer 
        /// process which are started before starting NORRIRA 
        /// </summary>
        public bool KillAllIeWhenStart
        {
            get
            {
                // Read by RegisterInternetExplorer only when the registration count reaches 1.
                return this.isKillAllIeWhenStart;
            }

            set
            {
                this.isKillAllIeWhenStart = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether kill all internet explorer 
        /// process which are started before shutting down NORRIRA 
        /// </summary>
        public bool KillAllIeWhenStopped
        {
            get
            {
                // Read by DeregisterInternetExplorer only when the registration count returns to
                // 0.
                return this.isKillAllIeWhenStopped;
            }

            set
            {
                this.isKillAllIeWhenStopped = value;
            }
        }

        /// <summary>
        /// Gets the version of the internet explorer .
        /// </summary>
        public string InternetExplorerVersion
        {
            get
            {
                // Reads the registry on every access; the value is not cached.
                return GetInternetExplorerVersion();
            }
        }

        /// <summary>
        /// Returns an instance of <see cref="InternetExplorerBrowserHelper"/>
        /// </summary>
        /// <returns> an instance of the class </returns>
        public static InternetExplorerBrowserHelper GetInstance()
        {
            // Later calls return the same object, so all callers share its counters, proxy
            // snapshot and locks.
            if (instance == null)
            {
                instance = new InternetExplorerBrowserHelper();
                instance.interlockFactory = new Interlock();
            }

            return instance;
        }
        
        private void ClearAllCache()
        {
            // Removes entries through the WinINet cache API first, then deletes whatever files
            // remain in the cache folders.
            this.ClearCacheWithApi();

            EmptyFiles(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache)));
            // Also empties a CACHE folder under the user's temporary path, alongside the standard
            // Internet cache folder.
            EmptyFiles(new DirectoryInfo(Path.GetTempPath() + @"DTR\HTMLDownloadedFile\CACHE\"));
        }

        private void ClearAllHistory()
        {
            EmptyFiles(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.History)));
        }

        private void ClearAllCookies()
        {
            // Removes cookie entries through the cache API, then deletes the files left in the
            // Cookies folder.
            this.ClearCookiesWithApi();

            EmptyFiles(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Cookies)));
        }

        private void ClearCacheWithApi()
        {
            long groupId = 0;
            int sizeOfInfoStructure = 0;
            int size;

            IntPtr hInfo;

            bool doNext;

            IntPtr hGroup = NativeMethods.FindFirstUrlCacheGroup(0, 0, IntPtr.Zero, 0, ref groupId, IntPtr.Zero);

            // 259: ERROR_NO_MORE_ITEMS
            if (hGroup != IntPtr.Zero && Marshal.GetLastWin32Error() == 259)
            {
                return;
            }

            // Deletes the current group (flag 2) and moves to the next, stopping when a delete
            // fails or the search reports no more items (259) or not found (2).
            while (true)
            {
                doNext = NativeMethods.DeleteUrlCacheGroup(groupId, 2, IntPtr.Zero);

                if (!doNext)
                {
                    break;
                }

                doNext = NativeMethods.FindNextUrlCacheGroup(hGroup, ref groupId, IntPtr.Zero);

                // 2: ERROR_FILE_NOT_FOUND
                if (!doNext && (Marshal.GetLastWin32Error() == 259 || Marshal.GetLastWin32Error() == 2))
                {
                    break;
                }
            }

            // The first call passes no buffer, so it fails but writes the required buffer size
            // into sizeOfInfoStructure; the call is then repeated with a buffer of that size.
            IntPtr hResult = NativeMethods.FindFirstUrlCacheEntry(null, IntPtr.Zero, ref sizeOfInfoStructure);

            if (hResult == IntPtr.Zero && Marshal.GetLastWin32Error() == 259)
            {
                return;
            }

            size = sizeOfInfoStructure;
            hInfo = Marshal.AllocHGlobal(size);
            hResult = NativeMethods.FindFirstUrlCacheEntry(null, hInfo, ref sizeOfInfoStructure);

            while (true)
            {
                NativeMethods.InternetCacheEntryInfoa internetCacheEntry =
                    (NativeMethods.InternetCacheEntryInfoa)
                    Marshal.PtrToStructure(hInfo, typeof(NativeMethods.InternetCacheEntryInfoa));

                // Resets the size to the real buffer capacity before each FindNext call, because a
                // previous call may have changed the value.
                sizeOfInfoStructure = size;

                // Entries whose type is 1048577 are kept here; ClearCookiesWithApi deletes only
                // those entries, so the two methods split the cache between them.
                doNext = internetCacheEntry.CacheEntryType == 1048577U
                    ? true
                    : NativeMethods.DeleteUrlCacheEntry(internetCacheEntry.SourceUrlName);

                if (!doNext)
                {
                    break;
                }

                doNext = NativeMethods.FindNextUrlCacheEntry(hResult, hInfo, ref sizeOfInfoStructure);

                // if it was false and that was the last element then quit.
                if (!doNext && Marshal.GetLastWin32Error() == 259)
                {
                    break;
                }

                // When the next entry does not fit, FindNext reports the needed size; the buffer
                // is grown and the same entry is requested again.
                if (!doNext && sizeOfInfoStructure > size)
                {
                    size = sizeOfInfoStructure;
                    // ReAllocHGlobal may move the block, so hInfo must take the returned pointer
                    // before it is used again.
                    hInfo = Marshal.ReAllocHGlobal(hInfo, (IntPtr)size);
                    doNext = NativeMethods.FindNextUrlCacheEntry(hResult, hInfo, ref sizeOfInfoStructure);

                    if (!doNext && Marshal.GetLastWin32Error() == 259)
                    {
                        break;
                    }
                }
            }

            // Frees the single entry buffer, whichever size it ended at.
            Marshal.FreeHGlobal(hInfo);
        }

        private void ClearCookiesWithApi()
        {
            long groupId = 0;
            int sizeOfInfoStructure = 0;
            int size;

            IntPtr hInfo;
            bool doNext;

            IntPtr hGroup = NativeMethods.FindFirstUrlCacheGroup(0, 0, IntPtr.Zero, 0, ref groupId, IntPtr.Zero);

            // 259: ERROR_NO_MORE_ITEMS
            if (hGroup != IntPtr.Zero && Marshal.GetLastWin32Error() == 259)
            {
                return;
            }

            while (true)
            {
                doNext = NativeMethods.DeleteUrlCacheGroup(groupId, 2, IntPtr.Zero);

                if (!doNext)
                {
                    break;
                }

                doNext = NativeMethods.FindNextUrlCacheGroup(hGroup, ref groupId, IntPtr.Zero);

                // 2: ERROR_FILE_NOT_FOUND
                if (!doNext && (Marshal.GetLastWin32Error() == 259 || Marshal.GetLastWin32Error() == 2))
                {
                    break;
                }
            }

            IntPtr hResult = NativeMethods.FindFirstUrlCacheEntry(null, IntPtr.Zero, ref sizeOfInfoStructure);

            if (hResult == IntPtr.Zero && Marshal.GetLastWin32Error() == 259)
            {
                return;
            }

            size = sizeOfInfoStructure;
            hInfo = Marshal.AllocHGlobal(size);
            hResult = NativeMethods.FindFirstUrlCacheEntry(null, hInfo, ref sizeOfInfoStructure);

            while (true)
            {
                NativeMethods.InternetCacheEntryInfoa internetCacheEntry =
                    (NativeMethods.InternetCacheEntryInfoa)
                    Marshal.PtrToStructure(hInfo, typeof(NativeMethods.InternetCacheEntryInfoa));

                sizeOfInfoStructure = size;

                // The inverse of the filter in ClearCacheWithApi: only entries of type 1048577 are
                // deleted and every other entry is skipped.
                doNext = internetCacheEntry.CacheEntryType == 1048577U
                    ? NativeMethods.DeleteUrlCacheEntry(internetCacheEntry.SourceUrlName)
                    : true;

                if (!doNext)
                {
                    break;
                }

                doNext = NativeMethods.FindNextUrlCacheEntry(hResult, hInfo, ref sizeOfInfoStructure);

                // if it was false and that was the last element then quit.
                if (!doNext && Marshal.GetLastWin32Error() == 259)
                {
                    break;
                }

                // The same grow-and-retry step as in ClearCacheWithApi, used when the next entry
                // is larger than the buffer.
                if (!doNext && sizeOfInfoStructure > size)
                {
                    size = sizeOfInfoStructure;
                    hInfo = Marshal.ReAllocHGlobal(hInfo, (IntPtr)size);
                    doNext = NativeMethods.FindNextUrlCacheEntry(hResult, hInfo, ref sizeOfInfoStructure);

                    if (!doNext && Marshal.GetLastWin32Error() == 259)
                    {
                        break;
                    }
                }
            }

            Marshal.FreeHGlobal(hInfo);
        }
        
        private static string GetInternetExplorerVersion()
        {
            string internetExplorerVersion = string.Empty;

            {
                using (
                    RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer", true))
                {
                    if (registryKey != null)
                    {
                        // Prefers svcVersion over Version; when the key or both values are absent
                        // the result is an empty string.
                        object value = registryKey.GetValue("svcVersion") ?? registryKey.GetValue("Version");

                        if (value != null)
                        {
                            internetExplorerVersion = value.ToString();
                        }
                    }
                }
            }

            return internetExplorerVersion;
        }

        private void KillAllInternetExplorerProcess()
        {
            // Kills IE processes that have children first, then the processes found by
            // GetChildrens.
            this.GetParents().ForEach(
                pid =>
                {
                    using (Process process = Process.GetProcessById(pid))
                    {
                        this.KillProcess(process);
                    }
                });

            this.GetChildrens().ForEach(
                pid =>
                {
                    using (Process process = Process.GetProcessById(pid))
                    {
                        this.KillProcess(process);
                    }
                });
        }

        private List<int> GetParents()
        {
            List<int> processList = new List<int>();
            Process.GetProcessesByName("iexplore").ToList().ForEach(
                process =>
                {
                    // WMI counts the processes whose parent is this one; only iexplore processes
                    // with at least one child are returned, each id once.
                    using (ManagementObjectSearcher search = new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID=" + process.Id))
                    {
                        using (ManagementObjectCollection childProcesss = search.Get())
                        {
                            if (childProcesss.Count > 0 && !processList.Contains(process.Id))
                            {
                                processList.Add(process.Id);

                                process.Dispose();
                            }
                        }
                    }
                });

            return processList;
        }

        private List<int> GetChildrens()
        {
            List<int> pidList = new List<int>();
            // Selects processes whose command line contains DIIEBrowserProcess.exe or equals
            // "-Embedding" exactly, since that pattern has no wildcards; the caption filter below
            // then keeps only iexplore.exe.
            using (ManagementObjectSearcher search = new ManagementObjectSearcher(
                "Select * From Win32_Process Where (CommandLine like '%DIIEBrowserProcess.exe%' " +
                ") or (CommandLine like '-Embedding')"))
            {
                using (ManagementObjectCollection childProcesss = search.Get())
                {
                    foreach (ManagementObject childProcess in childProcesss)
                    {
                        if (Convert.ToString(childProcess["Caption"]).Contains("iexplore.exe"))
                        {
                            pidList.Add(Convert.ToInt32(childProcess["ProcessID"], CultureInfo.InvariantCulture));
                        }
                    }
                }
            }

            return pidList;
        }

        private void KillProcess(Process process)
        {
            try
            {
                // Kill is skipped for processes that have already exited; WaitForExit blocks until
                // termination so later cleanup does not race the dying process.
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
            catch (Win32Exception win32Exception)
            {
                Tracer.Write(TraceCategory.EquipmentData, TraceEventType.Error, "Failed to Kill Process Id: {0}. Error Message: {1}", process.Id, win32Exception.Message);
            }
            catch (SystemException systemException)
            {
                Tracer.Write(TraceCategory.EquipmentData, TraceEventType.Error, "Failed to Kill Process Id: {0}. Error Message: {1}", process.Id, systemException.Message);
            }
        }

        private void EmptyFiles(DirectoryInfo folder)
        {
            if (folder.Exists)
            {
                try
                {
                    // Deletes files in the whole tree with one search; only files are removed, so
                    // the folder and its subfolders themselves remain.
                    foreach (FileInfo file in folder.GetFiles("*.*", SearchOption.AllDirectories))
                    {
                        file.Delete();
                    }

                    foreach (DirectoryInfo subfolder in folder.GetDirectories())
                    {
                        this.EmptyFiles(subfolder);
                    }
                }
                catch (IOException)
                {
                    Tracer.Write(TraceCategory.EquipmentData, TraceEventType.Warning, "Failed to Delete all contents of the temporary files");
                }
                catch (UnauthorizedAccessException)
                {
                    Tracer.Write(TraceCategory.EquipmentData, TraceEventType.Warning, "Failed to Delete all contents of the temporary files for lack of permissions");
                }
                catch (Exception)
                {
                    Tracer.Write(TraceCategory.EquipmentData, TraceEventType.Warning, "Failed to Delete all contents of the temporary files due to unknown exception");
                }
            }
        }

        /// <summary>
        /// Gets the internet settings.
        /// </summary>
        private void GetInternetSettings()
        {
            // The connection type is a bit set: bit 4 marks an automatic configuration script and
            // bit 2 a manual proxy; both can be set together.
            int connectionType = (int)InternetSettingsReader.ConnectionType;
            this.windowIsAutomaticDetectSettings = InternetSettingsReader.IsAutoProxyDetection();

            this.windowIsAutomaticConfigScript = (connectionType & 4) == 4;

            this.windowIsUseProxy = (connectionType & 2) == 2;

            this.windowAutomaticConfigScriptAdd = InternetSettingsReader.AutoConfigurationProxyServerUrl;
            this.windowProxyAddress = InternetSettingsReader.ProxyServerIp;
            // Formatted with the invariant culture so RestoreProxy gets plain digits, e.g. 8080
            // gives "8080".
            this.windowProxyPort = InternetSettingsReader.ProxyServerPort.ToString(CultureInfo.InvariantCulture);
        }
    }
}
