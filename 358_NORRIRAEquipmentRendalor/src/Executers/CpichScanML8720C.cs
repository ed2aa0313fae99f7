/*
 * Runs a repeating CPICH scan on a WCDMA measuring instrument over one or two carriers, with
 * commands and queries sent through the channel as CCR iterator tasks. Start reads the session
 * settings, queues StartScan, and blocks until PerformScan reports on m_scanStatusPort whether the
 * measurement started. StartScan resets the instrument, configures it for the pilot or top-N scan
 * type, and then runs PerformScan as a nested task. Each tick of the timer posts true to
 * m_timerPort, which makes the loop fetch one set of results. StopScan posts false to the same
 * port to end the loop, and waits for OnStop, which ProcessMeasurementResponse calls once the
 * measurement has ended.
 */
namespace NORRIRA.Equipment.Rendalor.Executers
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Timers;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Business;
    using NORRIRA.Equipment.Rendalor.Messages;
    using NORRIRA.Equipment.Rendalor.Messages.Common;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;
    using NORRIRA.Equipment.Rendalor.Settings;
    using NORRIRA.Equipment.Rendalor.Settings.Enums;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;
    using Timer = System.Timers.Timer;

    public class CpichScanML8720C : RendalorScanBase<CpichScanSettings, CpichScanSettings>, ICpichScanExecuter
    {
        #region Fields

        /// <summary>
        /// Scan time in milliseconds for each selected item on each carrier; Step turns it into a
        /// TimeSpan, and the measurement period is built from it.
        /// </summary>
        private const int DefaultStep = 10;
        private const int Enable = 1;
        /// <summary>
        /// Finger counts sent to the instrument for the first and second carrier; the
        /// single-carrier setup uses only the first.
        /// </summary>
        private const byte FingerNumberAntenna1 = 6;
        private const byte FingerNumberAntenna2 = 6;

        /// <summary>
        /// Upper bound on carriers; it sets MaxNumberOfSelectedChannels and picks the two-carrier
        /// command and query variants wherever Channels.Count equals it.
        /// </summary>
        private const int MaxSupportedChannels = 2;

        /// <summary>
        /// Carries exactly one result per run from GetMeasurementPeriodResult to the receiver that
        /// Start waits on: true once the measurement has started, false if it failed.
        /// </summary>
        private Port<bool> m_scanStatusPort;
        /// <summary>
        /// Loop control for PerformScan: timer ticks post true to fetch results, and StopScan posts
        /// false to end the loop.
        /// </summary>
        private Port<bool> m_timerPort;
        /// <summary>
        /// Fires every MeasurementPeriod once the measurement has started; the interval is set
        /// while the scan is being configured.
        /// </summary>
        private Timer m_timer;
        /// <summary>
        /// Copied from the context settings in Start; PerformScan switches on it for each tick.
        /// </summary>
        private CpichScanType m_scanType;

        private TechnologyCollection technologies;

        private TimeSpan measurementPeriod;

        private BandChannelCollection channels;

        #endregion
        #region Properties

        public override TechnologyCollection Technologies
        {
            get { return technologies; }
        }

        public override CpichScanSettings CreateSettings()
        {
            return new CpichScanSettings();
        }

        /// <summary>
        /// Set to MaxSupportedChannels in the constructor and not changed in this class.
        /// </summary>
        public int MaxNumberOfSelectedChannels { get; private set; }

        #endregion
        #region Methods

        #region Public methods (except those that are part of Properties Region)

        /// <summary>
        /// Blocks the calling thread for the whole session: it waits first for the start result and
        /// then on the session context, and always stops the scan on the way out.
        /// </summary>
        public override SessionResult Start(SessionContext<CpichScanSettings> sessionContext)
        {
            try
            {
                Technology preferredTechnology = null;

                preferredTechnology = sessionContext.Settings.SelectedTechnology;
                Channels = sessionContext.Settings.SelectedBandChannels;
                // The `as` cast gives null for context settings of any other type, and the next
                // line then throws before any port or task is created.
                ExecutingContextSettings = ((PersistentSettingsBase)sessionContext.Settings).ContextSettings as CpichScanContextSettingsML8720C;

                this.m_scanType = ExecutingContextSettings.ScanType;

                // Fresh ports for each run, so stale messages from an earlier session cannot be
                // received.
                this.m_scanStatusPort = new Port<bool>();
                this.m_timerPort = new Port<bool>();

                ManualResetEvent done;
                bool started;

                done = new ManualResetEvent(false);
                started = false;

                // Only the WCDMA technology queues the scan; for any other technology, started
                // stays false and the error branch below is taken.
                if (preferredTechnology.Descriptor == Wcdma.TechnologyDescriptor)
                {
                    // StartScan and the one-time receiver are both activated on CcrQueue; the
                    // receiver turns the start result into the started flag and releases the wait
                    // below.
                    Arbiter.Activate(CcrQueue, new IterativeTask(this.StartScan));
                    Arbiter.Activate(CcrQueue,
                        Arbiter.Receive(false,
                                        this.m_scanStatusPort,
                                        status =>
                                        {
                                            started = status;
                                            done.Set();
                                        }));
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Wait for notifying the scan has start running.");
                    done.WaitOne();
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Notified the scan has started.");
                }

                // When the start failed, ReportErrorAndThrow leaves through the finally block, so
                // StopScan still runs.
                if (started)
                {
                    sessionContext.Wait();
                }
                else
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(default(ErrorCauseIdentity), "Unable to execute measurement."));
                }
            }
            finally
            {
                // StopScan runs on success and on error; if it fails, the error it reports
                // replaces any exception thrown from the try block.
                if (!this.StopScan(sessionContext))
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(default(ErrorCauseIdentity), "Unable to stop measurement."));
                }
            }
            return new SessionResult();
        }

        /// <summary>
        /// Stops the periodic fetch and blocks until PerformScan has left its loop, sent the
        /// measurement end, and passed the result to OnStop.
        /// </summary>
        public bool StopScan(SessionContext<CpichScanSettings> sessionContext)
        {
            ManualResetEvent done;

            // Timer stopped and pending ticks cleared first, so the false posted below is the next
            // message the loop receives rather than a queued true.
            this.m_timer.Stop();
            this.m_timerPort.Clear();

            bool stopped = false;
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Wait for notifying the scan is stopped.");

            done = new ManualResetEvent(false);
            // Callback installed before posting, so the response handler has somewhere to report
            // even if the loop ends at once.
            OnStop = status =>
                {
                    stopped = status;
                    done.Set();
                };

            // Makes the loop in PerformScan exit; it then sends the measurement end, and
            // ProcessMeasurementResponse calls OnStop.
            this.m_timerPort.Post(false);

            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Wait for notifying the scan has start running.");
            // Waits with no timeout, so this returns only once OnStop has been called.
            done.WaitOne();
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Notified the scan has started.");

            // Cleared so a later measurement-end response does not call into this completed wait.
            OnStop = null;

            return stopped;
        }

        #endregion // Public methods

        #region Protected methods

        /// <summary>
        /// Returns a new default instance on each read, not the settings of the running session.
        /// </summary>
        public override PersistentSettingsBase ContextSettings
        {
            get { return new CpichScanContextSettingsML8720C(); }
        }

        #endregion // Protected methods
        #region Private methods

        /// <summary>
        /// The timer exists from construction on and keeps its default interval until a scan is
        /// configured; the ports are created per session in Start.
        /// </summary>
        public CpichScanML8720C(RendalorChannelBase channel, TechnologyCollection technologies)
            : base(channel)
        {
            this.MaxNumberOfSelectedChannels = MaxSupportedChannels;
            
            this.m_timer = new Timer();
            // Timer ticks only post to m_timerPort; the work of fetching results runs in
            // PerformScan on the CCR queue.
            this.m_timer.Elapsed += this.OnPerformScan;

            this.technologies = technologies;
        }

        /// <summary>
        /// Stops, unhooks and disposes the timer; setting it to null makes a second call skip this
        /// block.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing && this.m_timer != null)
            {
                this.m_timer.Stop();
                this.m_timer.Elapsed -= this.OnPerformScan;
                this.m_timer.Dispose();
                this.m_timer = null;
            }
        }

        #region Protected (need to be visible for unit testing)

        /// <summary>
        /// Runs the setup commands strictly one after another, each nested task completing and its
        /// response being received before the next command is sent.
        /// </summary>
        protected IEnumerator<ITask> StartScan()
        {
            Port<RendalorResponseBase> responsePort;
            CpichScanContextSettingsML8720C contextSetting;
            Port<bool> settingResultPort;
            bool status;

            status = false;
            responsePort = new Port<RendalorResponseBase>();

            // Ends any measurement still running before reconfiguring; the response is received
            // only to keep the order and is not checked.
            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, this.MeasurementEnd);
            yield return responsePort.Receive();

            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, this.ClearBasicMeasurementConditions);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            // Switches the instrument to the WCDMA system before the CPICH measurement items are
            // configured.
            yield return new IterativeTask<SystemSwitchCommand.System, Port<RendalorResponseBase>>(SystemSwitchCommand.System.WCDMA, responsePort, this.SystemSwitch);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            contextSetting = ExecutingContextSettings;
            settingResultPort = new Port<bool>();

            // Pilot scans use the specified-BTS setup; every other scan type uses the
            // unspecified-BTS setup.
            if (contextSetting.ScanType == CpichScanType.Pilot)
            {
                yield return new IterativeTask<Port<bool>>(settingResultPort, this.ConfigureSpecifiedBtsMeasurements);
                yield return settingResultPort.Receive(success => status &= success);
            }
            else
            {
                yield return new IterativeTask<Port<bool>>(settingResultPort, this.ConfigureUnspecifiedBtsMeasurements);
                yield return settingResultPort.Receive(success => status &= success);
            }

            // Rake threshold and selective level come from the context settings and are sent for
            // both scan types.
            yield return new IterativeTask<int, Port<RendalorResponseBase>>(contextSetting.RakeThreshold, responsePort, this.SetRakeThreshold);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<int, Port<RendalorResponseBase>>(contextSetting.SelectiveLevel, responsePort, this.SetSelectiveLevel);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            // Runs the scan loop as a nested task, so this iterator finishes only after the loop
            // has ended and the measurement has been stopped.
            yield return new IterativeTask(this.PerformScan);
        }

        /// <summary>
        /// Configures a pilot scan on the listed measurement channels and posts one combined
        /// result: true only if every response is present and has error code 0.
        /// </summary>
        protected virtual IEnumerator<ITask> ConfigureSpecifiedBtsMeasurements(Port<bool> statusPort)
        {
            Port<RendalorResponseBase> responsePort;
            CpichScanContextSettingsML8720C contextSetting;
            IEnumerable<int> selectedNumbers;
            bool status;

            status = true;
            responsePort = new Port<RendalorResponseBase>();

            yield return new IterativeTask<MeasuringItemCommand.MeasuringItem, Port<RendalorResponseBase>>(MeasuringItemCommand.MeasuringItem.SpecifiedBts, responsePort, this.SetMeasuringItem);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, this.ClearMeasurementConditions);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            contextSetting = ExecutingContextSettings;
            // Period = Step × selected items × carriers; for example, 10 ms × 3 selected items × 2
            // carriers = 60 ms.
            MeasurementPeriod = TimeSpan.FromMilliseconds(Step.Milliseconds * contextSetting.SelectedNumbers.SelectedItems.Count * Channels.Count);
            // The timer fires at the same period the instrument is told to measure with, so each
            // tick fetches about one fresh set of results.
            m_timer.Interval = this.MeasurementPeriod.TotalMilliseconds;
            yield return new IterativeTask<TimeSpan, Port<RendalorResponseBase>>(this.MeasurementPeriod, responsePort, this.SetMeasurementPeriod);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            // One carrier uses the single-carrier commands with diversity off; two carriers use
            // the two-carrier commands. Other counts send none of these steps.
            if (Channels.Count == 1)
            {
                yield return new IterativeTask<byte, Port<RendalorResponseBase>>(FingerNumberAntenna1, responsePort, this.SetFingerNumber);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                yield return new IterativeTask<Frequency, Port<RendalorResponseBase>>(Channels[0].CenterFrequency, responsePort, this.SetCarrierFrequencyCommand);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                yield return new IterativeTask<Messages.SpecifiedBts.DiversityCommand.Diversity, Port<RendalorResponseBase>>(Messages.SpecifiedBts.DiversityCommand.Diversity.Off, responsePort, this.SetDiversity);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                // The same selected numbers become the measurement channel list for the carrier.
                selectedNumbers = contextSetting.SelectedNumbers.SelectedItems.AsCollection(false);
                yield return new IterativeTask<IEnumerable<int>, Port<RendalorResponseBase>>(selectedNumbers, responsePort, this.SetMeasurementChannel);
                yield return responsePort.Receive(response => status &= GetStatus(response));
            }
            else if (Channels.Count == MaxSupportedChannels)
            {
                yield return new IterativeTask<byte, byte, Port<RendalorResponseBase>>(FingerNumberAntenna1, FingerNumberAntenna2, responsePort, this.SetFingerNumberTwoCarriers);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                yield return new IterativeTask<Frequency, Frequency, Port<RendalorResponseBase>>(Channels[0].CenterFrequency, Channels[1].CenterFrequency, responsePort, this.SetCarrierFrequencyCommandTwoCarriers);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                yield return new IterativeTask<Messages.SpecifiedBts.DiversityCommand.Diversity, Port<RendalorResponseBase>>(Messages.SpecifiedBts.DiversityCommand.Diversity.TwoCarrier, responsePort, this.SetDiversity);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                selectedNumbers = contextSetting.SelectedNumbers.SelectedItems.AsCollection(false);
                // Both carriers are given the same list of selected numbers.
                yield return new IterativeTask<IEnumerable<int>, IEnumerable<int>, Port<RendalorResponseBase>>(selectedNumbers, selectedNumbers, responsePort, this.SetMeasurementChannelTwoCarriers);
                yield return responsePort.Receive(response => status &= GetStatus(response));
            }

            // Posted only after every step has been sent and received, so the caller gets one
            // summary flag for the whole setup.
            statusPort.Post(status);
        }

        /// <summary>
        /// Configures a top-N scan of unspecified base stations, with the number of pilots taking
        /// the place of a list of selected numbers.
        /// </summary>
        protected virtual IEnumerator<ITask> ConfigureUnspecifiedBtsMeasurements(Port<bool> statusPort)
        {
            Port<RendalorResponseBase> responsePort;
            CpichScanContextSettingsML8720C contextSetting;
            bool status;

            status = true;
            responsePort = new Port<RendalorResponseBase>();

            yield return new IterativeTask<MeasuringItemCommand.MeasuringItem, Port<RendalorResponseBase>>(MeasuringItemCommand.MeasuringItem.UnspecifiedBts, responsePort, this.SetMeasuringItem);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, this.ClearMeasurementConditions);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            contextSetting = ExecutingContextSettings;
            // Period = Step × NumberOfPilots × carriers; for example, 10 ms × 8 pilots × 1 carrier
            // = 80 ms.
            MeasurementPeriod = TimeSpan.FromMilliseconds(Step.Milliseconds * contextSetting.NumberOfPilots * Channels.Count);
            m_timer.Interval = this.MeasurementPeriod.TotalMilliseconds;
            yield return new IterativeTask<TimeSpan, Port<RendalorResponseBase>>(this.MeasurementPeriod, responsePort, this.SetMeasurementPeriod);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            // Search method from the context settings; this step exists only for the
            // unspecified-BTS setup.
            yield return new IterativeTask<SearchMethod, Port<RendalorResponseBase>>(contextSetting.SearchMethod, responsePort, this.SetCellSearchType);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            if (Channels.Count == 1)
            {
                yield return new IterativeTask<byte, Port<RendalorResponseBase>>(FingerNumberAntenna1, responsePort, this.SetFingerNumber);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                yield return new IterativeTask<Frequency, Port<RendalorResponseBase>>(Channels[0].CenterFrequency, responsePort, this.SetCarrierFrequencyCommand);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                yield return new IterativeTask<Messages.UnspecifiedBts.DiversityCommand.Diversity, Port<RendalorResponseBase>>(Messages.UnspecifiedBts.DiversityCommand.Diversity.Off, responsePort, this.SetDiversity);
                yield return responsePort.Receive(response => status &= GetStatus(response));
            }
            else if (Channels.Count == MaxSupportedChannels)
            {
                yield return new IterativeTask<byte, byte, Port<RendalorResponseBase>>(FingerNumberAntenna1, FingerNumberAntenna2, responsePort, this.SetFingerNumberTwoCarriers);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                yield return new IterativeTask<Frequency, Frequency, Port<RendalorResponseBase>>(Channels[0].CenterFrequency, Channels[1].CenterFrequency, responsePort, this.SetCarrierFrequencyCommandTwoCarriers);
                yield return responsePort.Receive(response => status &= GetStatus(response));

                yield return new IterativeTask<Messages.UnspecifiedBts.DiversityCommand.Diversity, Port<RendalorResponseBase>>(Messages.UnspecifiedBts.DiversityCommand.Diversity.TwoCarrier, responsePort, this.SetDiversity);
                yield return responsePort.Receive(response => status &= GetStatus(response));
            }

            // The number of pilots to report is sent after the carrier setup for both the
            // one-carrier and two-carrier cases.
            yield return new IterativeTask<int, Port<RendalorResponseBase>>(contextSetting.NumberOfPilots, responsePort, this.SetMeasurementChannelNumber);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            statusPort.Post(status);
        }

        protected virtual TimeSpan MeasurementPeriod
        {
            get { return this.measurementPeriod; }
            set { this.measurementPeriod = value; }
        }

        /// <summary>
        /// Virtual so that a derived class can change the step used in the period calculation.
        /// </summary>
        protected virtual TimeSpan Step
        {
            get { return TimeSpan.FromMilliseconds(DefaultStep); }
        }

        /// <summary>
        /// Set only in Start from the selected band channels; its count chooses between the
        /// single-carrier and two-carrier paths throughout.
        /// </summary>
        protected BandChannelCollection Channels
        {
            get { return channels; }
            private set { channels = value; }
        }

        #endregion // Protected (need to be visible for unit testing)

        /// <summary>
        /// Builds the search method command and returns the channel's send iterator, so it can run
        /// as a nested task like the other setup steps.
        /// </summary>
        private IEnumerator<ITask> SetCellSearchType(SearchMethod searchMethod, Port<RendalorResponseBase> responsePort)
        {
            var cmd = new Messages.UnspecifiedBts.SearchMethodCommand(searchMethod);
            return Channel.SendCommand(cmd, responsePort);
        }

        /// <summary>
        /// Runs on a timer thread and only posts to the port, leaving the queries to the CCR loop.
        /// </summary>
        private void OnPerformScan(object sender, ElapsedEventArgs e)
        {
            m_timerPort.Post(true);
        }

        /// <summary>
        /// Starts the measurement, fetches results once for each timer tick while running, and
        /// always finishes by ending the measurement and reporting that through
        /// ProcessMeasurementResponse.
        /// </summary>
        private IEnumerator<ITask> PerformScan()
        {
            bool running;
            Port<RendalorResponseBase> measurementPort;
            Port<bool> statusPort;

            running = true;
            measurementPort = new Port<RendalorResponseBase>();
            statusPort = new Port<bool>();

            // The start response decides the start result Start is waiting for; the timer starts
            // only on success.
            yield return new IterativeTask<Port<RendalorResponseBase>>(measurementPort, this.MeasurementStart);
            yield return measurementPort.Receive(this.GetMeasurementPeriodResult);

            // If the start fails, no ticks arrive, and the loop waits here until StopScan posts
            // false.
            while (running)
            {
                // Each message decides whether to go on: true from a tick fetches one set of
                // results, false from StopScan ends the loop.
                yield return this.m_timerPort.Receive(performScan => running = performScan);

                // Jumps back to the loop condition, which is now false, so the loop exits without
                // querying.
                if (!running)
                {
                    continue;
                }

                // Pilot scans query specified-BTS results and top-N scans query unspecified-BTS
                // results, in the one-carrier or two-carrier form.
                switch (this.m_scanType)
                {
                    case CpichScanType.Pilot:
                        switch (this.Channels.Count)
                        {
                            case 1:
                                yield return new IterativeTask<Port<bool>>(statusPort, this.PerformSpecifiedBtsScan);
                                break;

                            case MaxSupportedChannels:
                                yield return new IterativeTask<Port<bool>>(statusPort, this.PerformSpecifiedBtsScanTwoCarriers);
                                break;
                        }

                        // A failed query set stops the timer and ends the loop, which still sends
                        // the measurement end below.
                        yield return statusPort.Receive(success =>
                            {
                                if (!success)
                                {
                                    Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Ending scan since disable to fetch scan data");
                                    m_timer.Stop();
                                    running = false;
                                }
                            });
                        break;

                    case CpichScanType.TopN:
                        switch (this.Channels.Count)
                        {
                            case 1:
                                yield return new IterativeTask<Port<bool>>(statusPort, this.PerformUnspecifiedBtsScan);
                                break;

                            case MaxSupportedChannels:
                                yield return new IterativeTask<Port<bool>>(statusPort, this.PerformUnspecifiedBtsScanTwoCarriers);
                                break;
                        }

                        yield return statusPort.Receive(success =>
                            {
                                if (!success)
                                {
                                    Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Ending scan since disable to fetch scan data");
                                    m_timer.Stop();
                                    running = false;
                                }
                            });
                        break;

                    // Any other scan type ends the loop at the first tick.
                    default:
                        m_timer.Stop();
                        running = false;
                        break;
                }
            }

            // Reached on every loop exit, whether from StopScan or from a failed fetch.
            yield return new IterativeTask<Port<RendalorResponseBase>>(measurementPort, this.MeasurementEnd);
            yield return measurementPort.Receive(this.ProcessMeasurementResponse);
        }

        /// <summary>
        /// Sends the three result queries for one carrier in order and posts true only if all three
        /// responses succeed.
        /// </summary>
        private IEnumerator<ITask> PerformSpecifiedBtsScan(Port<bool> statusPort)
        {
            Port<RendalorResponseBase> responsePort;
            bool status;

            responsePort = new Port<RendalorResponseBase>();
            status = true;

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.SpecifiedBts.MeasuredResultRequestQuery(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.SpecifiedBts.SchDataRequestQuery(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.SpecifiedBts.DataRequestFingerQuery(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            statusPort.Post(status);
        }

        /// <summary>
        /// Uses the same three queries as the one-carrier version but in the two-carrier form, with
        /// the same combined status.
        /// </summary>
        private IEnumerator<ITask> PerformSpecifiedBtsScanTwoCarriers(Port<bool> statusPort)
        {
            Port<RendalorResponseBase> responsePort;
            bool status;

            responsePort = new Port<RendalorResponseBase>();
            status = true;

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.SpecifiedBts.MeasuredResultRequest2Query(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.SpecifiedBts.SchDataRequest2Query(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.SpecifiedBts.DataRequestFinger2Query(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            statusPort.Post(status);
        }

        private IEnumerator<ITask> PerformUnspecifiedBtsScan(Port<bool> statusPort)
        {
            Port<RendalorResponseBase> responsePort;
            bool status;

            responsePort = new Port<RendalorResponseBase>();
            status = true;

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.UnspecifiedBts.MeasuredResultRequestQuery(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.UnspecifiedBts.SchDataRequestQuery(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.UnspecifiedBts.DataRequestFingerQuery(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            statusPort.Post(status);
        }

        private IEnumerator<ITask> PerformUnspecifiedBtsScanTwoCarriers(Port<bool> statusPort)
        {
            Port<RendalorResponseBase> responsePort;
            bool status;

            responsePort = new Port<RendalorResponseBase>();
            status = true;

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.UnspecifiedBts.MeasuredResultRequest2Query(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.UnspecifiedBts.SchDataRequest2Query(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new Messages.UnspecifiedBts.DataRequestFinger2Query(), responsePort, this.Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            statusPort.Post(status);
        }

        /// <summary>
        /// A null response gives false and a nonzero error code gives false; only a response with
        /// error code 0 gives true.
        /// </summary>
        private static bool GetStatus(RendalorResponseBase response)
        {
            bool status = false;

            if (response == null)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Measurement failed with no response ");
            }
            else if (response.ErrorCode != 0)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Measurement failed with error code {0} ", response.ErrorCode);
            }
            else
            {
                status = true;
            }

            return status;
        }
        /// <summary>
        /// Set only while StopScan is waiting, so ProcessMeasurementResponse checks it for null
        /// before calling it.
        /// </summary>
        private Action<bool> OnStop { get; set; }

        #endregion // Private methods
        #endregion // Methods

        /// <summary>
        /// Context settings of the running session, read by StartScan and by both configure
        /// methods.
        /// </summary>
        private CpichScanContextSettingsML8720C ExecutingContextSettings { get; set; }

        /// <summary>
        /// Posts the start result that Start is blocked on; the timer must start only after a
        /// successful start, or ticks would query before any results exist.
        /// </summary>
        private void GetMeasurementPeriodResult(RendalorResponseBase response)
        {
            if (GetStatus(response))
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Generated CpichScanResult");

                m_scanStatusPort.Post(true);
                m_timer.Start();
                return;
            }
            else
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Unable to get status.");
                // The timer is not started, so PerformScan stays in its loop until StopScan posts
                // false.
                m_scanStatusPort.Post(false);
                return;
            }
        }

        /// <summary>
        /// Turns the measurement-end response into the status that StopScan returns, passing it on
        /// through OnStop when a stop is in progress.
        /// </summary>
        private void ProcessMeasurementResponse(RendalorResponseBase response)
        {
            var status = GetStatus(response);

            if (!status)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Unable to stop the measurement. The GPS position will not be tagged from now on.");
            }
            else
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "No measurement available during result phase/or error status.");
            }

            if (OnStop != null)
            {
                OnStop(status);
            }
        }
    }
}
