namespace NORRIRA.Equipment.Melvovo
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Net;
    using System.Threading;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo;

    using NORRIRAEquipmentMelvovoApiWrapper;

    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the part's Properties.Resources.
    using Resources = NORRIRA.Equipment.Melvovo.Properties.Resources;

    /// <summary>
    /// Instantiates the Melvovo API, gets an equipment object and subscribes to events
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA2210:AssembliesShouldHaveValidStrongNames", Justification = "The Renledex DLLs are unsigned")]
    [Serializable]
    public class ApiWrapper : IDisposableImpl
    {
        #region Constants and Fields

        /// <summary>
        /// Hops of 50 milliseconds will be taken while waiting for the task(s) to finish.
        /// </summary>
        private const int CommandPollingThrottleMs = 50;

        /// <summary>
        /// Max time to wait for the Melvovo session to open (in milliseconds)
        /// </summary>
        private const int DaemonConnectedWaitTimeMs = 6000;


        /// <summary>
        /// Max time to wait for the command loop to complete (in milliseconds)
        /// </summary>
        private const int CommandLoopTimeout = 5000;

        /// <summary>
        /// An interface to the operator's equipment daemon
        /// </summary>
        private MelvovoDaemon daemon;

        /// <summary>
        /// A wrapper around the equipment object
        /// </summary>
        private MelvovoEquipment equipment;

        /// <summary>
        /// A list of Commands which should be run automatically by the daemon
        /// </summary>
        private ApiEnums.Commands enabledCommands;

        /// <summary>
        /// A list of Events for which the daemon should subscribe to changes
        /// </summary>
        private ApiEnums.Events enabledEvents;

        /// <summary>
        /// A list of notifications for which the daemon should subscribe to changes
        /// </summary>
        private ApiEnums.Notifications enabledNotifications;

        /// <summary>
        /// Write method used for internal callback.
        /// </summary>
        private Action<Frame> write;

        /// <summary>
        /// Indicates to the command execution loop that it should be stopped
        /// </summary>
        private bool commandLoopRunning;

        /// <summary>
        /// Logging of null events are done when mod 100, to avoid flooding the log.
        /// </summary>
        private uint numberOfNullFramesSeen;

        /// <summary>
        /// Handle to signal daemon has been connected.
        /// </summary>
        [NonSerialized]
        private readonly ManualResetEvent daemonConnected;

        /// <summary>
        /// Handle to signal command loop is completed.
        /// </summary>
        [NonSerialized]
        private readonly ManualResetEvent commandLoopCompleted;

        #endregion

        #region Public and Internal

        /// <summary>
        /// Expands a Melvovo commands flags enum into a list of individual commands
        /// </summary>
        /// <param name="commands">The Melvovo Commands enum containing individual flags. e.g. ProgramSMSFwd | ProgramSMSTur for example</param>
        /// <returns>A list of individual commands. e.g. list containing ProgramSMSFwd, ProgramSMSTur for example</returns>
        internal static List<ApiEnums.Commands> FlagsToList(ApiEnums.Commands commands)
        {
            List<ApiEnums.Commands> result = new List<ApiEnums.Commands>();
            List<ApiEnums.Commands> candidates = new List<ApiEnums.Commands>(Enum.GetValues(typeof(ApiEnums.Commands)).Cast<ApiEnums.Commands>());

            candidates.ForEach(item => { if ((item & commands) > 0) result.Add(item); });

            return result;
        }

        /// <summary>
        /// Initializes a new instance of the ApiWrapper class. Called by MelvovoController.
        /// </summary>
        /// <param name="writeMethod">The method delegate that the Equipment Control can provide for writing to the queue</param>
        /// <param name="daemonAddress">IP address at which the daemon listens</param>
        /// <param name="daemonPort">Port at which the daemon listens</param>
        internal ApiWrapper(Action<Frame> writeMethod, IPAddress daemonAddress, int daemonPort)
        {
            this.commandLoopCompleted = new ManualResetEvent(true);
            this.write = writeMethod;
            this.daemonConnected = new ManualResetEvent(false);
            this.daemon = new MelvovoDaemon(daemonAddress.ToString(), daemonPort);
        }

        /// <summary>
        /// Connect to the Melvovo daemon and get an equipment object
        /// </summary>
        /// <returns>True on success, false otherwise</returns>
        internal bool Activate()
        {
            bool daemonOk = false;
            try
            {
                if (this.InitializeDaemon())
                {
                    Thread.Sleep(1000);
                    daemonOk = this.InitializeEquipment();
                    Tracer.WriteIf(!daemonOk, TraceCategory.Info, TraceEventType.Error, Resources.ActivationFailed);
                }
                else
                {
                    Tracer.Write(TraceCategory.Info, TraceEventType.Error, Resources.DaemonConnectivityFailed);
                }
            }
            finally
            {
                if (!daemonOk)
                {
                    this.daemon.CloseConnection();
                }
            }

            return daemonOk;
        }

        /// <summary>
        /// Closes all connections to the Melvovo daemon
        /// </summary>
        internal void Deactivate()
        {
            this.commandLoopRunning = false;

            if (this.equipment != null)
            {
                this.equipment.UnregisterAllHandlers();
                this.equipment.Deactivate();
            }

            if (this.daemon != null)
            {
                if (!this.commandLoopCompleted.WaitOne(CommandLoopTimeout))
                {
                    Tracer.Write(TraceCategory.Info, TraceEventType.Error, Resources.CommandLoopCompletionTimedOut);
                }

                this.daemon.CloseConnection();
            }
        }

        /// <summary>
        /// Sets the commands and events that should be logged by the daemon
        /// </summary>
        /// <param name="commands">Commands to log</param>
        /// <param name="events">Events to log</param>
        /// <param name="notifications">Notifications to log.</param>
        internal void SetLoggingSettings(ApiEnums.Commands commands, ApiEnums.Events events, ApiEnums.Notifications notifications)
        {
            this.enabledCommands = commands;
            this.enabledEvents = events;
            this.enabledNotifications = notifications;
        }

        /// <summary>
        /// Gets access to the Equipment object
        /// </summary>
        internal MelvovoEquipment Equipment
        {
            get
            {
                return this.equipment;
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Cleanup any managed objects, must be ok to call twice.
        /// </summary>
        /// <param name="disposing">Is dispose called or finalizer.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.commandLoopRunning = false;

                if (this.equipment != null)
                {
                    this.equipment.Deactivate();
                    this.equipment.Dispose();
                    this.equipment = null;
                }

                if (this.daemon != null)
                {
                    this.daemon.Cleanup();
                    this.daemon.Dispose();
                    this.daemon = null;
                }
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Connects to the daemon.
        /// </summary>
        /// <returns>True on success.</returns>
        private bool InitializeDaemon()
        {
            Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, Resources.NegotiatingDaemonConnection);
            this.daemon.Initialize(this.OnDaemonConnected, this.enabledNotifications, this.enabledEvents, this.ExceptionHook);

            Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, Resources.WaitingForDaemonToConnect);
            bool signaled = this.daemonConnected.WaitOne(DaemonConnectedWaitTimeMs);
            Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, Resources.DaemonConnected, signaled ? Resources.Yes : Resources.No);

            this.daemonConnected.Reset();
            return signaled;
        }

        /// <summary>
        /// Activates the equipment object and prepares the framework
        /// </summary>
        /// <returns>True on success, false otherwise</returns>
        private bool InitializeEquipment()
        {
            bool result = false;

            if (this.daemon != null)
            {
                this.equipment = this.daemon.GetEquipment(this.GetEquipmentTraceCallback);
            }

            if (this.equipment != null)
            {
                Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, Resources.ActivatingEquipment);
                this.InitializeFrameHandling();
                result = this.equipment.Activate();
                Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, result ? Resources.EquipmentActivationSucceeded : Resources.EquipmentActivationFailed); 
            }
            else
            {
                Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, Resources.NoEquipmentAvailable);
            }

            return result;
        }

        #region Hooked methods

        /// <summary>
        /// Tracks the OnDaemonConnected event
        /// </summary>
        private void OnDaemonConnected()
        {
            this.daemonConnected.Set();
        }

        /// <summary>
        /// Hooked into the API for exception tracking
        /// </summary>
        /// <param name="apiExceptionDescription">Exception description of the exception being thrown</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Requires by the API")]
        private void ExceptionHook(string apiExceptionDescription)
        {
            Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, apiExceptionDescription);
        }

        /// <summary>
        /// Trace method called by GetEquipment
        /// </summary>
        /// <param name="traceEntry">The trace entry</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Required by the API")]
        private void GetEquipmentTraceCallback(string traceEntry)
        {
            Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, traceEntry);
        }

        /// <summary>
        /// Wrapper callback for <see cref="write"/> that checks for null frames.
        /// </summary>
        /// <param name="frame">The frame we create.</param>
        private void InternalWrite(Frame frame)
        {
            if (frame != null)
            {
                this.write(frame);
            }
            else
            {
                this.numberOfNullFramesSeen++;
                if (this.numberOfNullFramesSeen % 100 == 0)
                {
                    Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, Resources.FrameCreationReturnedNull, this.numberOfNullFramesSeen);
                }
            }
        }

        #endregion

        /// <summary>
        /// Construct the command loop, execute commands and register for events and notifications
        /// </summary>
        private void InitializeFrameHandling()
        {
            this.equipment.RegisterEventHandler(this.InternalWrite);
            this.equipment.RegisterNotificationHandler(this.InternalWrite);
            List<ApiEnums.Commands> commands = FlagsToList(this.enabledCommands);

            if (commands.Count > 0)
            {
                // Signal execution loop that it should run
                this.commandLoopRunning = true;
                this.commandLoopCompleted.Reset();

                Thread commandLoop = new Thread(() =>
                    {
                        CommandIterator iterate = new CommandIterator(commands);
                        try
                        {
                            // Loop the command list until stopped
                            while (this.commandLoopRunning)
                            {
                                // Get the next iteration to be executed  
                                List<ApiEnums.Commands> iteration = iterate.GetNextIteration();

                                if (iteration.Count > 0)
                                {
                                    // Iterate over the iteration
                                    foreach (ApiEnums.Commands listCommand in iteration)
                                    {    
                                        if (!this.commandLoopRunning)
                                        {
                                            break; // break inner loop
                                        }

                                        this.equipment.ExecuteCommand(listCommand, this.InternalWrite);
                                        Thread.Sleep(CommandPollingThrottleMs);
                                    }

                                    continue;
                                }

                                // The list of commands is empty
                                Thread.Sleep(CommandPollingThrottleMs);
                            }

                            this.commandLoopCompleted.Set();

                            Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, Resources.CommandLoopCompletedNormal);
                        }
                        catch (Exception exception)
                        {
                            Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, Resources.CommandLoopExited, exception.Message);
                        }
                    });

                commandLoop.Start();
            }
        }
        #endregion
    }
}
