/*
 * Runs a logging channel over a data port and an AT supervisor. Modules added before start share
 * one synchronizer, are wired to the port's data and error events when the thread starts, and are
 * activated and deactivated together with the port. Activation opens the port, activates the
 * modules, then writes the queued activate messages through the AT handler one second apart.
 * Deactivation writes the deactivate messages and closes the port. A 15-second data watch is
 * restarted on each non-empty data chunk, and its expiry cleans up an active channel or fails an
 * activating one. Changes to Active or Inactive emit connect or disconnect internal reports as log
 * frames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.Pelrebex.AT;
using NORRIRA.Equipment.Pelrebex.Configuration;
using NORRIRA.Equipment.Pelrebex.Executers;
using NORRIRA.Equipment.Pelrebex.LogBuilders;
using NORRIRA.Equipment.Pelrebex.Messages;
using NORRIRA.Equipment.Pelrebex.Port;
using Timer = System.Timers.Timer;

namespace NORRIRA.Equipment.Pelrebex
{
    public class AirInterfaceChannel : EquipmentChannel
    {
        /// <summary>
        /// Milliseconds for System.Timers.Timer, so the data watch fires after 15 s with no port
        /// data.
        /// </summary>
        private const double ConnectSupervisorTimout = 15000;

        /// <summary>
        /// Sent in insertion order by ActivateLogging; AddActivateSequenceMessage keeps null
        /// messages out, so every entry can be dereferenced.
        /// </summary>
        private readonly Collection<IMessage> m_activateSequence = new Collection<IMessage>();
        private readonly Collection<IMessage> m_deactivateSequence = new Collection<IMessage>();

        /// <summary>
        /// Started in the constructor and shared by every module passed to AddChannelModule and by
        /// the product's additions.
        /// </summary>
        private readonly Synchronizer moduleSynchronizer;
        /// <summary>
        /// Untyped list: ConnectPelrebexChannelModules casts every entry to IPelrebexChannelModule,
        /// so a module that does not implement it makes the foreach throw InvalidCastException at
        /// thread start.
        /// </summary>
        private readonly ArrayList channelModules = new ArrayList();
        /// <summary>
        /// Created in OnStartThread and set back to null in OnStopThread; StartDataWatchTimer
        /// dereferences it without a check.
        /// </summary>
        private Timer m_timerDataWatch;
        private IProduct m_product;
        private ITEMSLogPort m_port;
        private PelrebexAtSupervisor m_atSupervisor;

        public AirInterfaceChannel(EquipmentChannelDescriptor descriptor, EquipmentSettings settings, IProduct product) : base(descriptor, settings) 
        {
            m_product = product;
            moduleSynchronizer = new Synchronizer("PelrebexAtModule");
            if (moduleSynchronizer != null)
            {
                moduleSynchronizer.Start();
            }
        }

        /// <summary>
        /// Must be assigned before activation: OnDeactivate, DisconnectPelrebexChannelModules and
        /// Cleanup dereference it without a null check.
        /// </summary>
        public ITEMSLogPort Port 
        {
            get { return m_port; }
            set { m_port = value; }
        }

        public PelrebexAtSupervisor AtSupervisor
        {
            get { return m_atSupervisor; }
            set { m_atSupervisor = value; }
        }

        /// <summary>
        /// Throws InvalidCastException when the channel was built with a different descriptor type.
        /// </summary>
        public new PelrebexChannelDescriptor ChannelDescriptor
        {
            get { return (PelrebexChannelDescriptor)base.ChannelDescriptor; }
        }

        public void AddActivateSequenceMessage(IMessage message)
        {
            if (message != null)
            {
                m_activateSequence.Add(message);
            }
        }

        public void AddDeactivateSequenceMessage(IMessage message)
        {
            if (message != null)
            {
                m_deactivateSequence.Add(message);
            }
        }

        /// <summary>
        /// The module gets the AT supervisor, monitor and send delegates only later, when the
        /// thread starts.
        /// </summary>
        public void AddChannelModule(IChannelModule module)
        {
            if (module != null)
            {
                module.AttachSynchronizer(moduleSynchronizer);
                channelModules.Add(module);
            }
        }

        /// <summary>
        /// Executer modules all append to one list, so the factory registers every identity in a
        /// single call; other modules contribute nothing.
        /// </summary>
        protected override void OnCreateService(IServiceFactory factory)
        {
            var services = new List<NORRIRA.IdentityRepository.ServiceIdentity>();
            foreach (IChannelModule module in channelModules)
            {
                var executer = module as IPelrebexExecuter;
                if (executer != null)
                {
                    executer.CreateService(factory, services);
                }
            }
            factory.RegisterServices(services.ToArray());
        }

        /// <summary>
        /// Product additions are added before the base runs; with no product only the base
        /// behaviour applies.
        /// </summary>
        protected override void OnCreateAddition()
        {
            if (m_product != null)
            {
                IEnumerable<IAddition> additions = m_product.GetAdditions(this, moduleSynchronizer);
                foreach (IAddition addition in additions)
                {
                    AddAddition(addition);
                }
            }
            base.OnCreateAddition();
        }

        [SuppressMessage("Microsoft.Mobility", "CA1601", Justification = "Want new data every second")]
        protected override bool OnStartThread()
        {
            bool running = false;

            // When the base refuses to start or no AT supervisor is set, nothing is wired, false
            // is returned and the timer stays null.
            if (base.OnStartThread() && (AtSupervisor != null))
            {
                ConnectPelrebexChannelModules();

                // Not started here; OnPortData starts it on the first non-empty chunk, so the
                // watch only runs once data has flowed.
                m_timerDataWatch = new Timer(ConnectSupervisorTimout);
                AddTimer(m_timerDataWatch);

                m_timerDataWatch.Elapsed += OnTimerDataWatchElapsed;

                running = true;
            }

            return running;
        }

        /// <summary>
        /// Teardown order: unhook and drop the timer, deactivate modules, close the port, then
        /// remove the module and error handlers.
        /// </summary>
        protected override void OnStopThread()
        {
            m_timerDataWatch.Elapsed -= OnTimerDataWatchElapsed;

            ServiceProviderChannel.RemoveTimer(m_timerDataWatch);

            m_timerDataWatch = null;

            foreach (IChannelModule channelModule in channelModules)
            {
                channelModule.Deactivate();
            }

            if (Port != null)
            {
                Port.Deactivate();
            }

            DisconnectPelrebexChannelModules();

            base.OnStopThread();
        }

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.PelrebexChannel, TraceEventType.Verbose, "Activating the {0} port", ChannelDescriptor.PortName);

            // Short-circuit: Activate is never called on a null port, and a failed open sets
            // ActivationFailed without touching any module.
            if (Port != null && Port.Activate())
            {
                foreach (IChannelModule channelModule in channelModules)
                {
                    channelModule.Activate();
                }

                // ActivateLogging subscribes to port data, sends the activate messages and always
                // returns Active.
                ChannelState = ActivateLogging();
            }
            else
            {
                ChannelState = ChannelState.ActivationFailed;
            }
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // When the port is already closed, modules and logging are left alone and ChannelState
            // is not changed here.
            if (Port.IsOpen)
            {
                foreach (IChannelModule channelModule in channelModules)
                {
                    channelModule.Deactivate();
                }

                ChannelState = DeactivateLogging();

                Port.Deactivate();
            }
            Tracer.Write(TraceCategory.PelrebexChannel, TraceEventType.Verbose, "Deactivated the port");
        }

        /// <summary>
        /// Cleanup(true) ends with ChannelState Inactive.
        /// </summary>
        protected override void OnActiveStateLost()
        {
            Cleanup(true);
        }

        protected PelrebexSettings Settings
        {
            get { return (PelrebexSettings)base.Settings; }
        }

        protected void StartDataWatchTimer()
        {
            m_timerDataWatch.Start();
        }

        protected void StopDataWatchTimer()
        {
            if (m_timerDataWatch != null)
            {
                m_timerDataWatch.Stop();
            }
        }

        /// <summary>
        /// Cleanup(false) tears everything down without changing ChannelState, then disposes the
        /// port only if it implements IDisposable.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Cleanup(false);

                var disposable = Port as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            base.OnChannelStateChange(oldState, newState);

            // Only real transitions send a report, and only for Active and Inactive; states such
            // as Activating or Failed send nothing.
            if (oldState != newState)
            {
                switch (newState)
                {
                    case ChannelState.Active:
                    {
                        SendFrame(new LogFrame(LogFrame.InternalReportHeader, new Framework.InternalReports.DeviceConnectReport()));
                        break;
                    }
                    case ChannelState.Inactive:
                    {
                        SendFrame(new LogFrame(LogFrame.InternalReportHeader, new Framework.InternalReports.DeviceDisconnectReport(Framework.InternalReports.DisconnectCause.Unspecified)));
                        break;
                    }
                }
            }
        }

        private ChannelState ActivateLogging()
        {
            // Subscribed before the messages go out, so data received during the sequence already
            // restarts the watch.
            Port.PortData += OnPortData;

            // With a closed port or no supervisor nothing is sent, yet the result is still Active.
            if (Port.IsOpen && AtSupervisor != null)
            {
                foreach (IMessage request in m_activateSequence)
                {
                    SendRequest(request);
                    // Blocks the calling thread one second per message: three messages hold
                    // activation for about 3 s.
                    System.Threading.Thread.Sleep(1000);
                }
            }

            return ChannelState.Active;
        }

        private ChannelState DeactivateLogging()
        {
            // Cleanup also calls this, possibly after OnDeactivate already unsubscribed and sent
            // the deactivate sequence.
            Port.PortData -= OnPortData;

            if (Port.IsOpen && AtSupervisor != null)
            {
                foreach (IMessage request in m_deactivateSequence)
                {
                    SendRequest(request);
                    System.Threading.Thread.Sleep(1000);
                }
            }

            return ChannelState.Inactive;
        }

        /// <summary>
        /// Also handed to modules as their SendFrame delegate. Null frames are dropped, and calls
        /// from another thread are re-posted with BeginInvoke and return before the write.
        /// </summary>
        private void SendFrame(DataFrame frame)
        {
            if (frame != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<DataFrame>(SendFrame), frame);
                }
                else
                {
                    Write(frame);
                }
            }
        }

        /// <summary>
        /// Empty requests are ignored. Off-thread calls are re-posted and return at once; on the
        /// channel thread the whole buffer from offset 0 is written through the AT handler, with a
        /// 10-second timeout passed to UseAtHandler.
        /// </summary>
        private void SendRequest(IMessage request)
        {
            if (request.Request.Count > 0)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<IMessage>(SendRequest), request);
                }
                else
                {
                    AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(10), atHandler =>
                                                {
                                                    atHandler.AtPortLayer.Write(request.Request.GetInternalData(), 0, request.Request.Count);
                                                });
                }
            }
        }

        /// <summary>
        /// Activating: the watch stops and activation fails. Active: Cleanup(true) makes the
        /// channel Inactive. Any other state is only traced.
        /// </summary>
        private void OnTimerDataWatchElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Tracer.Write(TraceCategory.PelrebexChannel, TraceEventType.Information, "{0}: Tracking Data on {1}", ChannelDescriptor.PortName, ChannelState);

            switch (ChannelState)
            {
                case ChannelState.Activating:
                {
                    StopDataWatchTimer();

                    ChannelState = ChannelState.ActivationFailed;
                    break;
                }
                case ChannelState.Active:
                {
                    Tracer.Write(TraceCategory.PelrebexChannel, TraceEventType.Information, "Already Inactive");
                    Cleanup(true);
                    break;
                }
            }
        }

        /// <summary>
        /// Each call adds handlers again, so it must be paired with
        /// DisconnectPelrebexChannelModules; one PortError handler covers the whole channel.
        /// </summary>
        private void ConnectPelrebexChannelModules()
        {
            foreach (IPelrebexChannelModule module in channelModules)
            {
                module.AtSupervisor = AtSupervisor;
                module.EquipmentMonitor = EquipmentMonitor;
                module.SendFrame = SendFrame;
                module.SendRequest = SendRequest;

                Port.PortData += module.PortData;
            }
            Port.PortError += OnPortError;
        }

        private void DisconnectPelrebexChannelModules()
        {
            foreach (IPelrebexChannelModule module in channelModules)
            {
                Port.PortData -= module.PortData;
            }
            Port.PortError -= OnPortError;
        }

        /// <summary>
        /// Only non-empty chunks count as activity; an empty chunk leaves the countdown running.
        /// </summary>
        private void OnPortData(object sender, PortDataEventArgs args)
        {
            if (args.Data.Count > 0)
            {
                // Stop followed by Start restarts the 15 s countdown from zero, so the watch fires
                // only after a full quiet interval.
                StopDataWatchTimer();
                StartDataWatchTimer();
            }
        }

        /// <summary>
        /// Modules are deactivated and the state becomes Failed, but the port stays open and all
        /// subscriptions remain.
        /// </summary>
        private void OnPortError(object sender, EventArgs e)
        {
            foreach (IChannelModule channelModule in channelModules)
            {
                channelModule.Deactivate();
            }
            ChannelState = ChannelState.Failed;
        }

        /// <summary>
        /// The deactivated flag decides whether ChannelState becomes Inactive; Dispose passes
        /// false. The port is closed last so the deactivate messages can still be written while it
        /// is open.
        /// </summary>
        private void Cleanup(bool deactivated)
        {
            StopDataWatchTimer();
            DeactivateLogging();
            foreach (IChannelModule channelModule in channelModules)
            {
                channelModule.Deactivate();
            }
            DisconnectPelrebexChannelModules();
            if (deactivated)
            {
                ChannelState = ChannelState.Inactive;
            }
            Port.Deactivate();
        }
    }
}
