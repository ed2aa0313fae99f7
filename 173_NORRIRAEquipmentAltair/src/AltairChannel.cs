/*
 * Connects an equipment channel to a device over two TCP links, a protocol port and a trace port,
 * each feeding received bytes into its own frame factory whose frames are written through the base
 * channel. The constructor creates both ports from the settings, subscribes to their events and
 * creates the factories, but opens nothing. Activation runs three steps in order: wait for the log
 * creator, set the device up over AT, then open the ports; only if all succeed does the channel
 * become Active. Calls arriving on other threads are re-posted with BeginInvoke. A port error
 * turns Active into ActiveStateLost, which closes the ports, clears the factories and ends in
 * NotActive.
 */
using System;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Altair.AT;
using NORRIRA.Equipment.Altair.Messages;
using NORRIRA.Equipment.Altair.Port;
using NORRIRA.Equipment.Altair.Settings;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using Microsoft.Ccr.Core;
using NORRIRA.DataModel;
using NORRIRA.Business;
using IPort = NORRIRA.Equipment.Altair.Port.IPort;

namespace NORRIRA.Equipment.Altair
{
    internal class AltairChannel : EquipmentChannel
    {
        /// <summary>
        /// Bytes from this port go to protocolFrameFactory; its port number is replaced in
        /// AltairProcessSetup when the application manager retrieves one.
        /// </summary>
        private IPort protocolPort;
        /// <summary>
        /// Bytes from this port go to textFrameFactory; its number is replaced the same way as the
        /// protocol port's.
        /// </summary>
        private IPort tracePort;
        private IFrameFactory textFrameFactory;
        private IFrameFactory protocolFrameFactory;
        /// <summary>
        /// CCR port on which the IterativeTask posts the bool outcome of EnsureLogCreatorRunning;
        /// AltairProcessSetup takes one value from it per activation.
        /// </summary>
        private Port<bool> logCreatorResultPort = new Port<bool>();

        // Keeps a dispatcher queue so that:
        // 1. the events raised by CCR do not block the main thread.
        // 2. the CCR does not create a thread for the callbacks. 
        // The latter will cause threads in EE and failing PS (UI disappears) to dispose.
        DispatcherQueue queue = DispatcherFactory.Instance.CreateQueue(Guid.NewGuid().ToString()); 

        private AltairAtSupervisor al;

        /// <summary>
        /// The supervisor is stored before the ports exist, and the ports are subscribed here, so
        /// their events are wired from construction even though they are only opened during
        /// activation.
        /// </summary>
        public AltairChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, AltairSettings settings, AltairAtSupervisor atSupervisor)
            : base(equipmentChannelDescriptor, settings)
        {
            AtSupervisor = atSupervisor;
            CreatePorts(settings);
            CreateFactories();
        }

        public AltairAtSupervisor AtSupervisor
        {
            get
            {
                return this.al;
            }
            set
            {
                this.al = value;
            }
        }

        private AltairApplicationManager am;
        public AltairApplicationManager ApplicationManager
        {
            get
            {
                return this.am;
            }
            set
            {
                this.am = value;
            }
        }

        public void SetProtocolPort(IPort port)
        {
            this.protocolPort = port;
            // OnDispose removes these same two handlers, so the pairs must stay matched.
            this.protocolPort.PortData += this.OnProtocolPortDataReceived;
            this.protocolPort.PortError += this.OnProtocolPortError;
        }

        public void SetTracePort(IPort port)
        {

            this.tracePort = port;
            this.tracePort.PortData += this.OnTracePortDataReceived;
            this.tracePort.PortError += this.OnTracePortError;
        }

        public void SetTextFrameFactory(IFrameFactory factory)
        {
            this.textFrameFactory = factory;
        }

        public void SetProtocolFrameFactory(IFrameFactory factory)
        {
            this.protocolFrameFactory = factory;
        }

        // Writes InternalReport objects.
        internal void Write(InternalReport frame)
        {
            // From a foreign thread the call is re-posted with BeginInvoke and returns at once;
            // the report is written later on the channel's thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<InternalReport>(this.Write), frame);
                return;
            }

            // Wrapping the report as an internal-direction message lets reports and device frames
            // share one Write path.
            Write(new AltairMessage(frame, Direction.Internal));
        }

        internal void SendFrame(DataFrame frame)
        {
            // Null frames are dropped before marshalling, so nothing is queued for them.
            if (frame == null)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<DataFrame>(this.SendFrame), frame);
                return;
            }

            Write(frame);
        }

        internal AltairSettings AltairSettings
        {
            // The cast holds because the constructor only accepts AltairSettings and passes them
            // to the base.
            get { return(AltairSettings)Settings; }
        }

        /// <summary>
        /// Sets the channel to the 'Device not active' state. 
        /// 
        /// This method should be called when the EE detects that the device is 
        /// not responding on AT commands. It essentially is a now-or-never way of
        /// doing it, because this method can be called asynchronously.
        /// </summary>
        internal void SetActiveStateLost()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(this.SetActiveStateLost));
                return;
            }

            // Only Active moves to ActiveStateLost; in any other state the call does nothing, so
            // several port errors in a row cause one transition.
            if (this.ChannelState == ChannelState.Active)
            {
                this.ChannelState = ChannelState.ActiveStateLost;
            }
        }
        #region EquipmentChannel implementation

        protected override void OnInitialize()
        {
            if (AtSupervisor == null)
            {
                // A missing supervisor is only traced here; SetupDevice then returns false, so
                // every activation fails.
                Tracer.Write(TraceCategory.NorriraEquipmentExecutionEnvironment, TraceEventType.Error, "AT Supervisor was not set for Aerial, AT interaction will not be available.");
            }

            base.OnInitialize();
        }

        // Written from the helpers below (the method stood nowhere; a guess at their order): the log creator gives the
        // ports, the device is set up over AT, then the protocol and trace ports are opened.
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // The && chain short-circuits: with the log creator not running, neither AT setup nor
            // port opening is tried, and Deactivated sets NotActive instead.
            if (this.AltairProcessSetup() && this.SetupDevice() && this.ActivatePorts())
            {
                this.ChannelState = ChannelState.Active;
            }
            else
            {
                this.Deactivated();
            }
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // For now, we have to pretend this is a synchronous Deactivate call.
            // If for some reason we are unable to do that, the UI will endlessly wait
            // for a confirmation of the 'Deactivate' request.
            if (protocolPort != null && this.protocolPort.IsActivated)
            {
                Deactivated();
            }
            else if (tracePort != null && tracePort.IsActivated)
            {
                Deactivated();
            }
            else
            {
                this.ChannelState = ChannelState.NotActive;
            }
        }

        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            // Setting the same state again writes no report, but the base is still called below.
            if (oldState != newState)
            {
                switch (newState)
                {
                    case ChannelState.Active:
                        // The connect report is written only on entering Active, which OnActivate
                        // sets after all three setup steps pass.
                        Write(new DeviceConnectReport());
                        break;

                    case ChannelState.ActiveStateLost:
                        // Both a lost device and a deactivation request close the ports and clear
                        // the factories; Deactivated itself sets NotActive.
                        Deactivated();
                        break;

                    case ChannelState.Deactivating:
                        Deactivated();
                        break;

                    case ChannelState.NotActive:
                        Write(new DeviceDisconnectReport(DisconnectCause.Unknown));
                        break;
                }
            }
            base.OnChannelStateChange(oldState, newState);
        }

        protected override void OnActiveStateLost()
        {
            base.OnActiveStateLost();
        }

        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.NorriraEquipmentExecutionEnvironment, TraceEventType.Verbose, "Disposing of AltairChannel (disposing = {0})", disposing);
            if (disposing)
            {
                // Ports are released only when activated; a port that is not open keeps its
                // handlers and stays referenced. Handlers are removed before Dispose so a closing
                // port does not call back into the channel.
                if (this.protocolPort.IsActivated)
                {
                    this.protocolPort.PortData -= this.OnProtocolPortDataReceived;
                    this.protocolPort.PortError -= this.OnProtocolPortError;

                    IDisposableImpl disposable = this.protocolPort as IDisposableImpl;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }

                    this.protocolPort = null;
                }

                if (this.tracePort.IsActivated)
                {
                    this.tracePort.PortData -= this.OnTracePortDataReceived;
                    this.tracePort.PortError -= this.OnTracePortError;

                    IDisposableImpl disposable = this.tracePort as IDisposableImpl;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }

                    this.tracePort = null;
                }

                if (this.AtSupervisor != null)
                {
                    // The supervisor's FrameLogger is cleared before the channel drops its
                    // reference.
                    this.AtSupervisor.FrameLogger = null;
                    this.AtSupervisor = null;
                }
            }

            base.OnDispose(disposing);
        }
        #endregion

        private void CreatePorts(AltairSettings settings)
        {
            Tracer.Write(TraceCategory.NorriraEquipmentExecutionEnvironment, TraceEventType.Verbose, "Create Ports");
            // Both ports share the configured address and differ only in port number; these
            // numbers may be overwritten in AltairProcessSetup.
            this.SetProtocolPort(new AltairTcpPort(settings.Address, settings.ProtocolPort.Port));
            this.SetTracePort(new AltairTcpPort(settings.Address, settings.TracePort.Port));
        }

        private void CreateFactories()
        {
            Tracer.Write(TraceCategory.NorriraEquipmentExecutionEnvironment, TraceEventType.Verbose, "Create Frame Factories");
            this.SetTextFrameFactory(new AltairTextFrameFactory());
            this.SetProtocolFrameFactory(new AltairProtocolFrameFactory());
        }

        private void Deactivated()
        {
            this.DeactivatePorts();
            // Clearing the factories drops any bytes held from this session so they are not joined
            // with data from the next one.
            this.textFrameFactory.Clear();
            this.protocolFrameFactory.Clear();
            this.ChannelState = ChannelState.NotActive;
        }

        private bool ActivatePorts()
        {
            bool success = false;

            if (this.protocolPort != null)
            {
                // An already-open port is not activated again; with both ports null the method
                // returns false.
                success = this.protocolPort.IsActivated || this.protocolPort.Activate();
            }

            if (this.tracePort != null)
            {
                success = this.tracePort.IsActivated || this.tracePort.Activate();
            }

            return success;
        }

        private void DeactivatePorts()
        {
            if (this.protocolPort != null && this.protocolPort.IsActivated)
            {
                this.protocolPort.Deactivate();
            }

            if (this.tracePort != null && this.tracePort.IsActivated)
            {
                this.tracePort.Deactivate();
            }
        }

        private void OnProtocolPortError(object sender, EventArgs e)
        {
            Tracer.Write(TraceCategory.NorriraEquipmentExecutionEnvironment, TraceEventType.Error, "Protocol port for Aerial was closed.");
            this.SetActiveStateLost();
        }

        private void OnTracePortError(object sender, EventArgs e)
        {
            Tracer.Write(TraceCategory.NorriraEquipmentExecutionEnvironment, TraceEventType.Error, "Trace port for Aerial was closed.");
            this.SetActiveStateLost();
        }

        private void OnTracePortDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Empty reads are ignored; otherwise the bytes are handed to the factory and every
            // frame GetMessages returns is forwarded through SendFrame.
            if (e.Count > 0 && this.textFrameFactory != null)
            {
                this.textFrameFactory.AddData(e.Data, e.Count);
                foreach (DataFrame item in textFrameFactory.GetMessages())
                {
                    this.SendFrame(item);
                }
            }
        }

        private void OnProtocolPortDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Count > 0 && this.protocolFrameFactory != null)
            {
                // Same flow as the trace port, using the protocol factory.
                this.protocolFrameFactory.AddData(e.Data, e.Count);

                foreach (DataFrame item in protocolFrameFactory.GetMessages())
                {
                    this.SendFrame(item);
                }
            }
        }

        private bool SetupDevice()
        {
            // success becomes true only inside the callback and only for a non-null handler, so a
            // missing supervisor or handler leaves it false.
            bool success = false;

            if (this.AtSupervisor != null)
            {
                // Two seconds is the time span handed to UseAtHandler for obtaining the handler.
                this.AtSupervisor.UseAtHandler<AltairAtHandler>(TimeSpan.FromSeconds(2), atHandler =>
                {
                    if (atHandler != null)
                    {
                        success = true;
                        // The non-short-circuit &= runs both AT commands even when the first
                        // fails; for example true & true & false yields false.
                        success &= atHandler.EnableDriveTestLog(true);
                        success &= atHandler.SetPhoneFunctionality(1);
                    }
                });
            }

            if (!success)
            {
                Tracer.Write(TraceCategory.NorriraEquipmentExecutionEnvironment, TraceEventType.Error, "Could not setup Aerial device using the AT interface.");
            }

            return success;
        }

        private bool AltairProcessSetup()
        {
            bool logCreatorRunning = false;
            // Blocks the calling thread until the log-creator check reports back: the
            // IterativeTask runs EnsureLogCreatorRunning on the private queue and posts to
            // logCreatorResultPort, and the receiver stores the value and sets the event.
            using (ManualResetEvent mres = new ManualResetEvent(false))
            {
                Arbiter.Activate(queue, new IterativeTask<Port<bool>, bool>(logCreatorResultPort, true, ApplicationManager.EnsureLogCreatorRunning));
                // Activated after the task; a value posted before the receiver exists waits in the
                // port, so the result is not lost.
                Arbiter.Activate(queue, logCreatorResultPort.Receive(result =>{ logCreatorRunning = result; mres.Set(); }));
                mres.WaitOne();

                if (logCreatorRunning)
                {
                    // If retrieval fails, the ports keep their earlier numbers and setup still
                    // succeeds.
                    if (this.ApplicationManager.RetrievePortNumber())
                    {
                        // Both the live port and the stored settings get the retrieved number, so
                        // the ports opened in ActivatePorts use it.
                        protocolPort.Port = this.ApplicationManager.ProtocolPort;
                        AltairSettings.ProtocolPort = new IPPort(ApplicationManager.ProtocolPort);

                        tracePort.Port = this.ApplicationManager.TracePort;
                        AltairSettings.TracePort = new IPPort(ApplicationManager.TracePort);
                    }
                }
                else
                    Tracer.Write(TraceCategory.NorriraEquipmentExecutionEnvironment, TraceEventType.Error, "Could not get the ports number.");


                // The result reflects only whether the log creator runs, not whether port numbers
                // were retrieved.
                return logCreatorRunning;
            }
        }
    }
}
