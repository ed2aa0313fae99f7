/*
 * Runs a Datang over-the-air equipment channel that talks to the device through an INorvelioPort
 * and a set of channel modules. OnInitialize gives every module the shared synchronizer, monitor
 * and module lookup, and gives Norvelio modules the port's data event, the AT supervisor and this
 * channel's send callbacks. Activation opens the port, activates the modules and then runs the
 * activate message sequence on the CCR dispatcher queue; deactivation runs the deactivate sequence
 * when the port is active. Each sequence's result sets ChannelState, and state changes are logged
 * as connect or disconnect reports. AtSupervisor must be assigned before OnInitialize, which uses
 * it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Microsoft.Ccr.Core;

using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Datang.Executers;
using NORRIRA.Equipment.Datang.LogBuilders;
using NORRIRA.Equipment.Datang.Message;
using NORRIRA.Equipment.Datang.Port;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Equipment.Norvelio;
using NORRIRA.Equipment.Norvelio.Message;
using NORRIRA.Equipment.Norvelio.Port;
using NORRIRA.Equipment.Norvelio.Executers;

namespace NORRIRA.Equipment.Datang
{
    using Data = NORRIRA.Core.Data;
    using Resources = NORRIRA.Equipment.Norvelio.Properties.Resources;
    public class AirInterfaceChannel : EquipmentChannel
    {
        #region Constructors

        /// <summary>
        /// Builds empty module and sequence lists, which must be filled through the Add methods
        /// before initialization so modules get wired.
        /// </summary>
        public AirInterfaceChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, PersistentSettingsBase settings) 
            : base(equipmentChannelDescriptor, settings)
        {
            channelModules = new List<IChannelModule>();
            activateSequence = new Collection<IMessage>();
            deactivateSequence = new Collection<IMessage>();
            // Every message sequence and its timers run on this one dispatcher queue.
            queue = DispatcherFactory.Instance.CreateQueue();
            // Replies read by ExecuteSequence arrive here from OnPortData.
            receivePort = new Port<Data>();
            // The thread's name as written (Configuration names a namespace here, which holds no such name).
            moduleSynchronizer = new Synchronizer("TaskSynchronizerId20");

            // Started at once and stopped only in OnDispose, so it lives for the whole channel.
            moduleSynchronizer.Start();
        }

        #endregion

        #region Public properties

        public INorvelioPort Port
        {
            get { return port; }
            set { port = value; }
        }

        public DatangAtSupervisor AtSupervisor
        {
            get { return atSupervisor; }
            set { atSupervisor = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Messages are sent in the order they are added; null is ignored. The deactivate list
        /// below works the same way.
        /// </summary>
        public void AddActivateSequenceMessage(IMessage message)
        {
            if (message != null)
                activateSequence.Add(message);
        }

        public void AddDeactivateSequenceMessage(IMessage message)
        {
            if (message != null)
                deactivateSequence.Add(message);
        }

        public void AddChannelModule(IChannelModule module)
        {
            if (module != null)
                channelModules.Add(module);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Must run after all modules, Port and AtSupervisor are set, since only modules present
        /// now get wired.
        /// </summary>
        protected override void OnInitialize()
        {
            foreach (IChannelModule channelModule in channelModules)
            {
                channelModule.Synchronizer = moduleSynchronizer;
                channelModule.EquipmentMonitor = EquipmentMonitor;
                channelModule.FindModule = FindModule;

                // Only Norvelio modules receive port data and the send callbacks; other modules
                // get just the common services above.
                INorvelioChannelModule module = channelModule as INorvelioChannelModule;
                if (module != null)
                {
                    if (Port != null)
                        Port.DataReceived += module.PortData;
                    module.AtSupervisor = AtSupervisor;
                    module.SendFrame = SendFrame;
                    module.SendRequest = SendRequest;
                }
            }

            // Every AT frame the supervisor reports is logged: port-init frames as command
            // reports, all others as response reports.
            AtSupervisor.FrameLogger =
                frame =>
                {
                    if (frame != null)
                    {
                        if (frame.FrameId == FrameId.PortInitMessage)
                            SendFrame(new LogFrame(LogFrame.InternalReportHeader, new AtCommandReport((DataFrame)frame)));
                        else
                            SendFrame(new LogFrame(LogFrame.InternalReportHeader, new AtResponseReport((DataFrame)frame)));
                    }
                };

            base.OnInitialize();
        }

        protected override ValidationResults OnCanActivate()
        {
            ValidationResults results = new ValidationResults();

            // Activation is refused unless the channel is exactly Ready.
            if (ChannelState != ChannelState.Ready)
                results.AddResult(new ValidationResult(Resources.NotReadyToActivate, null, null, null, null));

            return results;
        }

        /// <summary>
        /// Returns before activation finishes; the channel becomes Activated or Faulted only when
        /// the queued sequence calls Activated.
        /// </summary>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            if (ActivatePort())
            {
                // The call state is reset only when the monitor is the Datang monitor.
                DatangEquipmentMonitor equipmentMonitor = EquipmentMonitor as DatangEquipmentMonitor;
                if (equipmentMonitor != null)
                    equipmentMonitor.SetCcState(CallState.NoCall);
                ActivateChannelModules();

                // ExecuteSequence runs the activate messages on the queue and passes its result to
                // Activated.
                Arbiter.Activate(queue, new IterativeTask<Collection<IMessage>, Action<bool>>(activateSequence, Activated, ExecuteSequence));
            }
            else
            {
                // A missing port or a failed Port.Activate faults the channel without sending any
                // message.
                ChannelState = ChannelState.Faulted;
            }
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // The deactivate messages are sent only over a port that is still active.
            if (Port != null && Port.Active)
            {
                Arbiter.Activate(queue, new IterativeTask<Collection<IMessage>, Action<bool>>(deactivateSequence, Deactivated, ExecuteSequence));
            }
            else
            {
                // With no usable port, modules and port are shut down at once.
                Deactivated(true);
            }
        }

        /// <summary>
        /// Collects the service identities offered by modules that are Norvelio executers, then
        /// registers them in one call.
        /// </summary>
        protected override void OnCreateService(IServiceFactory factory)
        {
            List<ServiceIdentity> ids = new List<ServiceIdentity>();

            // Add services ids for the channel modules
            foreach (var module in channelModules)
            {
                INorvelioExecuter executer = module as INorvelioExecuter;
                if (executer != null)
                    executer.CreateService(factory, ids);
            }

            // Register the services found
            factory.RegisterServices(ids.ToArray());
        }

        /// <summary>
        /// Modules that are also additions are registered with the base channel.
        /// </summary>
        protected override void OnCreateAddition()
        {
            foreach (IChannelModule module in channelModules)
            {
                // Add channel module as an addition
                IAddition addition = module as IAddition;
                if (addition != null)
                    AddAddition(addition);
            }
        }

        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            base.OnChannelStateChange(oldState, newState);

            // A log report is sent only on a real change into Activated or Deactivated; other
            // states produce none.
            if (oldState != newState)
            {
                switch (newState)
                {
                    case ChannelState.Activated: // Connected
                        SendFrame(new LogFrame(LogFrame.InternalReportHeader, new DeviceConnectReport()));
                        break;
                                                 
                    case ChannelState.Deactivated: // Disconnected
                        SendFrame(new LogFrame(LogFrame.InternalReportHeader, new DeviceDisconnectReport(DisconnectCause.Unknown)));
                        break;
                }
            }
        }

        /// <summary>
        /// Teardown order: modules stop, the port closes, port handlers are removed, then the port
        /// is disposed and the synchronizer is stopped.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                DeactivateChannelModules();

                if (Port != null)
                {
                    Port.Deactivate();

                    foreach (IChannelModule channelModule in channelModules)
                    {
                        INorvelioChannelModule module = channelModule as INorvelioChannelModule;
                        if (module != null)
                            Port.DataReceived -= module.PortData;
                    }

                    IDisposable disposable = Port as IDisposable;
                    if (disposable != null)
                        disposable.Dispose();

                    Port = null;
                }

                foreach (IChannelModule module in channelModules)
                    (module as IDisposable).Dispose();

                channelModules.Clear();
                AtSupervisor = null;

                if (moduleSynchronizer != null)
                {
                    moduleSynchronizer.Stop();
                    moduleSynchronizer = null;
                }
            }

            base.OnDispose(disposing);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Sends each message in turn and waits up to 2000 ms for a reply that the message accepts
        /// as its response, then pauses 200 ms. A reply that fails Verify stops the loop, so with
        /// three messages and a bad reply to the second, the third is never sent and doneAction
        /// gets false. If the timer fires first, nothing is recorded and the next message follows.
        /// </summary>
        private IEnumerator<ITask> ExecuteSequence(Collection<IMessage> messages, Action<bool> doneAction)
        {
            IMessage message;
            int count = 0;
            Port<DateTime> portTimer;
            var layerStatus = new { success = false };

            layerStatus = new { success = true };
            // Subscribed only while the sequence runs, so port data reaches receivePort just
            // during this exchange.
            Port.DataReceived += OnPortData;

            while (layerStatus.success && count < messages.Count)
            {
                // A fresh timer port per message keeps a late timer from an earlier step out of
                // this wait.
                portTimer = new Port<DateTime>();
                queue.EnqueueTimer(TimeSpan.FromMilliseconds(2000), portTimer);

                message = messages[count++];

                SendRequest(message);

                // Whichever comes first wins: a matching reply, checked with Verify, or the
                // timeout, which leaves success unchanged.
                yield return Arbiter.Choice(Arbiter.Receive<Data>(false, receivePort, theData =>
                    {
                        if (!message.Verify(theData))
                            layerStatus = new { success = false };
                    }, 
                    theData => message.IsResponse(theData)),
                   Arbiter.Receive(false, portTimer, dt => { }));

                // Fixed 200 ms gap before the next message.
                portTimer = new Port<DateTime>();
                queue.EnqueueTimer(TimeSpan.FromMilliseconds(200), portTimer);
                yield return Arbiter.Receive(false, portTimer, time => { });
            }

            // Unsubscribed before reporting, so later port data no longer goes to receivePort.
            Port.DataReceived -= OnPortData;

            doneAction(layerStatus.success);
            yield break;
        }

        /// <summary>
        /// Wraps the raw port bytes as Data so the CCR receiver in ExecuteSequence can take them.
        /// </summary>
        private void OnPortData(object sender, PortDataEventArgs args)
        {
            receivePort.Post(new Data(args.Data));
        }

        /// <summary>
        /// When called off the owning thread, the call re-posts itself with BeginInvoke, so Write
        /// always runs on the owning thread; null frames are dropped.
        /// </summary>
        private void SendFrame(DataFrame frame)
        {
            if (frame != null)
            {
                if (InvokeRequired)
                    BeginInvoke(new Action<DataFrame>(SendFrame), new object[] { frame });
                else
                    Write(frame);
            }
        }

        /// <summary>
        /// Null or empty requests are ignored; each one is logged as a request frame before its
        /// bytes go to the port, on the owning thread.
        /// </summary>
        private void SendRequest(Data request)
        {
            if (request != null && request.Count > 0)
            {
                if (InvokeRequired)
                    BeginInvoke(new Action<Data>(SendRequest), new object[] { request });
                else
                {
                    SendFrame(new LogFrame(LogFrame.RequestReportHeader, request));
                    Port.Write(request);
                }
            }
        }

        private void SendRequest(IMessage message)
        {
            if (message != null)
                SendRequest(message.Request);
        }

        /// <summary>
        /// Completion callback of the activate sequence: true gives Activated, false gives Faulted.
        /// </summary>
        private void Activated(bool success)
        {
            if (success)
                ChannelState = ChannelState.Activated;
            else
                ChannelState = ChannelState.Faulted;
        }

        /// <summary>
        /// Completion path for the deactivate sequence and for the no-port case: stops modules,
        /// closes the port and reports Deactivated.
        /// </summary>
        private void Deactivated(bool success)
        {
            DeactivateChannelModules();
            DeactivatePort();
            ChannelState = ChannelState.Deactivated;
        }

        private void DeactivateChannelModules()
        {
            foreach (IChannelModule module in channelModules)
                module.Deactivate();
        }

        private void ActivateChannelModules()
        {
            foreach (IChannelModule module in channelModules)
                module.Activate();
        }

        /// <summary>
        /// Returns false when no port is set.
        /// </summary>
        private bool ActivatePort()
        {
            bool success = false;

            if (Port != null)
                success = Port.Activate();

            return success;
        }

        private void DeactivatePort()
        {
            if (Port != null)
                Port.Deactivate();
        }

        /// <summary>
        /// Returns the first module, in the order added, whose runtime type is assignable to the
        /// given type, or null when none is.
        /// </summary>
        private IChannelModule FindModule(Type uniqueInterface)
        {
            IChannelModule returns = null;

            foreach (IChannelModule module in channelModules)
            {
                if (uniqueInterface.IsAssignableFrom(module.GetType()))
                {
                    returns = module;
                    break;
                }
            }

            return returns;
        }

        #endregion

        #region Member variables

        /// <summary>
        /// Filled by AddChannelModule, wired in OnInitialize and cleared on dispose.
        /// </summary>
        private List<IChannelModule> channelModules;
        private Synchronizer moduleSynchronizer;

        /// <summary>
        /// Messages replayed by ExecuteSequence on activation and deactivation.
        /// </summary>
        private Collection<IMessage> activateSequence;
        private Collection<IMessage> deactivateSequence;

        private DispatcherQueue queue;
        private Port<Data> receivePort;

        private INorvelioPort port;
        private DatangAtSupervisor atSupervisor;

        #endregion
    }
}
