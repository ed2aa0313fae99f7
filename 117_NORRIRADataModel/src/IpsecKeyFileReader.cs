/*
 * Keeps an in-memory list of hexadecimal encryption keys read from a text file in the settings
 * folder, and reloads it when the file is written. Initialize must succeed before EncryptionKeys
 * can be read. It points a FileSystemWatcher at the folder, subscribes the change handler and does
 * the first read, all under a lock. Each read builds a new list from the valid lines and swaps it
 * in whole. The change handler then raises EncryptionKeysChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.DataModel
{
    public static class IpsecKeyFileReader
    {
        #region Private Constant Fields

        private const string FileName = "EncryptionKeys.txt";
        #endregion Private Constant Fields

        #region Public Events

        public static event EventHandler EncryptionKeysChanged;
        #endregion Public Events

        #region Private Fields

        /// <summary>
        /// Evaluated once at type initialization from the settings path.
        /// </summary>
        public static readonly string FilePath = Path.Combine(FileLocator.Instance.SettingsPath, FileName);

        private static readonly FileSystemWatcher Watcher = new FileSystemWatcher();

        private static readonly object InitLock = new object();

        private static bool initialized = false;

        private static ReadOnlyCollection<string> encryptionKeys = new List<string>().AsReadOnly();
        #endregion Private Fields

        #region Public Methods
        public static bool Initialize()
        {
            // Skips the lock once initialization has succeeded. The flag is checked again inside
            // the lock because another thread may have finished while this one waited.
            if (initialized)
            {
                return initialized;
            }

            var lockTaken = false;

            try
            {
                Monitor.Enter(InitLock, ref lockTaken);
                if (!initialized)
                {
                    try
                    {
                        // The watcher throws ArgumentException for a folder that does not exist.
                        // In that case the method returns false and leaves initialized false, so a
                        // later call tries again.
                        Watcher.Path = FileLocator.Instance.SettingsPath;
                    }
                    catch (ArgumentException ex)
                    {
                        Tracer.Write(TraceCategory.SupportChecker, TraceEventType.Critical, "Error initializing {0}", ex);
                        return false;
                    }

                    Watcher.NotifyFilter = NotifyFilters.LastWrite;
                    Watcher.Filter = FileName;
                    Watcher.Changed += OnKeyFileChanged;
                    // Enabled before the first read, so a write during that read still triggers a
                    // reload.
                    Watcher.EnableRaisingEvents = true;

                    ReadAndValidateEncryptionFile();

                    initialized = true;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(InitLock);
                }
            }

            return true;
        }
        public static ReadOnlyCollection<string> EncryptionKeys
        {
            get 
            {
                if (!initialized)
                {
                    throw new InvalidOperationException("Key file parser is not initialized");
                }
                return encryptionKeys;
            }
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The key is passed by ref, so the caller gets it back without a 0x prefix. For example,
        /// "0x" plus 32 hex digits becomes those 32 digits and is accepted, while 31 digits, or any
        /// space, are rejected.
        /// </summary>
        public static bool ValidateKey(ref string key)
        {
            if (String.IsNullOrEmpty(key))
            {
                return false;
            }

            if (key.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                key = key.Substring(2);
            }
            if (key.Length != 32 && key.Length != 48)
            {
                return false;
            }

            return Regex.IsMatch(key, "^[0-9a-fA-F]+$");
        }

        private static void OnKeyFileChanged(object sender, FileSystemEventArgs fileSystemEventArgs)
        {
            ReadAndValidateEncryptionFile();

            if (EncryptionKeysChanged != null)
            {
                // Runs on the watcher's callback thread, with a null sender and null arguments, so
                // subscribers must read EncryptionKeys to see the new keys.
                EncryptionKeysChanged(null, null);    
            }
        }

        private static void ReadAndValidateEncryptionFile()
        {
            var newResult = new List<string>();
            // A missing file is created empty and the key list is cleared. A failure to create it
            // is only traced.
            if (!File.Exists(FilePath))
            {
                try
                {
                    var stream = File.Create(FilePath);
                    stream.Dispose();
                }
                catch (IOException ex)
                {
                    Tracer.Write(TraceCategory.SupportChecker, TraceEventType.Critical, "Error] processing encryption keys file {0}, error {1}", FilePath, ex);
                }
                encryptionKeys = new List<string>().AsReadOnly();
                return;
            }

            try
            {
                using (var sr = File.OpenText(FilePath))
                {
                    var currentKey = sr.ReadLine();
                    while (currentKey != null)
                    {
                        // Invalid lines, including blank or space-padded ones, are dropped without
                        // a trace entry.
                        if (ValidateKey(ref currentKey))
                        {
                            newResult.Add(currentKey);
                        }
                        currentKey = sr.ReadLine();
                    }
                }
            }
            catch (IOException ex)
            {
                Tracer.Write(TraceCategory.SupportChecker, TraceEventType.Critical, "Error] processing encryption keys file {0}, error {1}", FilePath, ex);
            }

            // Also reached after a read error, in which case only the keys read before the error
            // are published.
            encryptionKeys = newResult.AsReadOnly();
        }
        #endregion Private Methods
    }
}
