/*
 * Runs one device channel over an IPort, with a list of channel modules, an activation frame
 * sequence and a deactivation frame sequence, all of which are supplied before initialization.
 * OnInitialize gives the modules the shared module synchronizer, the equipment monitor, the port
 * data event and the send and log delegates. Activation opens the port, activates the modules and
 * then sends one queued frame on each activate-timer elapse; when the sequence ends, the channel
 * becomes active only if the port delivered any data in the meantime. Deactivation sends its
 * frames in the same paced way before it shuts down the modules and the port. Calls made off the
 * channel thread are re-queued through BeginInvoke. VIAChannelDescriptor carries a USB port number
 * for the channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.VIA.Executers;
using NORRIRA.Equipment.VIA.Messages;
using NORRIRA.Equipment.VIA.Modules;
using NORRIRA.Equipment.VIA.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Equipment.VIA.Messages.Enums;
using NORRIRA.Equipment.Data;


namespace NORRIRA.Equipment.VIA
{
    using IExecuterModule = NORRIRA.Equipment.VIA.Executers.IExecuterModule;

    class VIAChannel : EquipmentChannel
    {
        /// <summary>
        /// Intervals given to the three SynchronizeTimers; the activate and deactivate sequences
        /// send one frame on each elapse, so their length sets how long activation and deactivation
        /// take.
        /// </summary>
        const double ActivateSequenceTimeout = 100;
        const double DeactivateSequenceTimeout = 100;
        const double ProtocolRevInUseTimeout = 5000;

        IPort port;
        List<IChannelModule> channelModules;
        Synchronizer moduleSynchronizer;
        /// <summary>
        /// Frames sent in insertion order during activation; activateSequencePosition is the index
        /// of the next frame to send.
        /// </summary>
        List<DataFrame> activateSequence;
        SynchronizeTimer activateSequenceTimer;
        int activateSequencePosition;
        /// <summary>
        /// Set by OnActivateDataReceived during activation and read once the last activation frame
        /// has gone out.
        /// </summary>
        bool dataReceivedStatus;

        /// <summary>
        /// Kept so the same delegate that was added to port.PortData can be removed again when the
        /// sequence ends or the thread stops.
        /// </summary>
        EventHandler<PortDataEventArgs> activateCallBack;

        List<DataFrame> deactivateSequence;
        SynchronizeTimer deactivateSequenceTimer;
        int deactivateSequencePosition;
        SynchronizeTimer ProtocolRevInUseTimer;
        VIAAtSupervisor dc;


        public VIAChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, VIASettings settings) : base(equipmentChannelDescriptor, settings)
        {
            channelModules = new List<IChannelModule>();
            activateSequence = new List<DataFrame>();
            deactivateSequence = new List<DataFrame>();
            moduleSynchronizer = new Synchronizer("Equipment Channel Modules");
            if (moduleSynchronizer != null)
            {
                moduleSynchronizer.Start();
            }
        }


        /// <summary>
        /// Must be called before OnInitialize, or modules are not subscribed to port data; a null
        /// value throws at the PortError subscription.
        /// </summary>
        public void SetPort(IPort value)
        {
            port = value;
            port.PortError += OnPortError;
        }

        /// <summary>
        /// Null frames are ignored; the others are sent in the order they were added.
        /// </summary>
        public void AddActivateSequenceMessage(DataFrame message)
        {
            if (message == null)
            {
                return;
            }
            activateSequence.Add(message);
        }

        public void AddDeactivateSequenceMessage(DataFrame message)
        {
            if (message != null)
            {
                deactivateSequence.Add(message);
            }
        }

        /// <summary>
        /// Module order matters: it is the order of activation and deactivation, and FindModule
        /// returns the first match.
        /// </summary>
        public void AddChannelModule(IChannelModule module)
        {
            if (module == null)
            {
                return;
            }
            channelModules.Add(module);
        }

        public VIAAtSupervisor AtSupervisor
        {
            get
            {
                return dc;
            }
            set
            {
                this.dc = value;
            }
        }

        /// <summary>
        /// Re-posts itself onto the channel thread. It changes state only from ActiveState, so a
        /// port error during activation or after deactivation is only traced.
        /// </summary>
        internal void SetActiveStateLost()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(SetActiveStateLost));
                return;
            }

            Tracer.Write(TraceCategory.EquipmentChannel, TraceEventType.Error, "Active state lost");

            if (this.ChannelState == ChannelState.ActiveState)
            {
                this.ChannelState = ChannelState.ActiveStateLost;
            }
        }

        /// <summary>
        /// Modules keep a synchronizer or monitor they already have. This must run after SetPort
        /// and after AtSupervisor is set, because both are copied into the modules here.
        /// </summary>
        protected override void OnInitialize()
        {
            foreach (IChannelModule module in channelModules)
            {
                if (module.Synchronizer == null)
                {
                    module.Synchronizer = moduleSynchronizer;
                }
                if (module.EquipmentMonitor == null)
                {
                    module.EquipmentMonitor = this.EquipmentMonitor;
                }

                IVIAChannelModule viaModule = module as IVIAChannelModule;
                if (viaModule != null)
                {
                    if (port != null)
                    {
                        port.PortData += viaModule.PortData;
                    }
                    viaModule.SendLog = SendLog;
                    viaModule.SendRequest = SendRequest;
                    viaModule.AtSupervisor = AtSupervisor;
                }

            }

            if (AtSupervisor != null)
            {
                // AT frames seen by the supervisor come back through OnAtFrame and are logged as
                // internal reports.
                AtSupervisor.FrameLogger = OnAtFrame;
            }
            else
            {
                Tracer.Write(TraceCategory.EquipmentChannel, TraceEventType.Error, "AtSupervisor is null");
            }

            base.OnInitialize();
        }

        /// <summary>
        /// The timers are created only when the base thread starts, and they are bound to the
        /// channel's synchronizer; without a started thread there are no timers and activation
        /// cannot run.
        /// </summary>
        protected override bool OnStartThread()
        {
            bool started = false;

            if (base.OnStartThread())
            {
                activateSequenceTimer = new SynchronizeTimer(base.Synchronizer, ActivateSequenceTimeout);
                activateSequenceTimer.Elapsed += OnActivateSequenceTimerElapsed;
                ProtocolRevInUseTimer = new SynchronizeTimer(base.Synchronizer, ProtocolRevInUseTimeout);
                ProtocolRevInUseTimer.Elapsed += OnProtocolRevInUseTimerElapsed;
                deactivateSequenceTimer = new SynchronizeTimer(base.Synchronizer, DeactivateSequenceTimeout);
                deactivateSequenceTimer.Elapsed += OnDeactivateSequenceTimerElapsed;
                started = true;
            }
            return started;
        }

        /// <summary>
        /// Relies on OnStartThread having created all three timers. It detaches the activation
        /// listener in case the thread stops in the middle of the activate sequence.
        /// </summary>
        protected override void OnStopThread()
        {
            activateSequenceTimer.Stop();
            activateSequenceTimer.Elapsed -= OnActivateSequenceTimerElapsed;
            activateSequenceTimer.Dispose();
            activateSequenceTimer = null;

            ProtocolRevInUseTimer.Stop();
            ProtocolRevInUseTimer.Elapsed -= OnProtocolRevInUseTimerElapsed;
            ProtocolRevInUseTimer.Dispose();
            ProtocolRevInUseTimer = null;

            deactivateSequenceTimer.Stop();
            deactivateSequenceTimer.Elapsed -= OnDeactivateSequenceTimerElapsed;
            deactivateSequenceTimer.Dispose();
            deactivateSequenceTimer = null;

            if (port != null)
            {
                port.PortData -= activateCallBack;
            }
            DeactivatePort();

            base.OnStopThread();
        }

        /// <summary>
        /// dataReceivedStatus is reset before the listener is attached, so only data that arrives
        /// during this activation counts. When there is no port or the port fails to open, the
        /// channel goes straight to ActivateFailed and no frames are sent.
        /// </summary>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            VIAEquipmentMonitor viaMonitor = this.EquipmentMonitor as VIAEquipmentMonitor;
            if (viaMonitor != null)
            {
                viaMonitor.SetCcState(CallState.Activating);
            }

            dataReceivedStatus = false;
            if (ActivatePort())
            {
                activateCallBack = OnActivateDataReceived;
                port.PortData += activateCallBack;
                ActivateModules();
                StartActivateSequence();
            }
            else
            {
                ChannelState = ChannelState.ActivateFailed;
            }
        }

        /// <summary>
        /// With an open port, the deactivate frames are sent first and Deactivated runs after the
        /// last one; otherwise the shutdown happens at once.
        /// </summary>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            if (port != null && port.IsActivated)
            {
                StartDeactivateSequence();
            }
            else
            {
                this.Deactivated();
            }
        }

        /// <summary>
        /// Each executer module adds its identities to one shared list, which is registered in a
        /// single call. Each also gets FindModule so it can look up sibling modules by interface.
        /// </summary>
        protected override void OnCreateService(IServiceFactory factory)
        {
            List<ServiceIdentity> serviceIdentities = new List<ServiceIdentity>();
            foreach (IChannelModule module in channelModules)
            {
                IExecuterModule executerModule = module as IExecuterModule;
                if (executerModule != null)
                {
                    executerModule.CreateService(factory, serviceIdentities);
                    executerModule.FindModule = FindModule;
                }
            }

            factory.RegisterServices(serviceIdentities.ToArray());
        }

        /// <summary>
        /// Only modules that also implement IAddition are added to the base channel.
        /// </summary>
        protected override void OnCreateAddition()
        {
            foreach (IChannelModule module in channelModules)
            {
                IAddition addition = module as IAddition;
                if (addition != null)
                {
                    base.AddAddition(addition);
                }
            }
        }

        /// <summary>
        /// Logs an internal connect report on entering ActiveState and a disconnect report with
        /// cause InternalError on entering NotActivated; a transition to the same state logs
        /// nothing.
        /// </summary>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            base.OnChannelStateChange(oldState, newState);

            if (oldState == newState)
                return;
            switch (newState)
            {
                case ChannelState.NotActivated:
                    SendLog(new VIAMessage(new DeviceDisconnectReport(DisconnectCause.InternalError), Direction.Internal));
                    break;

                case ChannelState.ActiveState:
                    SendLog(new VIAMessage(new DeviceConnectReport(), Direction.Internal));
                    break;
            }

        }

        /// <summary>
        /// Modules are stopped before the port is closed, then the base handles the lost state.
        /// </summary>
        protected override void OnActiveStateLost()
        {
            DeactivateModules();
            DeactivatePort();

            base.OnActiveStateLost();
        }

        /// <summary>
        /// Teardown order: modules are deactivated, port handlers are detached and the port is
        /// disposed, the module synchronizer is stopped before the modules are disposed, and then
        /// it is disposed itself. The foreach over IDisposable requires every module to implement
        /// IDisposable, or the cast throws.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.EquipmentChannel, TraceEventType.Verbose, "VIAChannel OnDispose called with param: {0}", disposing);

            if (disposing)
            {
                DeactivateModules();
                if (port != null)
                {
                    foreach (IChannelModule module in channelModules)
                    {
                        VIAChannelModule viaModule = module as VIAChannelModule;
                        if (viaModule != null)
                        {
                            port.PortData -= viaModule.PortData;
                        }
                    }
                    port.PortError -= OnPortError;
                    IDisposableImpl disposablePort = port as IDisposableImpl;
                    if (disposablePort != null)
                    {
                        disposablePort.Dispose();
                    }
                    port = null;
                }

                if (moduleSynchronizer != null)
                {
                    moduleSynchronizer.Stop();
                }

                foreach (IDisposable module in channelModules)
                {
                    module.Dispose();
                }
                channelModules.Clear();

                if (moduleSynchronizer != null)
                {
                    moduleSynchronizer.Dispose();
                    moduleSynchronizer = null;
                }
                if (AtSupervisor != null)
                {
                    AtSupervisor.FrameLogger = null;
                    AtSupervisor = null;
                }
            }

            base.OnDispose(disposing);

        }

        /// <summary>
        /// Returns the first module whose runtime type can be assigned to uniqueInterface, or null.
        /// For example, with modules [A, B] where only B implements the interface, B is returned.
        /// </summary>
        private IChannelModule FindModule(Type uniqueInterface)
        {
            IChannelModule ret = null;
            foreach (IChannelModule module in channelModules)
            {
                if (uniqueInterface.IsAssignableFrom(module.GetType()))
                {
                    ret = module;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Null logs are dropped. Off-thread calls are posted to the channel thread and re-enter
        /// here before Write.
        /// </summary>
        private void SendLog(DataFrame log)
        {
            if (log == null)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<DataFrame>(this.SendLog), log);
            }
            else
            {
                Write(log);
            }
        }

        /// <summary>
        /// Null or empty frames, and any frame sent while the port is closed, are silently dropped.
        /// After a write, frames that implement IVIADataFrame are logged with their LogFrame as
        /// ToDevice.
        /// </summary>
        private void SendRequest(DataFrame message)
        {
            if (message != null && message.Data.Count > 0)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<DataFrame>(this.SendRequest), message);
                }
                else
                {
                    if (port != null && port.IsActivated)
                    {
                        port.Write(message);
                        IVIADataFrame log = message as IVIADataFrame;
                        if (log != null)
                        {
                            SendLog(new VIAMessage(log.LogFrame, Direction.ToDevice));
                        }
                    }
                }
            }
        }

        private void ActivateModules()
        {
            foreach (IChannelModule module in channelModules)
            {
                module.Activate();
            }
        }

        private void DeactivateModules()
        {
            foreach (IChannelModule module in channelModules)
            {
                module.Deactivate();
            }
        }

        /// <summary>
        /// Returns false when no port is set; a port that is already open counts as success.
        /// </summary>
        private bool ActivatePort()
        {
            bool ret = false;
            if (port != null)
            {
                if (!port.IsActivated)
                {
                    ret = port.Activate();
                }
                else
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// The first frame goes out on the first elapse, not immediately.
        /// </summary>
        private void StartDeactivateSequence()
        {
            deactivateSequencePosition = 0;
            deactivateSequenceTimer.Start();
        }

        /// <summary>
        /// With two frames, elapse 1 sends [0] and elapse 2 sends [1], and the sequence finishes in
        /// that same elapse; an empty sequence finishes on the first elapse.
        /// </summary>
        private void OnDeactivateSequenceTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (deactivateSequencePosition < deactivateSequence.Count)
            {
                SendRequest(deactivateSequence[deactivateSequencePosition++]);
            }
            if (deactivateSequencePosition >= deactivateSequence.Count)
            {
                deactivateSequenceTimer.Stop();
                Deactivated();
            }
        }

        private void DeactivatePort()
        {
            if (port != null && port.IsActivated)
            {
                port.Deactivate();
            }
        }

        private void OnActivateDataReceived(object sender, EventArgs e)
        {
            dataReceivedStatus = true;
        }

        private void StartActivateSequence()
        {
            activateSequencePosition = 0;
            activateSequenceTimer.Start();
        }

        /// <summary>
        /// Success means any port data arrived after OnActivate, not a reply to one particular
        /// frame. With three frames, the state is decided on the third elapse. The
        /// protocol-revision timer starts whether activation succeeded or failed.
        /// </summary>
        private void OnActivateSequenceTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (activateSequencePosition < activateSequence.Count)
            {
                SendRequest(activateSequence[activateSequencePosition++]);
            }
            if (activateSequencePosition >= activateSequence.Count)
            {
                activateSequenceTimer.Stop();
                if (dataReceivedStatus)
                {
                    this.ChannelState = ChannelState.ActiveState;
                }
                else
                {
                    this.ChannelState = ChannelState.ActivateFailed;
                }
                if (port != null)
                {
                    port.PortData -= activateCallBack;
                }
                ProtocolRevInUseTimer.Start();
            }
        }

        /// <summary>
        /// Goes through SendRequest, so the command is dropped if the port is no longer open.
        /// </summary>
        private void OnProtocolRevInUseTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            SendRequest(new CpProtocolRevInUseCmd());
        }

        /// <summary>
        /// Stops modules, then the port, then sets NotActivated; this is the shared end point of
        /// OnDeactivate and the deactivate sequence.
        /// </summary>
        private void Deactivated()
        {
            DeactivateModules();
            DeactivatePort();
            this.ChannelState = ChannelState.NotActivated;
        }

        /// <summary>
        /// Port errors are turned into ActiveStateLost, which SetActiveStateLost marshals onto the
        /// channel thread.
        /// </summary>
        private void OnPortError(object sender, EventArgs e)
        {
            this.SetActiveStateLost();
        }

        /// <summary>
        /// SendAtOutAsync frames are logged as command reports and every other frame as a response
        /// report.
        /// </summary>
        private void OnAtFrame(NORRIRA.Equipment.AT.Frame frame)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<NORRIRA.Equipment.AT.Frame>(this.OnAtFrame), frame);
                return;
            }

            if (frame != null)
            {
                InternalReport report;
                if (frame.FrameId == FrameId.SendAtOutAsync)
                {
                    report = new AtCommandReport(frame);
                }
                else
                {
                    report = new AtResponseReport(frame);
                }
                VIAMessage message = new VIAMessage(report, Direction.Internal);
                SendLog(message);
            }
        }
    }

    /// <summary>
    /// Device-category channel descriptor with the VIA producer identity; UsbPort stores the port
    /// number, which is 0 for the parameterless constructor.
    /// </summary>
    [Serializable]
    public class VIAChannelDescriptor : EquipmentChannelDescriptor
    {
        short port;

        internal VIAChannelDescriptor() : this(0) { }

        internal short UsbPort
        {
            get { return port; }
            set { port = value; }
        }

        internal VIAChannelDescriptor(short port) : base(ChannelCategory.Device, ProducerIdentity.VIA)
        {
            this.port = port;
        }
    }
}
