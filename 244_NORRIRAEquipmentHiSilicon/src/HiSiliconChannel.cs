/*
 * Bridges a device agent client and the channel's logging pipeline: outgoing request frames and AT
 * commands go out through the agent, and each request, response and reported data block is written
 * back as a LogFrame with a matching header. CreateAgent builds the agent and subscribes the
 * connect, disconnect, failure and data handlers, and DestroyAgent removes them again. Once
 * OnActivate connects, a timer starts polling the device, and OnAgentConnected sends every
 * configured request frame. Reported data is thinned before it is logged, using counters and
 * last-seen values kept in fields across calls. Deactivation, connection loss and disposal each
 * stop and drop the timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.HiSilicon.Agent;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Products;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

using Frame = NORRIRA.DataModel.Frame;

namespace NORRIRA.Equipment.HiSilicon
{
    public partial class HiSiliconChannel : ServiceProviderChannel
    {
        /// <summary>
        /// Interval handed to the SynchronizeTimer that drives OnPeriodicRequestTimerElapsed.
        /// </summary>
        private const double PeriodicRequestTimeout = 5000;
        private const string ErrorReply = @"ERROR";
        private const string OkReply = @"OK";
        /// <summary>
        /// Milliseconds SendATQueryWithReplyExpected waits for a non-OK AT reply before it returns
        /// ErrorReply.
        /// </summary>
        private const int EventTimeoutPeriod = 7000;

        public event AtResponseEventHandler AtResponseReceived;

        private NORRIRA.Equipment.HiSilicon.Agent.IAgent agent;
        private readonly IProduct product;
        private SynchronizeTimer periodicRequestTimer;
        private HiSiliconEquipmentMonitor channelEquipmentMonitor;
        /// <summary>
        /// Last bytes 0x1A and 0x1C seen in the 32-byte frame kind checked by
        /// PerformLowLevelDataReduction. Both start at zero, so a first such frame with both bytes
        /// zero is discarded too.
        /// </summary>
        private short latestOnDurationTimerState;
        private short latestInactivityTimer;
        /// <summary>
        /// Counts matching 44-byte frames and goes back to zero at every 1000th, so the ushort
        /// never gets near its limit.
        /// </summary>
        private ushort discardCounter;

        private IEquipmentMonitor equipmentMonitor;
        public void SetEquipmentMonitor(IEquipmentMonitor equipmentMonitor)
        {
            this.EquipmentMonitor = equipmentMonitor;
            // The cast yields null for any other monitor type, and OnPeriodicRequestTimerElapsed
            // reads this field, so a HiSiliconEquipmentMonitor has to be set before the timer
            // fires.
            this.channelEquipmentMonitor = this.EquipmentMonitor as HiSiliconEquipmentMonitor;
            return;
        }

        public IEquipmentMonitor EquipmentMonitor
        {
            get { return this.equipmentMonitor; }
            internal set { this.equipmentMonitor = value; }
        }

        internal IProduct AttachedProduct { get { return this.product; } }

        private HiSiliconAtSupervisor atSupervisor;
        public HiSiliconAtSupervisor AtSupervisor
        {
            get { return this.atSupervisor; }
            set { this.atSupervisor = value; }
        }

        internal void ApplyLogmask()
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Applying mask for {0} requests.",
                         product.Settings.Requests.Count);

            // An empty request list only adds this trace; the ForEach below then does nothing.
            if (product.Settings.Requests.Count == 0)
            {
                Tracer.Write(TraceCategory.Notice, TraceEventType.Critical, @"Single batch processed, sleeping a bit.");
            }

            // Blocks until every request has been handed to the agent. Requests run in parallel,
            // so their send order is not fixed.
            Parallel.ForEach(product.Settings.Requests, request => SendRequest(request).Wait());
        }

        internal async Task SendRequest(HiSiliconRequestFrame request)
        {
            await Task.Run(()=>
                {
                    if (!SendCommandToAgent(request))
                    {
                        Tracer.Write(TraceCategory.Notice, TraceEventType.Critical, @"Sending Request failed: {0} ", request.MessageId);
                    }                   
                });            
        }

        internal void SendInternalReport(InternalReport frame)
        {
            // Called off the owning thread, the method re-enters itself through Invoke with the
            // same report, so Write only ever runs where InvokeRequired is false.
            if (!InvokeRequired)
            {
                Write(new LogFrame(LogFrame.InternalReportHeader, frame));
            }
            else
            {
                Action<InternalReport> call = SendInternalReport;
                Invoke(call, frame);
            }
        }

        internal bool SendCommandToAgent(HiSiliconRequestFrame request)
        {
            // A request is logged as RequestFrameHeader only after the agent accepts it. A refused
            // request is traced and gives false.
            bool isSent = agent.SendCommand(request);

            if (!isSent)
            {
                 Tracer.Write(TraceCategory.Notice, TraceEventType.Critical, 
                     @"Unable to send request to device due to connection problem :{0} ", request.MessageId);

            }
            else
            {
                Write(new LogFrame(LogFrame.RequestFrameHeader, request.Data));
            }

            return isSent;
        }

        // For DPC QMI AT protocol
        internal string SendATQueryWithReplyExpected(string atCommand)
        {
            var results = string.Empty;

            // Declared outside the using block so it can still be unsubscribed after the wait
            // handle is disposed.
            AtResponseEventHandler handler = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                handler = (sender, args) =>
                    {
                        // Replies containing OK are skipped. The first other reply wins, including
                        // the ERROR raised by TriggerAtResponseReceivedEvent(false): it becomes
                        // the result and ends the wait at once.
                        if (!args.Contains(OkReply))
                        {
                            results = args;
                            done.Set();
                        }
                    };

                // Subscribing before sending means a reply that comes back quickly is not lost.
                AtResponseReceived += handler;
                SendCommandToAgent(new AtRequest(atCommand));

                // Debugger blows this timeout...
                if (!done.WaitOne(EventTimeoutPeriod))
                {
                    AtResponseReceived -= handler;

                    Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose,
                        @"Async AT query timeout: {0}", atCommand);

                    // A timeout gives the same string as a device error, so callers cannot tell
                    // the two apart.
                    results = ErrorReply;
                }
            }
            AtResponseReceived -= handler;
            return results;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is stopped and dropped first, so no polling tick reaches an agent that
                // is being torn down.
                StopPeriodicRequestTimer();
                DestroyPeriodicRequestTimer();

                if (Settings != null)
                {
                    Settings.SettingsSaving -= OnSettingsSave;
                }

                DestroyAgent();

                if (AtSupervisor != null)
                {
                    AtSupervisor.FrameLogger = null;
                    AtSupervisor = null;
                }

                // The product is disposed only if it implements IDisposable; otherwise it is
                // simply left.
                var product = this.product as IDisposable;
                if (product != null)
                {
                    product.Dispose();
                }
            }

            base.OnDispose(disposing);
        }

        protected override void OnActivate(ServiceModel.SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Activating channel.");

            // A failed Connect leaves the channel in Warning with no timer, so no periodic polling
            // happens until a later activation succeeds.
            ChannelState = agent.Connect() ? ChannelState.Active : ChannelState.Warning;

            if (ChannelState == ChannelState.Active)
            {
                periodicRequestTimer = new SynchronizeTimer(Synchronizer, PeriodicRequestTimeout);
                periodicRequestTimer.Elapsed += OnPeriodicRequestTimerElapsed;

                //Request UE query on connection
                  SendCommandToAgent(new AgentUeQueryRequest());

                periodicRequestTimer.Start();
            }
        }

        protected override void OnDeactivate(ServiceModel.SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Deactivating channel.");

            StopPeriodicRequestTimer();
            DestroyPeriodicRequestTimer();

            // The timer is stopped before the disconnect, so no tick uses an agent that has been
            // disconnected.
            agent.Disconnect();

            ChannelState = ChannelState.Unknown;
        }

        protected override void OnCreateService(IServiceFactory factory)
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Creating service(s).");

            product.GetServices(this, factory);
        }

        protected override void OnCreateAddition()
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Creating addition(s).");

            base.OnCreateAddition();

            foreach (var addition in product.GetAdditions(this))
            {
                AddAddition(addition);
            }
        }

        protected void TriggerAtResponseReceivedEvent(bool status)
        {
            if(AtResponseReceived == null)
            {
                return;
            }

            // Subscribers get the literal OK or ERROR, the same strings
            // SendATQueryWithReplyExpected tests for.
            AtResponseReceived(this, status ? @"OK" : @"ERROR");
        }

        private void OnSettingsSave(object sender, CancelEventArgs e)
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Settings save.");

            // Saved settings are only pushed to a connected channel; otherwise they wait for
            // OnAgentConnected, which also calls ApplyLogmask.
            if (ChannelState != ChannelState.Active)
            {
                return;
            }

               ApplyLogmask();
        }

        private void OnAgentConnected()
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose,
                        @"Connection to {0:X8}:{1} / {2:X8}:{3} established.");

            // The connect report is written first, so it appears in the log ahead of the request
            // frames ApplyLogmask sends.
            SendInternalReport(new DeviceConnectReport());

          ApplyLogmask();
        }

        private void OnAgentDisconnected()
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Connection broken.");

            StopPeriodicRequestTimer();

            DestroyPeriodicRequestTimer();

            // A lost connection ends in Unknown, like deactivation, while a failed connect attempt
            // below ends in Warning.
            ChannelState = ChannelState.Unknown;
        }

        private void OnAgentConnectFailure()
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Critical,
                        @"Connection to {0:X8}:{1} and {0:X8}:{2} failed.");

            StopPeriodicRequestTimer();
            DestroyPeriodicRequestTimer();

            // Break the open connection.
            agent.Disconnect();

            ChannelState = ChannelState.Warning;
        }

        private void OnAgentResponseReceived(byte[] data)
        {
            // Command responses are logged straight away, with no reduction.
            Write(new LogFrame(LogFrame.ResponseFrameHeader, data));
        }

        private void OnAgentDataReceived(IEnumerable<byte[]> data)
        {
            // Try to discard a huge portion of frames before we even get to decode the beast.
            foreach (var item in data.Where(item => !PerformLowLevelDataReduction(item)))
            {
                // Only frames for which PerformLowLevelDataReduction returns false get here. It
                // runs once per frame while the loop enumerates, and its state changes in that
                // order.
                Write(new LogFrame(LogFrame.ReportedDataHeader, item));
            }
        }

        private bool PerformLowLevelDataReduction(byte[] frame)
        {
            // Returns true when the frame should be dropped. Frames that match neither pattern
            // below are always kept.
            var shouldDiscard = false;

            // ---------------------------------------
            // On Duration Timer / Inactivity Timer
            // ---------------------------------------
            if (frame.Length == 32 && frame[0x03] == 0x30 && frame[0x02] == 0x72 && frame[0x01] == 0x10 && frame[0x00] == 0x01)
            {
                // Check if it is same with latest state.
                if (frame[0x1A] == latestOnDurationTimerState && frame[0x1C] == latestInactivityTimer)
                {
                    shouldDiscard = true;
                }

                // Update with new state
                latestOnDurationTimerState = frame[0x1A];
                latestInactivityTimer = frame[0x1C];
            }
            else if (frame.Length == 44 && frame[0x03] == 0x30 && frame[0x02] == 0x82 && frame[0x01] == 0x90 && frame[0x00] == 0x02
                     && frame[0x18] == 0x7F && frame[0x19] == 0x7F)
            {
                // Matching frames are thinned to one in a thousand. Counts 1 to 999 are discarded,
                // the 1000th is kept and the counter resets, so frames 1000, 2000 and so on are
                // logged.
                discardCounter++;

                if (discardCounter % 1000 != 0)
                {
                    shouldDiscard = true;
                }
                else
                {
                    discardCounter = 0;
                }
            }

            return shouldDiscard;
        }

        private void OnPeriodicRequestTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // maintain GSM/WCDMA connection
            if (channelEquipmentMonitor.IsWcdmaMode || channelEquipmentMonitor.IsGsmMode)
            {
                SendCommandToAgent(new GenericGuQueriedMessageRequest(UeCommandRequestId710.UeCon2GSrvcState, 0));

                // download additional single-time GSM counters
                if (channelEquipmentMonitor.IsGsmMode)
                {
                    SendCommandToAgent(new GenericGuQueriedMessageRequest(UeCommandRequestId710.QmiUeCMCdmaGsmGetGsmChannelConfig, 0));
                    SendCommandToAgent(new GenericGuQueriedMessageRequest(UeCommandRequestId710.QmiUeCMCdmaGsmGetGsmQualinfo, 0));
                }
            }
        }

        private void StopPeriodicRequestTimer()
        {
            // Both timer helpers check for null, so they can be called again after the timer is
            // gone, as OnDispose does after a disconnect.
            if (periodicRequestTimer != null)
            {
                periodicRequestTimer.Stop();
                // Unsubscribing here means a tick that was already queued no longer runs the
                // handler, even before Dispose.
                periodicRequestTimer.Elapsed -= OnPeriodicRequestTimerElapsed;
            }
        }

        private void DestroyPeriodicRequestTimer()
        {
            if (periodicRequestTimer != null)
            {
                periodicRequestTimer.Dispose();
                periodicRequestTimer = null;
            }
        }

        private void CreateAgent(string atPortName)
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Creating agent using {0} as AT port.", atPortName);

            // Pull all the standard stuff in from the configuration section.
            var configurationSection = HiSiliconConfigurationSection.CreateConfigurationSection();
            // With no configuration section no agent is built, and the subscriptions below would
            // then use a null agent.
            if (configurationSection != null)
            {
                agent = new AgentClient(configurationSection.GetSafeHost,
                                        configurationSection.ControlPort,
                                        configurationSection.DataPort,
                                        configurationSection.GuOmControlPort,
                                        configurationSection.GuOmDataPort);
            }

            agent.Connected += OnAgentConnected;
            agent.Disconnected += OnAgentDisconnected;
            agent.ConnectFailure += OnAgentConnectFailure;
            agent.DataReceived += OnAgentDataReceived;
            agent.ResponseReceived += OnAgentResponseReceived;

            // Only the trailing digits of the port name are used: "COM12" gives 12. A name without
            // trailing digits gives an empty match, TryParse fails, and AtPort keeps whatever
            // value it had.
            var match = Regex.Match(atPortName, @"\d+$");
			int atPortNumber;
			if (int.TryParse(match.ToString(), out atPortNumber))
			{
				agent.AtPort = atPortNumber;
			}
        }

        private void DestroyAgent()
        {
            Tracer.Write(TraceCategory.Notice, TraceEventType.Verbose, @"Removing agent.");

            // Handlers come off before Disconnect, so disconnect events from the agent being torn
            // down do not reach OnAgentDisconnected.
            if (agent != null)
            {
                agent.Connected -= OnAgentConnected;
                agent.Disconnected -= OnAgentDisconnected;
                agent.ConnectFailure -= OnAgentConnectFailure;
                agent.DataReceived -= OnAgentDataReceived;
                agent.ResponseReceived -= OnAgentResponseReceived;

                agent.Disconnect();
                agent.Dispose();

                agent = null;
            }
        }
    }
}
