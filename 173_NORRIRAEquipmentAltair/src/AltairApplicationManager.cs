using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Altair.Products;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Equipment.Altair
{
    public class AltairApplicationManager
    {
        private const string AppendText = " -TCP";

        private int protocolPort;

        private int tracePort;

        ISetupInformation setupInformation;

        bool isSetupInformationValid = false;

        // Written from its caller, AltairDetector (it stood nowhere): the generic product's setup information (a guess).
        public AltairApplicationManager()
            : this(typeof(GenericSetupInformation))
        {
        }

        // Written from its caller, AltairDetector (it stood nowhere): posts whether the log creator runs.
        public IEnumerator<ITask> CheckLogCreatorRunning(Port<bool> responsePort)
        {
            responsePort.Post(this.IsLogCreatorRunning);
            yield break;
        }

        public AltairApplicationManager(Type setupInfoType)
        {
            // Create the setup information locator.
            try
            {
                this.SetupInformation = Activator.CreateInstance(setupInfoType) as ISetupInformation;
                if (this.SetupInformation != null)
                {
                    this.IsSetupInformationValid = this.SetupInformation.Initialize();
                    if (!this.IsSetupInformationValid)
                    {
                        Tracer.Write(TraceCategory.Warning, TraceEventType.Error, "No AL Setup Information available: Initialization failed!");
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Warning, TraceEventType.Error, "No AL Setup Information available: {0}", ex.Message);
            }
        }

        /// <summary>
        /// This method starts the LTE manager or the LogCreator when needed.
        /// </summary>
        /// <param name="responsePort">The message port.</param>
        /// <param name="restartLogCreator">Restart the log creator if already running.</param>
        /// <returns>
        /// An enumerator for the iterator.
        /// </returns>
        public IEnumerator<ITask> EnsureLogCreatorRunning(Port<bool> responsePort, bool restartLogCreator)
        {
            var result = false;

            if (this.IsSetupInformationValid)
            {
                var setupAction = this.CreateAltairSetupAction(restartLogCreator);

                // If necessary execute the setup action, e.g. start the LTE manger or LogCreator.
                yield return BackgroundWorkerRunner.RunAsync<EmptyValue>(empty =>
                {
                    if (setupAction != null)
                    {
                        result = setupAction.Execute();
                    }

                    // If the connection manager is still running in the back kill it.
                    if (this.IsConnectionManagerRunning)
                    {
                        KillProcess(this.SetupInformation.ConnectionManagerProcessName);
                    }
                }).Receive();
            }

            responsePort.Post(result);
        }

        /// <summary>
        /// Gets or sets the protocol port.
        /// </summary>
        /// <value>The protocol port.</value>
        public int ProtocolPort
        {
            get { return this.protocolPort; }
            set { this.protocolPort = value; }
        }

        /// <summary>
        /// Gets or sets the trace port.
        /// </summary>
        /// <value>The trace port.</value>
        public int TracePort
        {
            get { return this.tracePort; }
            set { this.tracePort = value; }
        }

        /// <summary>
        /// Retrieves the TCP trace- and protocol-port from the setup info and sets the values.
        /// </summary>
        /// <returns>True when the ports are successfully retrieved</returns>
        public bool RetrievePortNumber()
        {
            var result = false;

            if (this.IsSetupInformationValid)
            {
                this.TracePort = this.SetupInformation.TracePort;
                this.ProtocolPort = this.SetupInformation.ProtocolPort;
                result = true;
            }
            
            return result;
        }

        /// <summary>
        /// Sets the LogCreator connection switch "-TCP" in the LogCreator batch file.
        /// </summary>
        /// <returns><c>True</c> when successful, <c>false</c> otherwise.</returns>
        public bool LogCreatorConnectionSetup()
        {
            var result = false;

            // Add the "-TCP" parameter to the LogCreator batch file.
            if (this.IsSetupInformationValid)
            {
                // Append -TCP option to the command line of the LogCreator.
                var fileName = this.SetupInformation.LogCreatorBatchFilePath;
                if (!string.IsNullOrWhiteSpace(fileName) && File.Exists(fileName))
                {
                    try
                    {
                        var fileContent = File.ReadAllText(fileName);
                        if (!string.IsNullOrEmpty(fileContent) && !fileContent.Contains(AppendText))
                        {
                            File.WriteAllText(fileName, fileContent + AppendText);
                            result = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Tracer.Write(
                            TraceCategory.Warning,
                            TraceEventType.Error,
                            "Couldn't read from or write to the LogCreator batch file: {0}",
                            ex.Message);
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Warning, TraceEventType.Error, "Changing the LogCreator batch file failed.");
                }
            }

            return result;
        }

        /// <summary>
        /// Kills a running process on the local computer.
        /// </summary>
        /// <param name="program">The name of the program.</param>
        /// <returns>
        /// 	<c>true</c> if the process was successfully killed, <c>false</c> otherwise.
        /// </returns>
        protected static bool KillProcess(string program)
        {
            var result = false;

            // Try to kill the processes.
            var processes = Process.GetProcessesByName(program);
            for (var i = 0; i < processes.Length; i++)
            {
                var process = processes[i];
                Tracer.Write(TraceCategory.Warning, TraceEventType.Verbose, "{0} kill attempt {1}", process, program);
                try
                {
                    process.Kill();
                    process.WaitForExit(5000);
                    result = process.HasExited;
                }
                catch (Win32Exception)
                {
                    Tracer.Write(TraceCategory.Warning, TraceEventType.Verbose, "{0} executable file does not exist.", program);
                }
                catch (InvalidOperationException)
                {
                    Tracer.Write(TraceCategory.Warning, TraceEventType.Verbose, "{0} process has already exited. No need to kill!", program);
                }
            }

            return result;
        }

        private ISetupInformation SetupInformation
        {
            get { return this.setupInformation; }
            set { this.setupInformation = value; }
        }

        /// <summary>
        /// Determines whether the connection manager is running.
        /// </summary>
        /// <value><c>True</c> if this instance is connection manager running; otherwise, <c>False</c>.</value>
        private bool IsConnectionManagerRunning
        {
            get { return Process.GetProcessesByName(SetupInformation.ConnectionManagerProcessName).Length > 0; }
        }

        /// <summary>
        /// Determines whether the Altair LTE manager process is running.
        /// </summary>
        /// <value><c>True</c> if the altair LTE manager is running; otherwise, <c>False</c>.</value>
        private bool IsLteManagerRunning
        {
            get { return Process.GetProcessesByName(SetupInformation.LteManagerProcessName).Length > 0; }
        }

        /// <summary>
        /// Determines whether the Altair log creator process is running.
        /// </summary>
        /// <value><c>True</c> if this instance is altair log creator running; otherwise, <c>False</c>.</value>
        private bool IsLogCreatorRunning
        {
            get { return Process.GetProcessesByName(SetupInformation.LogCreatorProcessName).Length > 0; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the set up information has been successfully initialized.
        /// </summary>
        /// <value>
        /// <c>true</c> if the set up information has been successfully initialized; otherwise, <c>false</c>.
        /// </value>
        private bool IsSetupInformationValid
        {
            get { return this.isSetupInformationValid; }
            set { this.isSetupInformationValid = value; }
        }

        /// <summary>
        /// Creates the altair setup action.
        /// </summary>
        /// <param name="restartLogCreator">if set to <c>true</c> [restart log creator].</param>
        /// <returns>A valid ProcessSetupAction, or null if none of the process are running or should be restarted.</returns>
        private ProcessSetupAction CreateAltairSetupAction(bool restartLogCreator)
        {
            // Build the list of actions in the correct order.
            ProcessSetupAction setupAction = null;
            if (!this.IsLteManagerRunning)
            {
                setupAction = new ProcessSetupAction("Start LTE Manager", () => this.StartLteManager());
            }
            else if (!this.IsLogCreatorRunning)
            {
                setupAction = new ProcessSetupAction("Start LogCreator", () => StartProcess(this.SetupInformation.LogCreatorBatchFilePath, this.SetupInformation.LogCreatorProcessName));
            }
            else if (restartLogCreator)
            {
                setupAction = new ProcessSetupAction(
                    "Start LogCreator",
                    () =>
                    {
                        var startLcSuccess = false;
                        KillProcess(this.SetupInformation.LogCreatorProcessName);
                        startLcSuccess = StartProcess(this.SetupInformation.LogCreatorBatchFilePath, this.SetupInformation.LogCreatorProcessName);
                        if (startLcSuccess)
                        {
                            // Wait here to make sure the LogCreator is really up and running.
                            Thread.Sleep(2000);
                        }

                        return startLcSuccess;
                    });
            }

            return setupAction;
        }

        /// <summary>
        /// Starts a process on the local machine.
        /// </summary>
        /// <param name="processPath">The process path.</param>
        /// <param name="processName">Name of the process.</param>
        /// <returns>
        /// <c>true</c> if the process was successfully started, <c>false</c> otherwise.
        /// </returns>
        private static bool StartProcess(string processPath, string processName)
        {
            if (!string.IsNullOrWhiteSpace(processPath))
            {
                using (var newProcess = new Process())
                {
                    newProcess.StartInfo = new ProcessStartInfo(processPath);
                    newProcess.StartInfo.CreateNoWindow = true;
                    newProcess.StartInfo.UseShellExecute = false;
                    var success = false;

                    try
                    {
                        success = newProcess.Start() && (newProcess.Id != 0);
                    }
                    catch (InvalidOperationException)
                    {
                        success = false;
                        Tracer.Write(TraceCategory.Warning, TraceEventType.Error, "Starting {0} failed", processName);
                    }
                    catch (Exception ex)
                    {
                        Tracer.Write(TraceCategory.Warning, TraceEventType.Error, "Starting process {0}", ex.ToString());
                        success = false;
                    }

                    return success;
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Warning, TraceEventType.Error, "Missing path for process " + processName);
                return false;
            }
        }

        /// <summary>
        /// Starts the LTE manager process, forcebly shut down LogCreator if required.
        /// </summary>
        /// <returns>True if successfully started, false if not</returns>
        private bool StartLteManager()
        {
            var result = false;

            // If the LogCreator is running stop it, it is required to get shut down before the LteManger is started
            if (this.IsLogCreatorRunning)
            {
                KillProcess(this.SetupInformation.LogCreatorProcessName);
            }

            result = StartProcess(this.SetupInformation.LteManagerFilePath, this.SetupInformation.LteManagerProcessName);

            return result;
        }

        /// <summary>
        /// Class representing a process setup action.
        /// </summary>
        protected class ProcessSetupAction
        {
            private string label;

            private Func<bool> action;

            /// <summary>
            /// Initializes a new instance of the <see cref="ProcessSetupAction"/> class.
            /// </summary>
            /// <param name="label">The label.</param>
            /// <param name="action">The action.</param>
            public ProcessSetupAction(string label, Func<bool> action)
            {
                this.label = label;
                this.action = action;
            }

            /// <summary>
            /// Gets the label.
            /// </summary>
            /// <value>The label.</value>
            public string Label
            {
                get { return this.label; }
            }

            /// <summary>
            /// Invokes the action.
            /// </summary>
            /// <returns><c>True</c> if successfully executed. <c>False</c> otherwise.</returns>
            public bool Execute()
            {
                return this.action.Invoke();
            }
        }
    }
}
