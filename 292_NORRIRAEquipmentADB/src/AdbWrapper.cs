using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Threading;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.ADB.Settings;
using Microsoft.Practices.Unity;

namespace NORRIRA.Equipment.ADB
{
    /// <summary>
    /// Mini adb wrapper.
    /// </summary>
    /// <seealso cref="NORRIRA.Core.IDisposableImpl" />
    /// <seealso cref="NORRIRA.Equipment.ADB.IAdbWrapper" />
    public class AdbWrapper : IDisposableImpl, IAdbWrapper
    {
        /// <summary>
        /// The ADB process factory
        /// </summary>
        private IAdbProcessFactory adbProcessFactory;

        /// <summary>
        /// The global mutex name
        /// </summary>
        private const string GlobalMutexName = @"Global\NORRIRA.Equipment.ADB.AdbWrapper.Mutex";

        /// <summary>
        /// The global memory mapped file name
        /// </summary>
        private const string GlobalMemoryMappedFileName = @"NORRIRA.Equipment.ADB.AdbWrapper.MMF";

        /// <summary>
        /// The time-out
        /// </summary>
        private readonly TimeSpan timeout;

        /// <summary>
        /// The memory mapped file
        /// </summary>
        private MemoryMappedFile memoryMappedFile;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdbWrapper"/> class.
        /// </summary>
        public AdbWrapper()
            : base()
        {
            timeout = TimeSpan.FromSeconds(10);

            AdbProcessFactory = new AdbProcessFactory();
            OpenOrCreateSharedMemoryMap();
            using (var m = new Mutex(false, GlobalMutexName))
            {
                try
                {
                    m.WaitOne(timeout, false);
                    ReferenceCount++;
                }
                finally
                {
                    m.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Registers the specified container.
        /// </summary>
        /// <param name="container">The container.</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Type registration requires lifetime manager instance.")]
        public static void Register(IUnityContainer container)
        {
            var lifeTimeManager = new ContainerControlledLifetimeManager();
            try
            {
                container.RegisterType<IAdbWrapper, AdbWrapper>(lifeTimeManager);
                lifeTimeManager = null;
            }
            finally
            {
                if (lifeTimeManager != null)
                {
                    lifeTimeManager.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating the installed ADB device instances.
        /// </summary>
        public IEnumerable<string> AdbDeviceInstances
        {
            get
            {
                using (IAdbProcess process = CreateAdbProcess(@"devices"))
                {
                    if (SafeStart(process) == false)
                    {
                        yield break;
                    }

                    if (SafeWaitForExit(process, timeout) == false)
                    {
                        yield break;
                    }

                    string line = SafeReadLine(process);
                    while (line != null)
                    {
                        if (line.Contains("device"))
                        {
                            int tabIndex = line.IndexOf("\t", StringComparison.Ordinal);
                            if (tabIndex >= 0)
                            {
                                string deviceName = line.Substring(0, tabIndex);
                                yield return deviceName;
                            }
                        }
                        else if (line.Contains(@"no devices/emulators found"))
                        {
                            string noDevice = line.Substring(0, line.IndexOf("\t", StringComparison.Ordinal));
                            Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Captured message: {0}", noDevice);
                        }
                        else if (line.Contains("[unreadable]"))
                        {
                            string deviceState = line.Substring(0, line.IndexOf("\t", StringComparison.Ordinal));
                            Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Device state: {0}", deviceState);
                        }

                        line = SafeReadLine(process);
                    }
                }
            }
        }

        /// <summary>
        /// Installs the specified package.
        /// </summary>
        /// <param name="packageName">The package name.</param>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>True if install was successful, false if install failed.</returns>
        public bool Install(string packageName, string deviceId)
        {
            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} install {1}", deviceId, @"""" + packageName + @"""");
            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process) == false)
                {
                    return false;
                }

                if (SafeWaitForExit(process, timeout))
                {
                    return true;
                }
                else
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Abnormal termination installing: {0}", packageName);
                }
            }

            return false;
        }

        /// <summary>
        /// Starts the on device server.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public bool StartOnDeviceServer(string deviceId)
        {
            var result = false;
            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} remount", deviceId);
            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process))
                {
                    result = SafeWaitForExit(process, timeout);
                }
            }

            return result;
        }

        /// <summary>
        /// Sets the volume up.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public bool SetVolumeUp(string deviceId)
        {
            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} shell input keyevent KEYCODE_VOLUME_UP", deviceId);
            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process))
                {
                    return SafeWaitForExit(process, timeout);
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the volume down.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public bool SetVolumeDown(string deviceId)
        {
            var result = false;
            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} shell input keyevent KEYCODE_VOLUME_DOWN", deviceId);
            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process))
                {
                    result = SafeWaitForExit(process, timeout);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the adb device instance.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>The device instance id, e.g. 192.168.20.178:5555 or empty if no access</returns>
        public string GetAdbDeviceInstance(string deviceId)
        {
            var capturedDev = string.Empty;
            foreach (string k in AdbDeviceInstances)
            {
                if (deviceId.IndexOf(k, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return k;
                }
                else if (k.Contains(':'))
                {
                    capturedDev = k;
                }
            }

            return capturedDev;
        }

        /// <summary>
        /// Sets the input key-codes.
        /// </summary>
        /// <param name="deviceInstance"></param>
        /// <param name="keyCode"></param>
        /// <returns></returns>
        public bool AdbInputKeyCode(string deviceInstance, string keyCode)
        {
            var result = false;
            using (IAdbProcess process = CreateAdbProcess(string.Format(CultureInfo.InvariantCulture, @"-s {0} shell input keyevent {1}", deviceInstance, keyCode)))
            {
                if (SafeStart(process))
                {
                    result = SafeWaitForExit(process, timeout);
                }
            }

            return result;
        }

        /// <summary>
        /// Forwards the specified NORRIRA server port to the specified device port for ADBII debugging.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="hostPort">The host port.</param>
        /// <param name="devicePort">The device port.</param>
        /// <returns>
        /// True if successful, false if not.
        /// </returns>
        public bool Forward(string deviceId, string hostPort, string devicePort)
        {
            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} forward {1} {2}", deviceId, hostPort, devicePort);
            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process))
                {
                    return SafeWaitForExit(process, timeout);
                }
            }

            return false;
        }

        /// <summary>
        /// Enables server monitoring of adb connections. This method must be called
        /// before any other adb shell command call.
        /// </summary>
        /// <returns>True if successful, false otherwise.</returns>
        public bool StartServer()
        {
            using (IAdbProcess process = CreateAdbProcess(RC4Constants.AdbStartServer))
            {
                if (SafeStart(process))
                {
                    return SafeWaitForExit(process, TimeSpan.FromSeconds(10));
                } 
            }

            return false;
        }

        /// <summary>
        /// Terminates adb server.
        /// </summary>
        /// <returns>True if successful, false otherwise.</returns>
        public bool KillServer()
        {
            var result = false;
            using (IAdbProcess process = CreateAdbProcess(RC4Constants.AdbKillServer))
            {
                if (SafeStart(process))
                {
                    result = SafeWaitForExit(process, timeout);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs a batch type command on the device usually a .sh file.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="command">The command.</param>
        /// <param name="maxWaitTime">The maximum wait time for the process to finish normally.</param>
        /// <returns>True if the command was successful, false if there was an issue.</returns>
        public bool ShellCommand(string deviceId, string command, TimeSpan maxWaitTime)
        {
            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} shell {1}", deviceId, command);

            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process))
                {
                    return SafeWaitForExit(process, maxWaitTime);
                }
            }

            return false;
        }

        /// <summary>Runs an interactive command (non-batch) on the device.</summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="commandList">The command list.</param>
        /// <param name="maxWaitTime">The maximum wait time.</param>
        /// <returns>Card ID.</returns>
        public string ShellInteractive(string deviceId, List<string> commandList, TimeSpan maxWaitTime)
        {
            string card = null;

            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} shell", deviceId);

            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process))
                {
                    commandList.Add(RC4Constants.ExitToken);

                    if (commandList.All(command => SafeWriteLine(process, command)))
                    {
                        try
                        {
                            card = process.StandardOutput.ReadToEnd();
                        }
                        catch (OutOfMemoryException oox)
                        {
                            Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Error reading command output. Detail message: {0}", oox.Message);
                            card = null;
                        }
                        catch (System.IO.IOException ioxx)
                        {
                            Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Error reading command output. Detail message: {0}", ioxx.Message);
                            card = null;
                        }

                        if (card != null && string.IsNullOrWhiteSpace(card))
                        {
                            Tracer.Write(TraceCategory.Debug, TraceEventType.Critical, "Device OS not supported");
                            throw new OperationFailedException("Device OS not supported");
                        }
                    }

                    if (SafeWaitForExit(process, maxWaitTime) == false)
                    {
                        card = null;
                    }
                }
            }

            return card;
        }

        /// <summary>
        /// This method will execute the command and parse the result to return the
        /// response found next after the command itself, not 100% safe but could be
        /// use in absence of better method.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="command">The command.</param>
        /// <param name="maxWaitTime">The maximum wait time for the process to finish normally.</param>
        /// <returns>String response found next after the command itself.</returns>
        /// <exception cref="ArgumentNullException">
        /// deviceId
        /// or
        /// command
        /// </exception>
        public string ShellInteractive(string deviceId, string command, TimeSpan maxWaitTime)
        {
            if (string.IsNullOrEmpty(deviceId))
            {
                throw new ArgumentNullException(@"deviceId");
            }

            if (string.IsNullOrEmpty(command))
            {
                throw new ArgumentNullException(@"command");
            }

            string response = null;

            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} shell {1}", deviceId, command);

            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process) && SafeWaitForExit(process, maxWaitTime))
                {
                    string line = SafeReadLine(process);
                    while (line != null)
                    {
                        if ((string.IsNullOrEmpty(line) == false) && !line.Equals(command))
                        {
                            response = line;
                            break;
                        }

                        line = SafeReadLine(process);
                    }
                } 
            }

            return response;
        }

        /// <summary>
        /// Runs an interactive command returns the entire output of the command
        /// adb shell will not use shell type commands.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="command">The command.</param>
        /// <param name="maxWaitTime">The maximum wait time for the process to finish normally.</param>
        /// <returns>string array of response found.</returns>
        /// <exception cref="ArgumentNullException">
        /// deviceId
        /// or
        /// command
        /// </exception>
        public IEnumerable<string> ShellInteractiveMultiLineResponse(string deviceId, string command, TimeSpan maxWaitTime)
        {
            if (string.IsNullOrEmpty(deviceId))
            {
                throw new ArgumentNullException(@"deviceId");
            }

            if (string.IsNullOrEmpty(command))
            {
                throw new ArgumentNullException(@"command");
            }

            List<string> response = new List<string>();

            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} shell {1}", deviceId, command);

            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process) && SafeWaitForExit(process, maxWaitTime))
                {
                    string line = SafeReadLine(process);
                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line) == false && !line.Equals(command))
                        {
                            response.Add(line);
                        }

                        line = SafeReadLine(process);
                    }
                } 
            }

            return response;
        }

        /// <summary>
        /// Connects to the specified host name and host port using ADB Connect command.
        /// </summary>
        /// <param name="hostName">Name of the host.</param>
        /// <param name="hostPort">The host port.</param>
        /// <returns>True if connected successfully to the device, false if not.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exception recorded.")]
        public bool Connect(string hostName, int hostPort)
        {
            string arguments = string.Format(CultureInfo.InvariantCulture, @"connect {0}:{1}", hostName, hostPort);
            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process))
                {
                    return SafeWaitForExit(process, timeout);
                }
            }

            return false;
        }

        /// <summary>
        /// Reboots the specified device.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>True if reboot was successful, false if not.</returns>
        public bool Reboot(string deviceId)
        {
            string arguments = string.Format(CultureInfo.InvariantCulture, @"-s {0} shell reboot", deviceId);
            using (IAdbProcess process = CreateAdbProcess(arguments))
            {
                if (SafeStart(process))
                {
                    return SafeWaitForExit(process, timeout);
                }
            }

            return false;
        }

        /// <summary>
        /// Gets or sets the ADB process factory.
        /// </summary>
        /// <value>
        /// The ADB process factory.
        /// </value>
        public IAdbProcessFactory AdbProcessFactory
        {
            get
            {
                return adbProcessFactory;
            }

            set
            {
                adbProcessFactory = value;
            }
        }

        /// <summary>
        /// Actually disposes.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                using (var m = new Mutex(false, GlobalMutexName))
                {
                    try
                    {
                        m.WaitOne(timeout, false);
                        ReferenceCount--;
                        if (ReferenceCount == 0 && AdbWrapperSettings.Instance.TerminateAdbServerOnDispose)
                        {
                            KillServer();
                        }
                    }
                    finally
                    {
                        m.ReleaseMutex();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the ADB process.
        /// </summary>
        /// <param name="arguments">The arguments.</param>
        /// <returns>IAdbProcess instance.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Hide throw clause.")]
        private IAdbProcess CreateAdbProcess(string arguments)
        {
            IAdbProcess process = AdbProcessFactory.CreateAdbProcess();
            process.StartInfo.WorkingDirectory = FileLocator.Instance.ApplicationPath;
            process.StartInfo.FileName = RC4Constants.AdbExcutable;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.Arguments = arguments;

            return process;
        }

        /// <summary>
        /// Safely starts the specified process.
        /// </summary>
        /// <param name="process">The process.</param>
        /// <returns>True if process started okay, false otherwise.</returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Called deterministically.")]
        private static bool SafeStart(IAdbProcess process)
        {
            try
            {
                process.Start();
                return true;
            }
            catch (System.InvalidOperationException iox)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Failed to start process. More detail: {0}", iox.Message);
            }
            catch (System.ComponentModel.Win32Exception wex)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Failed to start process. More detail: {0}", wex.Message);
            }
            return false;
        }

        /// <summary>
        /// Safely waits for the specified process until it exits.
        /// </summary>
        /// <param name="process">The process.</param>
        /// <param name="timeout">The time-out.</param>
        /// <returns>
        /// True if exited within timeout, false otherwise
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exception captured and logger.")]
        private static bool SafeWaitForExit(IAdbProcess process, TimeSpan timeout)
        {
            try
            {
                return process.WaitForExit((int)timeout.TotalMilliseconds);
            }
            catch (System.ComponentModel.Win32Exception wex)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Failed waiting for process to finish. More detail: {0}", wex.Message);
            }
            catch (System.SystemException sex)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Failed waiting for process to finish. More detail: {0}", sex.Message);
            }
            return false;
        }

        /// <summary>
        /// Safely reads a line of text from the specified <see cref="IAdbProcess"/>'s  <c>StandardOutput</c> stream.
        /// </summary>
        /// <param name="process">The process.</param>
        /// <returns>The next line from the standard output stream, or <c>null</c> if there are no more lines.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exception captured and logged.")]
        private static string SafeReadLine(IAdbProcess process)
        {
            try
            {
                if (process.StandardOutput.EndOfStream == false)
                {
                    return process.StandardOutput.ReadLine();
                }
            }
            catch (OutOfMemoryException oox)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Error reading standard output. Detail message: {0}", oox.Message);
            }
            catch (System.IO.IOException ioxx)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Error reading standard output. Detail message: {0}", ioxx.Message);
            }

            return null;
        }

        /// <summary>
        /// Safely writes the string line to the command console.
        /// </summary>
        /// <param name="process">The process.</param>
        /// <param name="line">The line.</param>
        /// <returns>True if the line was written, false otherwise.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exception captured and logged.")]
        private static bool SafeWriteLine(IAdbProcess process, string line)
        {
            try
            {
                process.StandardInput.WriteLine(line);
                return true;
            }
            catch (OutOfMemoryException oox)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Error reading standard input. Detail message: {0}", oox.Message);
            }
            catch (System.IO.IOException ioxx)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Error reading standard input. Detail message: {0}", ioxx.Message);
            }

            return false;
        }

        /// <summary>
        /// Gets or sets the reference count.
        /// </summary>
        /// <value>
        /// The reference count.
        /// </value>
        private int ReferenceCount
        {
            get
            {
                using (var reader = new System.IO.BinaryReader(memoryMappedFile.CreateViewStream()))
                {
                    return reader.ReadInt32();
                }
            }

            set
            {
                using (var writer = new System.IO.BinaryWriter(memoryMappedFile.CreateViewStream()))
                {
                    writer.Write(value);
                }
            }
        }

        /// <summary>
        /// Opens or creates the shared memory map.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Creates the memory map if not found.")]
        private void OpenOrCreateSharedMemoryMap()
        {
            using (var m = new Mutex(false, GlobalMutexName))
            {
                try
                {
                    m.WaitOne(timeout, false);

                    try
                    {
                        memoryMappedFile = MemoryMappedFile.OpenExisting(GlobalMemoryMappedFileName);
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Memory mapped file already exists, prepared to open.");
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                        memoryMappedFile = MemoryMappedFile.CreateNew(GlobalMemoryMappedFileName, 4);
                        Tracer.Write(TraceCategory.Resource | TraceCategory.V, TraceEventType.Verbose, "Memory mapped file not found, new memory map was created.");

                        // Always new, reset count.
                        ReferenceCount = 0;
                    }
                }
                finally
                {
                    m.ReleaseMutex();
                }
            }
        }
    }
}
