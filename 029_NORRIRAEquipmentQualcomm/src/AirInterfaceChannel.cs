/*
 * Drives a device over a diagnostic port as an equipment channel. Callers first configure it with
 * SetPort, modules, activation and deactivation message sequences, and pre- and post-activation
 * actions; the base channel lifecycle then calls OnInitialize, OnStartThread, OnActivate and
 * OnDeactivate. Initialization gives every registered module the shared module synchronizer,
 * monitor, broker, a tracer and the channel's SendLog and SendRequest delegates. Activation opens
 * the port, activates the modules and runs the pre-activate actions. A timer then sends one
 * sequence message per tick, and when the sequence is done it runs the post-activate actions and
 * enters Ready; deactivation sends its own sequence the same way and then cleans up. Port data,
 * port warnings, AT frames and API frames become log frames written through the channel, and work
 * arriving off the channel thread is re-posted to it first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Timers;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.OtherModules;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.Equipment.Qualcomm.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceModel.SettingsModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;


namespace NORRIRA.Equipment.Qualcomm
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    using Frame = NORRIRA.DataModel.Frame;
    /// Qualcomm implementation for air interface channel which supports activation, deactivation, 
    /// collection of air interface messages, process air interface messages and log creation, 
    /// decoding and forwarding of log frames etc. This channel consists of 
    /// a set of modules having its own functionalities and can add different modules in different part of supporting air interface functionaliy 
    public class AirInterfaceChannel : EquipmentChannel
    {
        /// <summary>
        /// Interval handed to the SynchronizeTimer. Each elapsed tick sends at most one activation
        /// message, so a sequence of 3 messages reaches Ready on the third tick, and an empty
        /// sequence reaches Ready on the first tick.
        /// </summary>
        private const double ActivateSequenceTimeout = 100;
        private const double DeactivateSequenceTimeout = 100;

        /// <summary>
        /// Assigned through SetPort. While it is null, OnInitialize builds no validator,
        /// ActivatePort returns false and OnDeactivate skips the deactivation sequence.
        /// </summary>
        private Port.IPort diagPort;
        /// <summary>
        /// Kept in registration order. That order drives module activation, deactivation, service
        /// and addition creation, and which module FindModule returns first.
        /// </summary>
        private readonly List<IChannelModule> channelModules;
        /// <summary>
        /// Created and started in the constructor and handed to every module in OnInitialize.
        /// OnDispose stops it before the modules are disposed and disposes it afterwards.
        /// </summary>
        private Synchronizer moduleSynchronizer;
        private readonly List<IMessage> activateSequence;
        /// <summary>
        /// Created in OnStartThread on the channel's Synchronizer, so Elapsed runs there;
        /// OnStopThread disposes it and sets it back to null.
        /// </summary>
        private SynchronizeTimer activateSequenceTimer;
        /// <summary>
        /// Index of the next activation message to send. It is reset to 0 when activation starts
        /// and again once the whole sequence has been sent.
        /// </summary>
        private int activateSequencePosition;
        private readonly List<IMessage> deactivateSequence;
        private SynchronizeTimer deactivateSequenceTimer;
        private int deactivateSequencePosition;
        /// <summary>
        /// Run synchronously in OnActivate after the modules are activated and before the first
        /// sequence tick. OnInitialize appends RequestsFromSettingsActivation after any actions
        /// registered before it.
        /// </summary>
        private readonly List<Action> preActivateSequenceActions;
        /// <summary>
        /// Run on the tick that finishes the activation sequence, just before the state becomes
        /// Ready.
        /// </summary>
        private readonly List<Action> postActivateSequenceActions;
        /// <summary>
        /// Built in OnInitialize only when a port is set. It receives the timestamp ticks of every
        /// received response frame.
        /// </summary>
        private MessageValidator validator;
        private QualcommAtSupervisor qualcommAtSupervisor;
        private IApiWrapper apiWrapper;
        private INotificationBroker notificationBroker;
        private Identity productIdentity;

        /// <summary>
        /// Initializes a new instance of the AirInterfaceChannel class based on channel descriptor and persistent settings.
        /// </summary>
        /// <param name="equipmentChannelDescriptor">Equipment child descriptor</param>
        /// <param name="settings">persistent settings</param>
        public AirInterfaceChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, PersistentSettingsBase settings)
            : base(equipmentChannelDescriptor, settings)
        {
            channelModules = new List<IChannelModule>();
            activateSequence = new List<IMessage>();
            deactivateSequence = new List<IMessage>();
            preActivateSequenceActions = new List<Action>();
            postActivateSequenceActions = new List<Action>();
            moduleSynchronizer = new Synchronizer("Module Synchronizer");
            moduleSynchronizer.Start();
            ProbeSettings = new NORRIRA.Equipment.Qualcomm.Settings.QualcommStatusProbeSettings();
        }

        /// <summary>
        /// Only PortError is subscribed here and it stays attached until disposal. The data and
        /// warning handlers are attached in OnActivate and removed in Cleanup.
        /// </summary>
        public void SetPort(IPort port)
        {
            diagPort = port;
            diagPort.PortError += OnPortError;
        }

        /// <summary>
        /// Null messages are ignored. Messages are sent in the order added, and a message added
        /// twice is sent twice.
        /// </summary>
        public void AddActivateSequenceMessage(IMessage message)
        {
            if (message == null)
            {
                return;
            }

            activateSequence.Add(message);
        }

        public void AddDeactivateSequenceMessage(IMessage message)
        {
            if (message == null)
            {
                return;
            }

            deactivateSequence.Add(message);
        }

        /// <summary>
        /// Null actions are ignored; the others run in the order added.
        /// </summary>
        public void AddPreActivateSequenceActions(Action action)
        {
            if (action == null)
            {
                return;
            }

            preActivateSequenceActions.Add(action);
        }

        public void AddPostActivateSequenceActions(Action action)
        {
            if (action == null)
            {
                return;
            }

            postActivateSequenceActions.Add(action);
        }

        /// <summary>
        /// Duplicates are only traced as warnings and are still added, so a module type registered
        /// twice is activated and asked for services twice.
        /// </summary>
        public void AddChannelModule(IChannelModule module)
        {
            if (module == null)
            {
                return;
            }

            TraceDuplicateAdditions(module);
            TraceDuplicateLogMaskAppliers(module);
            channelModules.Add(module);
        }

        /// <summary>
        /// A null enumerable is ignored, and each element goes through AddChannelModule, so null
        /// elements are skipped.
        /// </summary>
        public void AddChannelModules(IEnumerable<IChannelModule> modules)
        {
            if (modules != null)
            {
                foreach (IChannelModule module in modules)
                {
                    AddChannelModule(module);
                }
            }
        }

        // The AT supervisor of this channel through which it can pass AT command and receive response
        public QualcommAtSupervisor AtSupervisor
        {
            get { return qualcommAtSupervisor; }
            set { qualcommAtSupervisor = value; }
        }

        // The API wrapper of this channel through which API calls and events are exchanged
        internal IApiWrapper ApiWrapper
        {
            get { return apiWrapper; }
            set { apiWrapper = value; }
        }

        // Notification broker for this channel
        internal INotificationBroker NotificationBroker
        {
            get { return notificationBroker; }
            set { notificationBroker = value; }
        }

        // Product identity of the specific device
        internal Identity ProductIdentity
        {
            get { return productIdentity; }
            set { productIdentity = value; }
        }

        /// <summary>
        /// Notify about the unexpected lost of Active state by underlying module
        /// </summary>
        internal void SetActiveStateLost()
        {
            // Only Ready and Deactivating move to ActiveStateLost; in any other state the call
            // does nothing.
            if ((ChannelState == ChannelState.Ready) || (ChannelState == ChannelState.Deactivating))
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Qualcomm air interface channel being deactivated since the active state has been lost");
                ChannelState = ChannelState.ActiveStateLost;
            }
        }

        #region EquipmentChannel overrides

        /// <summary>
        /// Initialize the module before activation
        /// </summary>
        protected override void OnInitialize()
        {
            if (diagPort != null)
            {
                // The validator gets SendLog, SendRequest, the broker and DeactivatePort as
                // callbacks, so it can log, send requests or close the port itself.
                validator = new MessageValidator(SendLog, SendRequest, NotificationBroker, DeactivatePort);
            }

            if (AtSupervisor != null)
            {
                // Frames whose FrameId is AtCommandRequestFrame are logged as command reports;
                // every other non-null frame is logged as a response report.
                AtSupervisor.FrameLogger = delegate(Equipment.AT.Frame frame)
                {
                    if (frame == null)
                    {
                        return;
                    }

                    if (frame.FrameId == FrameId.AtCommandRequestFrame)
                    {
                        SendLog(new LogFrame(LogFrame.InternalReportHeader, new AtCommandReport(frame)));
                        return;
                    }

                    SendLog(new LogFrame(LogFrame.InternalReportHeader, new AtResponseReport(frame)));
                };
            }

            if (ApiWrapper != null)
            {
                ApiWrapper.FrameLogger = OnLogApiFrame;
            }

            // This wiring has to happen before ActivateModules, because modules use these members
            // once activated.
            foreach (IChannelModule channelModule in channelModules)
            {
                channelModule.Synchronizer = moduleSynchronizer;
                channelModule.EquipmentMonitor = EquipmentMonitor;
                channelModule.NotificationBroker = NotificationBroker;
                channelModule.FindModule = FindModule;
                // The label is read through the lambda at each trace, so it reflects the channel's
                // label at that moment.
                channelModule.Tracer = new TracerWithContext(TraceCategory.Equipment, () => Label.ToString());

                IQualcommChannelModule qualcommModule1 = channelModule as IQualcommChannelModule;
                if (qualcommModule1 != null)
                {
                    qualcommModule1.SendLog = SendLog;
                    qualcommModule1.SendRequest = SendRequest;
                    qualcommModule1.AtSupervisor = AtSupervisor;
                }

                // Checked separately from the interface above, so a module that is both receives
                // both sets of members.
                QualcommApiChannelModule qualcommModule2 = channelModule as QualcommApiChannelModule;
                if (qualcommModule2 != null)
                {
                    qualcommModule2.ApiWrapper = ApiWrapper;
                }
            }

            // Added here rather than in the constructor, so the settings-driven requests run after
            // actions that were registered earlier.
            preActivateSequenceActions.Add(RequestsFromSettingsActivation);
            base.OnInitialize();
        }

        /// <summary>
        /// Initialize the thread before activation
        /// </summary>
        protected override bool OnStartThread()
        {
            bool success = false;
            if (base.OnStartThread())
            {
                // Both timers exist only if the base thread started; when that fails the method
                // returns false and the timers stay null.
                activateSequenceTimer = new SynchronizeTimer(Synchronizer, ActivateSequenceTimeout);
                deactivateSequenceTimer = new SynchronizeTimer(Synchronizer, DeactivateSequenceTimeout);
                activateSequenceTimer.Elapsed += OnActivateSequenceTimerElapsed;
                deactivateSequenceTimer.Elapsed += OnDeactivateSequenceTimerElapsed;
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Shutdown the thread after deactivation
        /// </summary>
        protected override void OnStopThread()
        {
            // Each timer is stopped, unhooked and disposed before the port is deactivated and the
            // base thread is stopped.
            activateSequenceTimer.Stop();
            activateSequenceTimer.Elapsed -= OnActivateSequenceTimerElapsed;
            activateSequenceTimer.Dispose();
            activateSequenceTimer = null;
            deactivateSequenceTimer.Stop();
            deactivateSequenceTimer.Elapsed -= OnDeactivateSequenceTimerElapsed;
            deactivateSequenceTimer.Dispose();
            deactivateSequenceTimer = null;
            DeactivatePort();
            base.OnStopThread();
        }

        /// <summary>
        /// Determines whether the module can activate.
        /// </summary>
        /// <returns>Returns null if module can be activated; otherwise a ValidationResults listing errors.</returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "ReadyToActivate", Justification = "This is the correct term")]
        protected override ValidationResults OnCanActivate()
        {
            ValidationResults results = new ValidationResults();
            // The returned results hold one error unless the channel is in ReadyToActivate;
            // otherwise they are empty.
            if (ChannelState != ChannelState.ReadyToActivate)
            {
                results.AddResult(new ValidationResult(Resources.CantActivateInReadyToActivate, null, "ReadyToActivate", null, null));
            }

            return results;
        }

        /// <summary>
        /// Execute the module activation sequence.
        /// </summary>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // The monitor's state is set before the port is opened, even when opening then fails.
            QualcommEquipmentMonitor qualcommEquipmentMonitor = EquipmentMonitor as QualcommEquipmentMonitor;
            if (qualcommEquipmentMonitor != null)
            {
                qualcommEquipmentMonitor.SetCcState(CallState.Connected);
            }

            // Handlers are attached before the port is activated so that early data and warnings
            // reach the channel; they are detached again if activation fails.
            diagPort.PortWarning += OnPortWarning;
            diagPort.PortData += OnPortData;

            if (ActivatePort())
            {
                ActivateModules();
                // The state is not set to Ready here; OnActivateSequenceTimerElapsed sets it once
                // the last activation message has been sent.
                activateSequencePosition = 0;
                ExecutePreActivateActions();
                activateSequenceTimer.Start();
            }
            else
            {
                diagPort.PortWarning -= OnPortWarning;
                diagPort.PortData -= OnPortData;
                // A port that cannot be activated leaves the modules inactive and the channel in
                // Error.
                ChannelState = ChannelState.Error;
            }
        }

        /// <summary>
        /// Execute the module deactivation sequence.
        /// </summary>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // With no port or an inactive port, no message can be written, so the sequence is
            // skipped and the channel goes straight to Deactivated.
            if (diagPort == null || !diagPort.IsActivated)
            {
                Deactivated();
                return;
            }

            // The deactivation timer sends the messages one per tick and calls Deactivated when
            // done.
            deactivateSequencePosition = 0;
            deactivateSequenceTimer.Start();
        }

        /// <summary>
        /// Create and register all services for this channel
        /// </summary>
        protected override void OnCreateService(IServiceFactory factory)
        {
            // Every executer module appends its identities to this shared list, and all of them
            // are registered in one call afterwards.
            List<ServiceIdentity> serviceIdentities = new List<ServiceIdentity>();
            foreach (IChannelModule channelModule in channelModules)
            {
                IExecuterModule executerModule = channelModule as IExecuterModule;
                if (executerModule != null)
                {
                    executerModule.CreateService(factory, serviceIdentities);
                }
            }

            factory.RegisterServices(serviceIdentities.ToArray());
        }

        /// <summary>
        /// Register all additions of this channel
        /// </summary>
        protected override void OnCreateAddition()
        {
            foreach (IChannelModule channelModule in channelModules)
            {
                // Only modules that implement IAddition are registered; duplicate types were
                // already traced when they were added.
                IAddition addition = channelModule as IAddition;
                if (addition != null)
                {
                    AddAddition(addition);
                }
            }
        }

        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            if (oldState != newState)
            {
                // The disconnect reports are written before the base handling, while the Ready
                // connect report is written after it. A transition to the same state writes
                // nothing.
                switch (newState)
                {
                    case ChannelState.Deactivated:
                        SendLog(new LogFrame(LogFrame.InternalReportHeader, new DeviceDisconnectReport(DisconnectCause.None)));
                        break;

                    case ChannelState.ActiveStateLost:
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Qualcomm air interface no longer in the error state - {0}", oldState);
                        SendLog(new LogFrame(LogFrame.InternalReportHeader, new DeviceDisconnectReport(DisconnectCause.ConnectionLost)));
                        break;
                }
            }

            base.OnChannelStateChange(oldState, newState);
            if (oldState != newState)
            {
                if (newState == ChannelState.Ready)
                {
                    SendLog(new LogFrame(LogFrame.InternalReportHeader, new DeviceConnectReport()));
                }
            }
        }

        /// <summary>
        /// Internal reports are wrapped in the same internal-report header that the channel's own
        /// reports use.
        /// </summary>
        protected override Frame CreateInternalReportWithChannelHeader(InternalReport report)
        {
            return new LogFrame(LogFrame.InternalReportHeader, report);
        }

        protected override void OnActiveStateLost()
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Qualcomm air interface active state lost");
            // Modules and port are shut down and the data handlers detached before the base class
            // processes the lost state.
            Cleanup();
            base.OnActiveStateLost();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Teardown order: modules are deactivated, the port is deactivated, unhooked and
                // disposed, then the synchronizer is stopped. After that the modules are disposed,
                // the synchronizer disposed, the frame loggers detached and the action lists
                // cleared.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Disposing Qualcomm air interface channel is disposed");

                // // Not sure we need dispose thoses objects, but here the resources will be released even if these objects are not disposed
                DeactivateModules();
                if (diagPort != null)
                {
                    if (diagPort.IsActivated)
                    {
                        diagPort.Deactivate();
                    }

                    diagPort.PortData -= OnPortData;
                    diagPort.PortWarning -= OnPortWarning;
                    diagPort.PortError -= OnPortError;
                    IDisposable portToDispose = diagPort as IDisposable;
                    if (portToDispose != null)
                    {
                        portToDispose.Dispose();
                    }

                    diagPort = null;
                }

                if (moduleSynchronizer != null)
                {
                    moduleSynchronizer.Stop();
                }

                foreach (IDisposable module in channelModules)
                {
                    module.Dispose();
                }

                // Clearing the list leaves FindModule and later module loops with nothing to act
                // on after disposal.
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

                if (ApiWrapper != null)
                {
                    ApiWrapper.FrameLogger = null;
                    ApiWrapper = null;
                }

                if (preActivateSequenceActions != null)
                {
                    preActivateSequenceActions.Clear();
                }

                if (postActivateSequenceActions != null)
                {
                    postActivateSequenceActions.Clear();
                }
            }

            base.OnDispose(disposing);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Executes all pre activate actions
        /// </summary>
        private void ExecutePreActivateActions()
        {
            // Actions run in registration order on the calling thread; an exception from one stops
            // the actions after it.
            foreach (Action action in preActivateSequenceActions)
            {
                if (action != null)
                {
                    action();
                }
            }
        }

        /// <summary>
        /// Executes all post activate actions
        /// </summary>
        private void ExecutePostActivateActions()
        {
            foreach (Action action in postActivateSequenceActions)
            {
                if (action != null)
                {
                    action();
                }
            }
        }

        private void Cleanup()
        {
            // Shared by Deactivated and OnActiveStateLost. PortError stays subscribed, so later
            // port errors still reach SetActiveStateLost.
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Cleanup part of Qualcomm air interface channel is doing");
            DeactivateModules();
            DeactivatePort();

            if (diagPort != null)
            {
                diagPort.PortData -= OnPortData;
                diagPort.PortWarning -= OnPortWarning;
            }
        }

        private void SendLog(LogFrame log)
        {
            if (log != null)
            {
                // A call off the channel thread is queued with FastAsyncInvoke and the frame is
                // written later; on the channel thread it is written at once. A null log is
                // ignored.
                if (InvokeRequired)
                {
                    FastAsyncInvoke(DoSendLog, log);
                }
                else
                {
                    DoSendLog(log);
                }
            }
        }

        private void SendLog(IList<Frame> logFrames)
        {
            // Null or empty lists are ignored, so no empty batch is ever written.
            if (logFrames != null && logFrames.Count > 0)
            {
                if (InvokeRequired)
                {
                    FastAsyncInvoke(DoSendLogs, logFrames);
                }
                else
                {
                    DoSendLogs(logFrames);
                }
            }
        }

        /// <summary>
        /// Takes object to match the invoke callback signature and casts back to Frame.
        /// </summary>
        private void DoSendLog(object log)
        {
            Write((Frame)log);
        }

        private void DoSendLogs(object logFrames)
        {
            Write((IList<Frame>)logFrames);
        }

        private void SendRequest(NORRIRA.Core.Data request)
        {
            // Null or empty requests are ignored. A call off the channel thread re-posts itself
            // with BeginInvoke and returns.
            if (request != null && request.Count > 0)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<NORRIRA.Core.Data>(SendRequest), new object[] { request });
                    return;
                }

                // The request is written and logged only while the port is activated; otherwise it
                // is dropped without a log entry.
                if (diagPort != null && diagPort.IsActivated)
                {
                    diagPort.Write(request.GetInternalData(), 0, request.Count);
                    SendLog(new LogFrame(LogFrame.RequestReportHeader, request));
                }
            }
        }

        /// <summary>
        /// Forwards the message's Request; a null message is ignored.
        /// </summary>
        private void SendRequest(IMessage message)
        {
            if (message != null)
            {
                SendRequest(message.Request);
            }
        }

        /// <summary>
        /// Modules are activated in registration order, and their full type names are traced in
        /// that same order.
        /// </summary>
        private void ActivateModules()
        {
            List<string> list = new List<string>();
            foreach (IChannelModule channelModule in channelModules)
            {
                channelModule.Activate();
                list.Add(channelModule.GetType().FullName);
            }

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, new TraceLabel(Label.Content), 0, "The modules in {0} has been activated in this following order (if any):", string.Join(",", list));
        }

        private void DeactivateModules()
        {
            foreach (IChannelModule channelModule in channelModules)
            {
                channelModule.Deactivate();
            }
        }

        private bool ActivatePort()
        {
            // An already activated port returns true without being activated again. A null port
            // returns false; otherwise the result of Activate is returned.
            bool success = diagPort != null && diagPort.IsActivated ? true : diagPort != null && diagPort.Activate();
            return success;
        }

        private void DeactivatePort()
        {
            if (diagPort != null && diagPort.IsActivated)
            {
                diagPort.Deactivate();
            }
        }

        private void OnActivateSequenceTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // At most one message is sent per tick. The check below also runs on the same tick, so
            // the tick that sends the last message finishes the sequence.
            if (activateSequencePosition < activateSequence.Count)
            {
                SendRequest(activateSequence[activateSequencePosition++]);
            }

            if (activateSequencePosition >= activateSequence.Count)
            {
                activateSequenceTimer.Stop();
                activateSequencePosition = 0;
                // Post-activate actions run before the state change, so they finish before
                // anything reacts to Ready.
                ExecutePostActivateActions();
                ChannelState = ChannelState.Ready;
            }
        }

        private void OnDeactivateSequenceTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Works like the activation tick: 2 messages are sent on ticks 1 and 2, and
            // Deactivated is called on tick 2.
            if (deactivateSequencePosition < deactivateSequence.Count)
            {
                SendRequest(deactivateSequence[deactivateSequencePosition++]);
            }

            if (deactivateSequencePosition >= deactivateSequence.Count)
            {
                deactivateSequenceTimer.Stop();
                deactivateSequencePosition = 0;
                Deactivated();
            }
        }

        private void Deactivated()
        {
            // Cleanup runs first, so modules and port are already down when the Deactivated state
            // change writes its disconnect report.
            Cleanup();
            ChannelState = ChannelState.Deactivated;
        }

        private void OnPortData(object sender, EventArgs e)
        {
            // Re-posted to the channel thread so that the validator and the log writing run there.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, EventArgs>(OnPortData), new object[] { sender, e });
                return;
            }

            PortDataEventArgs args = e as PortDataEventArgs;
            IList<Frame> logFrames = new List<Frame>();
            // Each data chunk becomes one response-report frame and its timestamp ticks go to the
            // validator. The frames are then sent as a single batch.
            foreach (NORRIRA.Core.Data data in args.Data)
            {
                LogFrame log = new LogFrame(LogFrame.ResponseReportHeader, data);
                validator.Validate(log.UtcTime.Time.Ticks);
                logFrames.Add(log);
            }

            SendLog(logFrames);
        }

        private void OnPortWarning(object sender, PortWarningEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, PortWarningEventArgs>(OnPortWarning), new object[] { sender, e });
                return;
            }

            // Null arguments are reported as zero inactivity.
            TimeSpan inactivity = e != null ? e.InactivityTime : new TimeSpan();
            SendLog(new LogFrame(LogFrame.InternalReportHeader, new NoDataReceivedTimeoutReport(inactivity)));
        }

        private void OnLogApiFrame(QmuxSdu sdu)
        {
            if (sdu != null)
            {
                // API frames are logged only in Ready or Deactivating; in other states they are
                // dropped.
                if ((ChannelState == ChannelState.Ready) || (ChannelState == ChannelState.Deactivating))
                {
                    if (InvokeRequired)
                    {
                        FastAsyncInvoke(DoSendLog, new ApiLogFrame(sdu));
                    }
                    else
                    {
                        DoSendLog(new ApiLogFrame(sdu));
                    }
                }
            }
        }

        private void OnPortError(object sender, EventArgs e)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Qualcomm air interface active state lost due to port errors");
            // Whether the state changes depends on SetActiveStateLost, which only acts in Ready or
            // Deactivating.
            SetActiveStateLost();
        }

        /// <summary>
        /// Returns the first module, in registration order, whose type implements or derives from
        /// the given type, or null when none matches.
        /// </summary>
        private IChannelModule FindModule(Type uniqueInterface)
        {
            IChannelModule retModule = null;
            foreach (IChannelModule module in channelModules)
            {
                if (uniqueInterface.IsAssignableFrom(module.GetType()))
                {
                    retModule = module;
                    break;
                }
            }

            return retModule;
        }

        /// <summary>
        /// Send QDSS and other requests based on the persistent settings at activation
        /// </summary>
        private void RequestsFromSettingsActivation()
        {
            // Requests are sent only when the channel's settings are QualcommSettings; otherwise
            // this pre-activate action does nothing.
            QualcommSettings qualcommSettings = Settings as QualcommSettings;
            if (qualcommSettings != null)
            {
                SettingsHelper.SendRequestBasedOnSettings(qualcommSettings, SendRequest, SendLog, EquipmentMonitor, ProductIdentity);
            }
        }

        private void TraceDuplicateAdditions(IChannelModule newModule)
        {
            // Compares exact runtime types and writes one warning for each earlier module of the
            // same type; the new module is added regardless.
            if (newModule is IAddition)
            {
                foreach (IChannelModule module in channelModules)
                {
                    Tracer.WriteIf(newModule.GetType() == module.GetType(), TraceCategory.Equipment, TraceEventType.Warning, "{0} is registered twice as IAddition. It may cause unexpected multiple instances of this service", newModule.GetType().ToString());
                }
            }
        }

        private void TraceDuplicateLogMaskAppliers(IChannelModule newModule)
        {
            LogMaskApplier newLogMaskApplier = newModule as LogMaskApplier;

            if (newLogMaskApplier != null)
            {
                // Only LogMaskApplier modules are compared, and a warning is written for each one
                // whose LogMaskType equals the new one's.
                foreach (LogMaskApplier logMaskApplier in channelModules.Where(module => module is LogMaskApplier))
                {
                    Tracer.WriteIf(newLogMaskApplier.LogMaskType == logMaskApplier.LogMaskType, TraceCategory.Equipment, TraceEventType.Warning, "{0} already has an instance of this kind.", newLogMaskApplier.LogMaskType.ToString());
                }
            }
        }
        #endregion
    }
}
