/*
 * Finds where the chipset tools are installed and which ports they use, by reading Windows
 * registry values and searching the install folder for two files. Initialize is the entry point.
 * It reads the install directory from the local-machine hive. Only if that succeeds does it search
 * that folder recursively for the manager executable and the log decoder script. Finally it reads
 * the trace and protocol ports from the current-user hive. The combined outcome is stored in
 * IsValid. Key paths, value names and file names are protected properties set in the constructor,
 * and the two registry readers are virtual, so a subclass can change the lookups.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Altair.Products
{
    internal class GenericSetupInformation : ISetupInformation
    {
        private string installDirectoryPath;
        private int protocolPort;
        private int tracePort;
        private string logCreatorProcessName;
        private string connectionManagerProcessName;
        private string lteManagerProcessName;
        private string logCreatorBatchFilePath;
        private string lteManagerFilePath;

        #region ISetupInformation Members

        public string InstallDirectoryPath
        {
            get { return installDirectoryPath; }
            protected set { installDirectoryPath = value; }
        }

        public int ProtocolPort
        {
            get { return protocolPort; }
            protected set { protocolPort = value; }
        }

        public int TracePort
        {
            get { return tracePort; }
            protected set { tracePort = value; }
        }

        public string LteManagerProcessName
        {
            get { return lteManagerProcessName; }
            protected set { lteManagerProcessName = value; }
        }

        public string ConnectionManagerProcessName
        {
            get { return connectionManagerProcessName; }
            protected set { connectionManagerProcessName = value; }
        }

        public string LogCreatorProcessName
        {
            get { return logCreatorProcessName; }
            protected set { logCreatorProcessName = value; }
        }

        public string LogCreatorBatchFilePath
        {
            get { return logCreatorBatchFilePath; }
            protected set { logCreatorBatchFilePath = value; }
        }

        public string LteManagerFilePath
        {
            get { return lteManagerFilePath; }
            protected set
            {
                lteManagerFilePath = value;
            }
        }

        /// <summary>
        /// Assigned only by Initialize, so it stays false until Initialize has run.
        /// </summary>
        bool isValid;

        public bool IsValid
        {
            get { return isValid; }
            private set { isValid = value; }
        }

        /// <summary>
        /// Each step ANDs into result, so any failure makes the call return false. The port lookup
        /// still runs after a failed directory lookup, so ProtocolPort and TracePort may be filled
        /// even when IsValid is false. Calling it again repeats every lookup.
        /// </summary>
        public bool Initialize()
        {
            bool result = true;
            result &= UpdateInstallDirPathFromRegistry();

            // The file searches are skipped when no install directory was found, which leaves both
            // file paths at null.
            if (result)
            {
                LogCreatorBatchFilePath = GetFilePathFromDirectory(InstallDirectoryPath, LogCreatorBatchFileName);
                LteManagerFilePath = GetFilePathFromDirectory(InstallDirectoryPath, LteMangerFileName);
                // Both files must be found. For example, an install folder holding lterm.exe but
                // no log_decoder.pl leaves LogCreatorBatchFilePath empty and makes this false.
                result &= (!string.IsNullOrEmpty(LogCreatorBatchFilePath) && !string.IsNullOrEmpty(LteManagerFilePath));
            }

            result &= UpdatePortsFromRegistry();
            IsValid = result;
            return result;
        }

        #endregion

        #region Ctor

        /// <summary>
        /// These are the default names for the generic product. A subclass constructor can reassign
        /// the protected properties before Initialize is called.
        /// </summary>
        public GenericSetupInformation()
        {
            LteManagerProcessName = "LteManager";
            ConnectionManagerProcessName = "ConnectionManager";
            logCreatorProcessName = "LogCreator";
            InstallDirRegistryKey = @"SOFTWARE\Ericsson\Alt PC Tools\LTE";
            InstallDirValueName = "InstallDir";

            PortsRegistryKey = @"SOFTWARE\Ericsson\Alt PC Tools\LTE\Trace Flags";
            ProtocolPortValueName = "ProtocolPort";
            TracePortValueName = "TracesPort";
            LteMangerFileName = "lterm.exe";
            LogCreatorBatchFileName = "log_decoder.pl";
        }

        #endregion

        #region Protected members

        protected string InstallDirRegistryKey { get; set; }
        protected string InstallDirValueName { get; set; }
        protected string PortsRegistryKey { get; set; }
        protected string ProtocolPortValueName { get; set; }
        protected string TracePortValueName { get; set; }
        protected string LogCreatorBatchFileName { get; set; }
        protected string LteMangerFileName { get; set; }

        /// <summary>
        /// Reads InstallDirValueName under InstallDirRegistryKey in HKEY_LOCAL_MACHINE. A missing
        /// key or value leaves InstallDirectoryPath unchanged, and any exception is traced rather
        /// than thrown. The result is true only when InstallDirectoryPath is non-empty afterwards,
        /// so a value set by an earlier call also counts.
        /// </summary>
        protected virtual bool UpdateInstallDirPathFromRegistry()
        {
            try
            {
                using (RegistryKey key = SearchKeyFromRegistry(RegistryHive.LocalMachine, InstallDirRegistryKey))
                {
                    if (key != null)
                    {
                        object value = key.GetValue(InstallDirValueName);
                        if (value != null)
                            InstallDirectoryPath = value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Error opening registry key: {0}",
                             ex.Message);
            }

            return !string.IsNullOrEmpty(InstallDirectoryPath);
        }

        /// <summary>
        /// Reads both ports from the current-user hive, converting each through ToString and
        /// int.TryParse, so a DWORD or a numeric string both work. The return value follows the
        /// trace port alone: if TracesPort parses, result becomes true, and the protocol-port step
        /// ANDs it with true, which leaves it as it was. A missing or non-numeric value leaves its
        /// port at the previous value.
        /// </summary>
        protected virtual bool UpdatePortsFromRegistry()
        {
            bool result = false;

            try
            {
                using (RegistryKey key = SearchKeyFromRegistry(RegistryHive.CurrentUser, PortsRegistryKey))
                {
                    if (key != null)
                    {
                        object tracePortValue = key.GetValue(TracePortValueName);
                        object protocolPortValue = key.GetValue(ProtocolPortValueName);
                        int intValue;

                        if (tracePortValue != null && int.TryParse(tracePortValue.ToString(), out intValue))
                        {
                            TracePort = intValue;
                            result = true;
                        }
                        if (protocolPortValue != null && int.TryParse(protocolPortValue.ToString(), out intValue))
                        {
                            ProtocolPort = intValue;
                            result &= true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Error opening registry key: {0}",
                             ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Chooses the 64-bit view on a 64-bit OS so that a 32-bit process reads the same keys a
        /// 64-bit one would, not the redirected 32-bit copy. Returns the opened subkey, or null
        /// when it is missing or opening threw, and both cases are traced. The caller owns the
        /// returned key and disposes it, as both callers do with using.
        /// </summary>
        protected static RegistryKey SearchKeyFromRegistry(RegistryHive hiveKey, string keyName)
        {
            RegistryView view = RegistryView.Default;
            RegistryKey result = null;

            view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;

            try
            {
                using (var key = RegistryKey.OpenBaseKey(hiveKey, view))
                {
                    if (key != null)
                        result = key.OpenSubKey(keyName);
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Error opening registry key: {0}",
                             ex.Message);
            }

            if (result == null)
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,  
                            @"Error opening ""{0}"" registry key. Install the Altair/Ericsson chipset driver using Agilent F!lex or most preferably directly from Quectel website!",
                            keyName);

            return result;
        }

        /// <summary>
        /// Searches directoryPath and every subfolder for filename, which may hold wildcards as
        /// Directory.GetFiles allows. Returns the first match in the order GetFiles gives. Returns
        /// an empty string when nothing is found, when either argument is null or empty, or when
        /// the search throws.
        /// </summary>
        protected static string GetFilePathFromDirectory(string directoryPath, string filename)
        {
            string path = string.Empty;

            // The loop runs at most once, because the break at its end exits after one pass, so it
            // only acts as a guard against an empty filename.
            while (!string.IsNullOrEmpty(filename))
            {
                if (!string.IsNullOrEmpty(directoryPath))
                {
                    try
                    {
                        string[] files = Directory.GetFiles(directoryPath, filename, SearchOption.AllDirectories);
                        if (files != null && files.Count() > 0)
                        {
                            path = files[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        // GetFiles with AllDirectories throws if any subfolder cannot be read, so
                        // one unreadable folder ends the whole search with no result.
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Error searching for directory : {0} ",
                                     ex.Message);
                    }
                }
                break;
            }

            return path;
        }

        #endregion
    }
}
