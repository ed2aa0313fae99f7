/*
 * Runs one equipment channel over a port: activation opens the port, activates the channel modules
 * and sends the configured activation frames one per timer tick. The channel becomes Active if any
 * port data arrived by the end of that sequence, and Error otherwise. Deactivation sends its own
 * frames the same way, then shuts down the modules and the port. Outgoing requests, incoming port
 * data and AT supervisor frames are all logged as LgMessage frames through SendLog, and calls from
 * other threads are marshaled onto the channel's own thread first. SetPort, the Add methods and
 * AtSupervisor must be set before OnInitialize, and OnStartThread must succeed before activation,
 * because the sequence timers are created there.
 */
namespace NORRIRA.Equipment.LG
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Timers;
    using Core;
    using Core.Synchronization;
    using Core.Trace;
    using DataModel;
    using Decoder.Messages.LG;
    using Domain.ServiceModel;
    using Equipment.Framework;
    using Equipment.Framework.InternalReports;
    using Messages;
    using Messages.Enums;
    using Port;
    using ServiceModel;
    using ServiceModel.SettingsModel;
    using Settings;

    internal class LGChannel : EquipmentChannel
    {
        /// <summary>
        /// Interval handed to the activation SynchronizeTimer; each tick sends at most one frame,
        /// so a sequence of N frames needs N ticks to finish.
        /// </summary>
        private const double ActivateSequenceTimeout = 150;
        /// <summary>
        /// Interval for the deactivation timer, which works the same way: at most one frame per
        /// tick.
        /// </summary>
        private const double DeactivateSequenceTimeout = 100;

        /// <summary>
        /// Set by SetPort and null until then; OnActivate uses it without a null check, so a port
        /// must be set before activation; OnDispose clears it.
        /// </summary>
        private Port.IPort port;
        /// <summary>
        /// Time of the last frame written to the port, starting at construction; OnPortDataReceived
        /// compares it with now to decide whether to send an extra InterfaceConnectionStatus
        /// request.
        /// </summary>
        private DateTime lastSentTime;
        /// <summary>
        /// Receives every incoming port data event; it is activated when the channel turns Active
        /// and deactivated on NotActive, Error and Deactivated.
        /// </summary>
        private LogSupervision logSupervison;
        /// <summary>
        /// Activated, deactivated and disposed in the order they were added; FindModule also
        /// returns the first match in this order.
        /// </summary>
        private List < Modules.IChannelModule > m_channelModules;
        /// <summary>
        /// Shared synchronizer handed to modules that have none of their own; started in the
        /// constructor, stopped and then disposed in OnDispose.
        /// </summary>
        private Synchronizer m_moduleSynchronizer;

        #region Activation data members

        /// <summary>
        /// Frames sent in list order during activation, filled by AddActivateSequenceMessage.
        /// </summary>
        private List < DataFrame > m_activateSequence;
        private SynchronizeTimer m_activateSequenceTimer;
        /// <summary>
        /// Index of the next activation frame to send; reset to 0 by StartActivateSequence.
        /// </summary>
        private int m_activateSequencePosition;
        /// <summary>
        /// Cleared at the start of OnActivate and set by any port data during the sequence; the
        /// final activation tick reads it to choose Active or Error.
        /// </summary>
        private bool isDataReceived;

        #endregion

        #region Deactivation data members

        /// <summary>
        /// Frames sent in list order during deactivation, filled by AddDeactivateSequenceMessage.
        /// </summary>
        private List < DataFrame > m_deactivateSequence;
        private SynchronizeTimer m_deactivateSequenceTimer;
        /// <summary>
        /// Index of the next deactivation frame; reset to 0 by StartDeactivateSequence.
        /// </summary>
        private int m_deactivateSequencePosition;

        #endregion Deactivation data members
        private LGAtSupervisor atSupervisor;
        /// <summary>
        /// Only stored and exposed through IsAutoRegisteringToNetwork here.
        /// </summary>
        private bool isAutoRegisteringToNetwork;

        /// <summary>
        /// Constructor
        /// </summary>
        public LGChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, NORRIRA.Configuration.PersistentSettingsBase settings)
            : base(equipmentChannelDescriptor, settings)
        {
            // Starting from construction time means data arriving within the first second does not
            // trigger the extra status request.
            this.lastSentTime = DateTime.Now;
            this.m_channelModules = new List < Modules.IChannelModule > ();
            this.m_activateSequence = new List < DataFrame > ();
            this.m_deactivateSequence = new List < DataFrame > ();
            // The settings are cast with "as", so LogSupervision receives null when they are not
            // LGSettings; the 45-second span is passed with them.
            this.logSupervison = new LogSupervision(this, base.Settings as LGSettings, TimeSpan.FromSeconds(45));
            this.m_moduleSynchronizer = new Synchronizer(LgTraceMessages.SuchSupervisorTaskSynchronizer);
            // Started immediately so modules bound to it in OnInitialize can use it.
            this.m_moduleSynchronizer.Start();
            this.ProbeSettings = new LGStatusProbeSettings();
        }

        #region Public methods

        /// <summary>
        /// Sets the port.
        /// </summary>
        /// <param name="port">The port.</param>
        public void SetPort(Port.IPort port)
        {
            // PortError is hooked here for the port's whole lifetime, while PortData handlers are
            // attached only in OnActivate.
            this.port = port;
            // Port errors go through OnPortError to SetActiveStateLost, which downgrades only an
            // Active channel.
            this.port.PortError += this.OnPortError;
        }

        /// <summary>
        /// Adds the activate sequence message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void AddActivateSequenceMessage(DataFrame message)
        {
            // Null frames are ignored, so the sequence count includes only real frames.
            if (message != null)
            {
                this.m_activateSequence.Add(message);
            }
        }

        /// <summary>
        /// Adds the deactivate sequence message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void AddDeactivateSequenceMessage(DataFrame message)
        {
            // Null frames are ignored, as with the activation sequence.
            if (message != null)
            {
                this.m_deactivateSequence.Add(message);
            }
        }

        /// <summary>
        /// Adds the channel module.
        /// </summary>
        /// <param name="module">The module.</param>
        public void AddChannelModule(Modules.IChannelModule module)
        {
            // Null modules are skipped, so the module loops never meet a null entry.
            if (module != null)
            {
                this.m_channelModules.Add(module);
            }
        }

        /// <summary>
        /// Gets or sets the AT supervisor.
        /// </summary>
        /// <value>The AT supervisor.</value>
        public LGAtSupervisor AtSupervisor
        {
            get
            {
                return this.atSupervisor;
            }

            set
            {
                this.atSupervisor = value;
            }
        }

        #endregion

        #region Protected methods

        protected override void OnInitialize()
        {
            // Wires each module to the channel before base initialization runs.
            foreach(Modules.IChannelModule channelModule in this.m_channelModules)
            {
                // A module's own synchronizer is kept; only modules without one share
                // m_moduleSynchronizer.
                if (channelModule.Synchronizer == null)
                {
                    channelModule.Synchronizer = this.m_moduleSynchronizer;
                }

                // init LG channel module
                Modules.ILgChannelModule lgChannelModule = channelModule as Modules.ILgChannelModule;
                // Only modules implementing ILgChannelModule get the send delegates. AtSupervisor
                // is copied as it is now, so a supervisor set after initialization does not reach
                // these modules.
                if (lgChannelModule != null)
                {
                    lgChannelModule.SendLog = this.SendLog;
                    lgChannelModule.SendRequest = this.SendRequest;
                    lgChannelModule.AtSupervisor = this.AtSupervisor;
                }
            }

            if (this.AtSupervisor != null)
            {
                // AT frames reported by the supervisor are routed to OnAtFrame, which logs them as
                // internal reports.
                this.AtSupervisor.FrameLogger = OnAtFrame;
            }
            else
            {
                // A missing supervisor is only traced; initialization continues without AT frame
                // logging.
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, LgTraceMessages.NullAtSupervisor);
            }

            base.OnInitialize();
        }

        protected override bool OnStartThread()
        {
            bool result = false;
            if (base.OnStartThread())
            {
                // Timers are bound to the channel's Synchronizer, so their Elapsed handlers run on
                // the channel thread, as SendRequest and the state changes expect.
                this.m_activateSequenceTimer = new SynchronizeTimer(this.Synchronizer, ActivateSequenceTimeout);
                this.m_activateSequenceTimer.Elapsed += this.OnActivateSequenceTimerElapsed;

                this.m_deactivateSequenceTimer = new SynchronizeTimer(this.Synchronizer, DeactivateSequenceTimeout);
                this.m_deactivateSequenceTimer.Elapsed += this.OnDeactivateSequenceTimerElapsed;

                // Timers exist only when base start succeeded; otherwise false is returned and
                // nothing is created.
                result = true;
            }

            return result;
        }

        protected override void OnStopThread()
        {
            // Timers are stopped, unhooked and disposed before the port shuts down, so no further
            // sequence tick writes to the port; this assumes OnStartThread created them.
            this.m_activateSequenceTimer.Stop();
            this.m_activateSequenceTimer.Elapsed -= this.OnActivateSequenceTimerElapsed;
            this.m_activateSequenceTimer.Dispose();
            this.m_activateSequenceTimer = null;

            this.m_deactivateSequenceTimer.Stop();
            this.m_deactivateSequenceTimer.Elapsed -= this.OnDeactivateSequenceTimerElapsed;
            this.m_deactivateSequenceTimer.Dispose();
            this.m_deactivateSequenceTimer = null;

            if (this.port != null)
            {
                // Detaches the activation handler in case the activation sequence never reached
                // its end.
                this.port.PortData -= this.OnActivateDataReceived;
            }

            // shutdown the port
            this.DeactivatePort();

            base.OnStopThread();
        }

        /// <summary>
        /// With a port that activates, OnPortDataReceived and OnActivateDataReceived are attached,
        /// modules are activated and the timer starts; the state is decided later by the timer. If
        /// the port fails to activate, only the data handler is removed again and the state goes
        /// straight to Error.
        /// </summary>
        protected override void OnActivate(SessionContext < ActivateDeactivateAllSettingsParameters > context)
        {
            // Reset first so data from an earlier activation cannot make this one succeed.
            this.isDataReceived = false;

            // set the input data event handler for the received port data
            this.port.PortData += this.OnPortDataReceived;

            // set up the port
            if (this.ActivatePort())
            {
                // set the input data event handler for the activation sequence
                this.port.PortData += this.OnActivateDataReceived;

                // activate channel modules
                this.ActivateModules();

                // execute the activation sequence of this channel
                this.StartActivateSequence();
            }
            else
            {
                // remove the input data event handler for the received port data
                this.port.PortData -= this.OnPortDataReceived;

                // notify of the error
                this.ChannelState = ChannelState.Error;
            }
            return;
        }

        protected override void OnDeactivate(SessionContext < ActivateDeactivateAllSettingsParameters > context)
        {
            // With an active port the deactivation frames go out on the timer and Deactivated runs
            // after the last one; otherwise cleanup and the Deactivated state happen at once.
            if (this.port != null && this.port.IsActivated)
            {
                // start deactivation sequence
                this.StartDeactivateSequence();
            }
            else
            {
                // notify of deactivation complete
                this.Deactivated();
            }
        }

        protected override void OnCreateAddition()
        {
            // create all the additions
            foreach(Modules.IChannelModule channelModule in this.m_channelModules)
            {
                // Only modules that also implement IAddition are registered as additions; other
                // modules are ignored here.
                IAddition addition = channelModule as IAddition;
                if (addition != null)
                {
                    this.AddAddition(addition);
                }
            }
        }

        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            // The base runs first and may change the state itself, which is why equal states are
            // filtered out afterward.
            base.OnChannelStateChange(oldState, newState);

            // have to check old and new state because base class might have changed state
            if (oldState == newState)
            {
                return;
            }

            switch (newState)
            {
                // Entering Active logs a DeviceConnectReport and starts log supervision.
                case ChannelState.Active:
                    this.SendLog(new LgMessage(new DeviceConnectReport(), Direction.Internal));
                    this.logSupervison.Activate();
                    break;
                case ChannelState.NotActive:
                    this.logSupervison.Deactivate();
                    break;
                // Error stops supervision without a disconnect report.
                case ChannelState.Error:
                    this.logSupervison.Deactivate();
                    break;
                case ChannelState.Deactivated:
                    // Every transition into Deactivated logs the disconnect with cause
                    // UserRequest, whichever path led here.
                    this.SendLog(new LgMessage(new DeviceDisconnectReport(DisconnectCause.UserRequest), Direction.Internal));
                    this.logSupervison.Deactivate();
                    break;
                // Deactivating and any other state neither log nor touch supervision.
                case ChannelState.Deactivating:
                default:
                    return;
            }
        }

        protected override void OnActiveStateLost()
        {
            // Modules and port are shut down before the base handles the loss.
            this.Cleanup();
            base.OnActiveStateLost();
        }

        protected override void OnDispose(bool disposing)
        {
            NORRIRA.Core.Trace.Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, LgTraceMessages.Dispose, disposing);
            if (disposing)
            {
                // Modules are deactivated while the port still exists, before it is unhooked and
                // disposed.
                this.DeactivateModules();
                if (logSupervison != null)
                {
                    this.logSupervison.Deactivate();
                    this.logSupervison.Dispose();
                    this.logSupervison = null;
                }
                if (this.port != null)
                {
                    this.port.PortData -= this.OnPortDataReceived;
                    this.port.PortError -= this.OnPortError;
                    // The port is disposed only if it implements IDisposableImpl; otherwise it is
                    // just released.
                    IDisposableImpl disposablePort = this.port as IDisposableImpl;
                    if (disposablePort != null)
                    {
                        disposablePort.Dispose();
                    }

                    this.port = null;
                }

                if (this.m_moduleSynchronizer != null)
                {
                    // The synchronizer is stopped before the modules are disposed and disposed
                    // only after the list is cleared.
                    this.m_moduleSynchronizer.Stop();
                }

                // The foreach casts each module to IDisposable, so every module must implement it
                // or an InvalidCastException is thrown.
                foreach (IDisposable module in this.m_channelModules)
                {
                    module.Dispose();
                }

                this.m_channelModules.Clear();

                if (this.m_moduleSynchronizer != null)
                {
                    this.m_moduleSynchronizer.Dispose();
                    this.m_moduleSynchronizer = null;
                }

                if (this.AtSupervisor != null)
                {
                    // Clearing FrameLogger stops the supervisor from calling OnAtFrame on this
                    // disposed channel.
                    this.AtSupervisor.FrameLogger = null;
                    this.AtSupervisor = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Creates the internal report with a channel header.
        /// </summary>
        /// <param name="report">The report.</param>
        /// <returns>A new Frame.</returns>
        protected override Frame CreateInternalReportWithChannelHeader(InternalReport report)
        {
            // Internal reports are wrapped the same way as other channel logs, as LgMessage with
            // Direction.Internal.
            return new LgMessage(report, Direction.Internal);
        }

        internal bool IsAutoRegisteringToNetwork
        {
            get
            {
                return this.isAutoRegisteringToNetwork;
            }

            set
            {
                this.isAutoRegisteringToNetwork = value;
            }
        }

        #endregion

        #region Internal methods

        internal void SetActiveStateLost()
        {
            // Port errors can arrive on another thread; BeginInvoke queues the call on the channel
            // thread and returns before the state changes.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Action(SetActiveStateLost), new object[0]);
                return;
            }

            Tracer.Write(TraceCategory.Debug, TraceEventType.Error, LgTraceMessages.ActiveStateLost);
            // Only Active is downgraded to NotActive; an error during activation, deactivation or
            // in another state leaves the state unchanged.
            if (this.ChannelState == ChannelState.Active)
            {
                this.ChannelState = ChannelState.NotActive;
            }
        }

        /// <summary>
        /// Send log message to the channel layer this method is thead safe and will
        /// run in the calling thread context.
        /// </summary>
        /// <param name="log">The message to be sent</param>
        internal void SendLog(NorriraHeader log)
        {
            // Null logs are dropped. From another thread the log is queued through
            // FastAsyncInvoke; on the channel thread it is written at once.
            if (log != null)
            {
                if (this.InvokeRequired)
                {
                    this.FastAsyncInvoke(this.DoSendLog, log);
                }
                else
                {
                    this.DoSendLog(log);
                }
            }
        }

        /// <summary>
        /// Send Request to the Device
        /// </summary>
        /// <param name="message"></param>
        internal void SendRequest(DataFrame message)
        {
            // Null or empty frames are dropped before any thread switch, so nothing is queued for
            // them.
            if (message != null && message.Data.Count > 0)
            {
                if (this.InvokeRequired)
                {
                    this.FastAsyncInvoke(this.DoSendRequest, message);
                }
                else
                {
                    this.SendRequestNoInvoke(message);
                }
            }
        }
        
        #endregion

        #region Private methods

        private void DoSendLog(object log)
        {
            // The log is cast to DataFrame, so a NorriraHeader that is not a DataFrame throws
            // InvalidCastException here.
            this.Write((DataFrame)log);
        }

        private void DoSendRequest(object message)
        {
            this.SendRequestNoInvoke((DataFrame)message);
        }

        private void SendRequestNoInvoke(DataFrame message)
        {
            // Requests are silently dropped when there is no port or it is not activated, which
            // includes deactivation frames sent after a port error.
            if (this.port != null && this.port.IsActivated)
            {
                // Updated before the write, and only for frames that are actually sent, so the
                // one-second check in OnPortDataReceived measures from the last real write.
                lastSentTime = DateTime.Now;
                this.port.Write(message);
                // Every written frame is also logged with Direction.ToDevice.
                this.SendLog(new LgMessage(message, Direction.ToDevice));
            }
        }

        /// <summary>
        /// Notifies of the data is received from the port
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="args">The event args</param>
        private void OnPortDataReceived(object sender, EventArgs args)
        {
            // Events that are not PortDataEventArgs are ignored completely, neither supervised nor
            // logged.
            PortDataEventArgs dataArgs = args as PortDataEventArgs;
            if (dataArgs != null)
            {
                // Supervision sees every data event before the extra request and the log.
                this.logSupervison.CheckPortData(dataArgs);

                // Example: last write at 10:00:00.0 and data at 10:00:01.5 gives 1.5 > 1, so an
                // InterfaceConnectionStatus request is sent; it resets lastSentTime, so further
                // data within the next second does not repeat it.
                if ((DateTime.Now - lastSentTime).TotalSeconds > 1)
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, LgTraceMessages.ArtificialTraceRequested);
                    SendRequest(new InterfaceConnectionStatus());
                }

                this.SendLog(new LgMessage(dataArgs.Data));
            }
        }

        /// <summary>
        /// Cleans up.
        /// </summary>
        private void Cleanup()
        {
            // deactivate the modules
            this.DeactivateModules();

            // shutdown the port
            this.DeactivatePort();

            // The data handler is removed after the port is shut; the activation handler is
            // removed when the sequence ends or in OnStopThread.
            if (this.port != null)
            {
                this.port.PortData -= this.OnPortDataReceived;
            }
        }

        /// <summary>
        /// Activates the modules.
        /// </summary>
        private void ActivateModules()
        {
            foreach (Modules.IChannelModule module in this.m_channelModules)
            {
                module.Activate();
            }
        }

        /// <summary>
        /// Deactivates the modules.
        /// </summary>
        private void DeactivateModules()
        {
            foreach (Modules.IChannelModule module in this.m_channelModules)
            {
                module.Deactivate();
            }
        }

        /// <summary>
        /// Opens the port.
        /// </summary>
        /// <returns>True or false</returns>
        private bool ActivatePort()
        {
            // An already activated port counts as success and is not activated again; a missing
            // port gives false, which OnActivate turns into Error.
            bool result = false;
            if (this.port != null)
            {
                if (this.port.IsActivated)
                {
                    result = true;
                }
                else
                {
                    result = this.port.Activate();
                }
            }

            return result;
        }

        /// <summary>
        /// Closes the port.
        /// </summary>
        private void DeactivatePort()
        {
            if (this.port != null)
            {
                // Deactivate is called only on an activated port, so repeated cleanup is harmless
                // to the port state.
                if (this.port.IsActivated)
                {
                    this.port.Deactivate();
                }
            }
        }

        #region Activation sequence methods

        /// <summary>
        /// Any data event counts; its content is not checked.
        /// </summary>
        private void OnActivateDataReceived(object sender, EventArgs e)
        {
            // a data frame received response during the activation sequence
            this.isDataReceived = true;
        }

        /// <summary>
        /// Starts the activation sequence.
        /// </summary>
        private void StartActivateSequence()
        {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, LgTraceMessages.StartActivateSequence);

            // Nothing is sent here; the first frame goes out on the first timer tick.
            this.m_activateSequencePosition = 0;
            this.m_activateSequenceTimer.Start();
        }

        private void OnActivateSequenceTimerElapsed(object sender, ElapsedEventArgs e)
        {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, LgTraceMessages.Progress, this.m_activateSequencePosition, this.m_activateSequence.Count);

            // Sends one frame per tick and advances the index.
            if (this.m_activateSequencePosition < this.m_activateSequence.Count)
            {
                this.SendRequest(this.m_activateSequence[this.m_activateSequencePosition++]);
            }

            // Checked after sending, so the tick that sends the last frame also finishes the
            // sequence. Example with 2 frames: tick 1 sends [0], index 1; tick 2 sends [1], index
            // 2 >= 2, so it stops. An empty sequence finishes on the first tick.
            if (this.m_activateSequencePosition >= this.m_activateSequence.Count)
            {
                this.m_activateSequenceTimer.Stop();

                // Data counted since OnActivate, even before the first frame was sent, makes the
                // channel Active.
                if (this.isDataReceived)
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, LgTraceMessages.ActivateSequenceComplete);

                    // The correct sequence was executed. The device is connected
                    this.ChannelState = ChannelState.Active;
                }
                else
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, LgTraceMessages.ActivateSequenceFailed);

                    // Data frames were not received during the activation sequence.
                    // Set the channel state to error.
                    this.ChannelState = ChannelState.Error;
                }

                // The below channel state assignement can cause a de-activation and cleanup.
                // If this happens the channel is already destroyed so the below is added for an extra check
                if (port != null)
                {
                    // Once the sequence is over the flag is no longer read, so its handler is
                    // detached.
                    this.port.PortData -= this.OnActivateDataReceived;
                }
            }
        }

        #endregion

        #region Deactivation sequence methods

        /// <summary>
        /// Starts the deactivate sequence.
        /// </summary>
        private void StartDeactivateSequence()
        {
            // Start executing the deactivation sequence
            this.m_deactivateSequencePosition = 0;
            // As with activation, the first frame goes out on the first tick, and an empty list
            // finishes on that tick.
            this.m_deactivateSequenceTimer.Start();
        }

        private void OnDeactivateSequenceTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Are there more frames to send?
            if (this.m_deactivateSequencePosition < this.m_deactivateSequence.Count)
            {
                // Send next frame
                this.SendRequest(this.m_deactivateSequence[this.m_deactivateSequencePosition++]);
            }

            // There are no more frames to send?
            if (this.m_deactivateSequencePosition >= this.m_deactivateSequence.Count)
            {
                // Stop the timer
                this.m_deactivateSequenceTimer.Stop();

                // Notify of the deactivation complete
                this.Deactivated();
            }
        }

        /// <summary>
        /// Handles the Deactivated event of the channel.
        /// </summary>
        private void Deactivated()
        {
            // Modules and port are shut before the state changes, so the Deactivated handling in
            // OnChannelStateChange runs on a closed channel.
            this.Cleanup();

            this.ChannelState = ChannelState.Deactivated;
        }

        #endregion Deactivation sequence methods

        private void OnPortError(object sender, EventArgs e)
        {
            // Every port error goes through SetActiveStateLost, which marshals the call and
            // downgrades only an Active state.
            this.SetActiveStateLost();
        }

        /// <summary>
        /// Returns the first module, in the order added, whose type is assignable to the given
        /// type, or null when none matches.
        /// </summary>
        private Modules.IChannelModule FindModule(Type uniqueInterface)
        {
            Modules.IChannelModule result = null;
            foreach (Modules.IChannelModule module in this.m_channelModules)
            {
                if (uniqueInterface.IsAssignableFrom(module.GetType()))
                {
                    result = module;
                    break;
                }
            }

            return result;
        }

        private void OnAtFrame(NORRIRA.Equipment.AT.Frame frame)
        {
            // The supervisor may call in from another thread; the frame is re-queued on the
            // channel thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action < NORRIRA.Equipment.AT.Frame > (OnAtFrame), new object[] { frame });
                return;
            }

            // Null frames are ignored after marshaling, so nothing is logged for them.
            if (frame != null)
            {
                InternalReport internalReport = null;
                // Response frames become AtResponseReport; every other FrameId becomes
                // AtCommandReport.
                if (frame.FrameId == NORRIRA.Equipment.AT.FrameId.Response)
                {
                    internalReport = new AtResponseReport(frame);
                }
                else
                {
                    internalReport = new AtCommandReport(frame);
                }

                LgMessage message = new LgMessage(internalReport, Direction.Internal);
                this.SendLog(message);
            }
        }
        #endregion Private methods
    }
}
