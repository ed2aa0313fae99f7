/*
 * Checks whether the user's UserContent folder under Documents is local or, when it sits on a
 * network path, available offline, and records the result in Status and StatusText for Report to
 * return. Detect first checks that the folder exists, then asks NativeMethods whether the path is
 * local. On Windows 7 a remote folder's UNC name is matched against offline server names read from
 * WMI; on other versions SafeNativeMethods.IsFileAvailableOffline is used instead. The constructor
 * sets fixed metadata and a NotRun status, and Fix and Restore do nothing and return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Globalization;
using System.ComponentModel;

namespace NORRIRA.Diagnostics
{
    class DocumentsDiagnostics : IDiagnostics
    {
        #region public members

        /// <summary>
        /// Sets a NotRun status and fixed metadata from resources, so Report returns the
        /// DefaultStatus text until Detect has run.
        /// </summary>
        public DocumentsDiagnostics()
        {
            this.Status = StatusType.NotRun;
             this.StatusText = Properties.Resources.DefaultStatus;
            this.Name = Properties.Resources.Documents;
            this.Description = Properties.Resources.DocumentsDescription;
            this.Severity = SeverityType.None;
            this.CanFix = true;
            this.Category = CategoryType.Registry;
            this.FixHowTo = Properties.Resources.FixHowToGeneric;
            this.DescriptionAdditional = Properties.Resources.DescriptionAdditionalGeneric;
            this.CanRestore = false;
            this.NeedsReboot = false;
        }

        /// <summary>
        /// Always returns true, so callers must read Status and StatusText to get the outcome;
        /// exceptions other than those caught inside propagate to the caller.
        /// </summary>
        public bool Detect()
        {
            // This is one of the default shell folders
            // get their value using GetFolderPath or a localized value can be obtained
            // via IShellFolder
            string useContentPath = Environment.GetFolderPath(
                Environment.SpecialFolder.Personal) + "\\UserContent";
            
            // A NullReferenceException or ArgumentNullException from anywhere below is caught at
            // the end of this method.
            try
            {
            // defensive, in any case the path should/must already exist
            if (Directory.Exists(useContentPath))
            {
                // Defaults to local, so if IsPathLocal throws a Win32Exception the folder is
                // treated as local and reported with DocumentsOkLocal.
                bool isLocal = true;
                // Stays empty unless IsPathLocal returns without throwing; on Windows 7 it is the
                // key looked up among the offline servers.
                string uncName="";
                try
                {
                    //is local?   
                    NativeMethods natMet = new NativeMethods();
                    isLocal = natMet.IsPathLocal(useContentPath);
                    uncName = natMet.UncPathName;
                }
                catch (Win32Exception ex)
                {
                }

                if (!isLocal)
                {
                    //check if available offline
                    CheckCondition condition = new CheckCondition();
                    condition.CheckOS();
                    // Only Windows 7 uses the WMI queries; every other OS version goes through
                    // IsFileAvailableOffline in the else branch.
                    if (condition.OSVersion == OSType.Windows7)
                    {
                        bool mOfflineOn = false;
                        //check if Client Side Caching is enabled
                        ManagementObjectSearcher mClientCache = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_ClientApplicationSetting");
                        // If several Win32_ClientApplicationSetting instances are returned, the
                        // last one's CachingState decides; with none, caching counts as off.
                        foreach (ManagementObject manageclien in mClientCache.Get())
                            mOfflineOn = System.Convert.ToBoolean(manageclien["CachingState"], CultureInfo.CurrentCulture);

                        ManagementObjectSearcher mSearch;
                        // Holds only servers whose Offline value is 1, each numbered from 1
                        // upward; only the keys matter for the lookup below.
                        Dictionary<string, int> dict = new Dictionary<string, int>();
                        int num = 1;
                        // With caching off the dictionary stays empty, so the lookup below misses
                        // and the result is DocumentsFailNoInfo.
                        if (mOfflineOn)
                        {
                            mSearch = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_OfflineFilesCache");
                            foreach (ManagementObject currMobj in mSearch.Get())
                            {
                                string netSharePath = currMobj["ServerName"].ToString();
                                int serverOffline = System.Convert.ToInt32(currMobj["Offline"], CultureInfo.InvariantCulture);
                                if (serverOffline == 1)
                                {
                                    //containes only offline network paths after query
                                    dict.Add(netSharePath, num++);
                                }
                                // Every server name returned by the query is written to the
                                // console, offline or not.
                                Console.WriteLine(netSharePath);
                            }
                        }

                            try
                            {
                                // A hit means the folder's UNC name is one of the offline servers,
                                // and because numbering starts at 1 every hit passes the check
                                // below. A miss throws KeyNotFoundException. A null uncName throws
                                // ArgumentNullException, which the outer handler catches.
                                int value = dict[uncName];
                                if (value > -1)
                                {
                                    //available offline
                                    this.Status = StatusType.Ok;
                                    this.StatusText = Properties.Resources.DocumentsOk;
                                }
                            }
                            catch (KeyNotFoundException ex)
                            {
                                this.Status = StatusType.NotOk;
                                this.StatusText = Properties.Resources.DocumentsFailNoInfo;
                            }
                    }
                        else //check with another MSDN function IsFileAvailableOffline()
                        {
                            SafeNativeMethods sfNat = new SafeNativeMethods();
                            // A zero return counts as success, and only then is StatusOffline read
                            // for the detailed state.
                            long pStatusOffline = sfNat.IsFileAvailableOffline(useContentPath);
                            if (pStatusOffline == 0)
                            {
                                int theStatus = sfNat.StatusOffline;
                                // Codes 1 and 3 give Ok and codes 2 and 4 give NotOk, each with
                                // its own text; any other code gives DocumentsFailNoInfo as NotOk.
                                switch (theStatus)
                                {
                                    case 1:
                                        this.StatusText = Properties.Resources.DocumentsFailOfflineLocal;
                                        this.Status = StatusType.Ok;
                                        break;
                                    case 2:
                                        this.StatusText = Properties.Resources.DocumentsFailOfflineRemote;
                                        this.Status = StatusType.NotOk;
                                        break;
                                    case 3:
                                        this.StatusText = Properties.Resources.DocumentsOk;
                                        this.Status = StatusType.Ok;
                                        break;
                                    case 4:
                                        this.StatusText = Properties.Resources.DocumentsFailIncomplete;
                                        this.Status = StatusType.NotOk;
                                        break;
                                    default:
                                        this.StatusText = Properties.Resources.DocumentsFailNoInfo;
                                        this.Status = StatusType.NotOk;
                                        break;
                                }
                            }
                            else
                            {
                                // This one failure code is reported as not reachable; every other
                                // nonzero result gives DocumentsFailNoInfo.
                                if (pStatusOffline == 0x80004005L)
                                {
                                    this.StatusText = Properties.Resources.DocumentsFailNotReachable;
                                    this.Status = StatusType.NotOk;
                                }
                                else
                                {
                                    this.StatusText = Properties.Resources.DocumentsFailNoInfo;
                                    this.Status = StatusType.NotOk;
                                }
                            }
                        }
                }
                else //is a local folder
                {
                    // A local folder needs no offline check.
                    this.StatusText = Properties.Resources.DocumentsOkLocal;
                    this.Status = StatusType.Ok;
                }
            }
            else //does't exist
            {
                // A missing folder ends detection without any network or offline checks.
                this.StatusText = Properties.Resources.DocumentsFailNotExisting;
                this.Status = StatusType.NotOk;
            }   
            }
            catch (NullReferenceException ex)
            {
                // Only the text changes here; Status keeps NotRun, or the value from an earlier
                // run.
                this.StatusText = "The environment variable could be NULL";
            }
            catch (ArgumentNullException ex)
            {
                this.StatusText = "One or more arguments are NULL";
            }

            return true;
        }

        /// <summary>
        /// No repair is attempted, so this always returns false.
        /// </summary>
        public bool Fix()
        {
           
            return false;
        }

        public bool Restore()
        {
            return false;
        }

        /// <summary>
        /// Returns the last StatusText set by the constructor or by Detect.
        /// </summary>
        public string Report()
        {
            return this.StatusText;
        }

        #endregion public methods

        #region public properties
        /// <summary>
        /// Setters are private, so status and metadata can change only in the constructor and in
        /// Detect.
        /// </summary>
        public StatusType Status
        {
            get { return _status; }
            private set { _status = value; }
        }

        public string StatusText
        {
            get { return this._statusText; }
            private set { this._statusText = value; }
        }

        public string Name
        {
            get { return this._name; }
            private set { this._name = value; }
        }

        public string Description
        {
            get { return _desc; }
            private set { _desc = value; }
        }

        public SeverityType Severity
        {
            get { return _severity; }
            private set
            {
                _severity = value;
            }
        }

        public bool CanFix
        {
            get { return this._canFix;}
            private set { _canFix = value; }
        }

        public CategoryType Category
        {
            get { return _category; }
            private set { _category = value; }
        }

        public bool CanRestore
        {
            get { return _canRestore; }
            private set { _canRestore = value; }
        }

        public string FixHowTo
        {
            get { return this._howToHelp; }
            private set { this._howToHelp = value; }
        }

        public string DescriptionAdditional
        {
            get { return _additionalText; }
            private set { _additionalText = value; }
        }

        public bool NeedsReboot
        {
            get { return _needsReboot; }
            private set { _needsReboot = value; }
        }

        #endregion public properties


        #region private members
        private StatusType _status;
        private string _statusText;
        private string _name;
        private string _desc;
        private SeverityType _severity;
        private bool _canFix;
        private CategoryType _category;
        private bool _canRestore;
        private string _howToHelp;
        private string _additionalText;
        private bool _needsReboot;
        #endregion private members

    }
}
