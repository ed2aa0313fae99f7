/*
 * Runs a WCDMA CPICH Top-N scan on the instrument through CCR iterative tasks, while the calling
 * session thread blocks until the scan stops. Start launches StartScan on the CCR queue. StartScan
 * ends any running measurement, configures the Top-N settings and, if asked, BCH and SIB decoding,
 * then hands over to PerformScan. PerformScan posts to scanStatusPort whether the measurement
 * started, which releases Start. After that, each timer tick posts true to timerPort and triggers
 * one round of queries. StopScan posts false to end the loop, and waits until HandleStop passes
 * the MeasurementEnd result back through the OnStop callback.
 */
namespace NORRIRA.Equipment.Rendalor.Executers
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Timers;
    using Core.Trace;
    using Detectors;
    using IdentityRepository;
    using Microsoft.Ccr.Core;
    using Messages;
    using Messages.MulticarrierMeasurement;
    using Messages.Enums;
    using static Messages.Common.MeasuringItemCommand;
    using Services;
    using ServiceModel;
    using Settings;
    using Settings.Enums;
    using Services.Settings;
    using Business;
    using Configuration;

    public class CpichScanML8780A : RendalorScanBase<CpichScanSettings, CpichScanSettings>, ICpichScanExecuter
    {
        /// <summary>
        /// Milliseconds; the Step property turns this into a 10 ms TimeSpan.
        /// </summary>
        private const int DefaultStep = 10;
        /// <summary>
        /// Sent to the instrument through SetFingerNumber while the Top-N measurement is being
        /// configured.
        /// </summary>
        private const byte FingerNumberAntenna1 = 6;
        /// <summary>
        /// Copied into MaxNumberOfSelectedChannels by the constructor.
        /// </summary>
        private const int MaxSupportedChannels = 12;

        /// <summary>
        /// When BCH scanning is on, ConfigureBchScanMeasurements sends one EnableDisableSibs
        /// command with true for each of these 38 names, in this order.
        /// </summary>
        private static readonly string[] SibNames =
        {
            "Block01", "Block02", "Block03", "Block04", "Block05", "Block06", "Block07", "Block08",
            "Block09", "Block10", "Block11", "Block12", "Block13", "Block14", "Block15", "Block16",
            "Block17", "Block18", "Block19", "Block20", "Block21", "Block22", "Block23", "Block24",
            "Block25", "Block26", "Block27", "Block28", "Block29", "Block30", "Block31", "Block32",
            "Block33", "Block34", "Block35", "Block36", "Block37", "Block38"
        };

        /// <summary>
        /// PerformScan posts exactly one value here: true if MeasurementStart succeeded, otherwise
        /// false. Start waits on that value.
        /// </summary>
        private Port<bool> scanStatusPort;
        /// <summary>
        /// True values come from timer ticks and mean "query once more". A false value comes from
        /// StopScan and ends the PerformScan loop.
        /// </summary>
        private Port<bool> timerPort;
        private System.Timers.Timer timer;
        /// <summary>
        /// Start sets this to TopN. The switch in PerformScan reads it on every tick to choose the
        /// query round.
        /// </summary>
        private CpichScanType scanType;

        private TechnologyCollection technologies;

        public override TechnologyCollection Technologies
        {
            get { return technologies; }
        }

        public override CpichScanSettings CreateSettings()
        {
            return new CpichScanSettings();
        }

        public int MaxNumberOfSelectedChannels { get; private set; }

        /// <summary>
        /// Blocks the caller for the whole scan. If the technology is not WCDMA, nothing is
        /// launched, started stays false and an error is reported. The finally block runs StopScan
        /// on every path, including after ReportErrorAndThrow has thrown.
        /// </summary>
        public override SessionResult Start(SessionContext<CpichScanSettings> sessionContext)
        {
            try
            {
                Technology technology = sessionContext.Settings.SelectedTechnology;

                Channels = sessionContext.Settings.SelectedBandChannels;
                // The as cast gives null when the session carries context settings of another
                // type. StartScan reads every instrument setting from this property.
                ExecutingContextSettings = sessionContext.Settings.ContextSettings as CpichScanContextSettingsML8780A;

                scanType = CpichScanType.TopN;
                scanStatusPort = new Port<bool>();
                timerPort = new Port<bool>();

                var done = new ManualResetEvent(false);
                var started = false;

                if (technology.Descriptor == Wcdma.TechnologyDescriptor)
                {
                    Arbiter.Activate(CcrQueue, new IterativeTask(StartScan));
                    // CCR ports queue posted items, so a status posted before this receiver is
                    // attached is still delivered to it.
                    Arbiter.Activate(CcrQueue, Arbiter.Receive(false, scanStatusPort, status => { started = status; done.Set(); }));

                    // Wait for the scan handler to start masurements.
                    Tracer.Write(TraceCategory.Cpich, TraceEventType.Information,
                        "WaitingForScanningToStart");

                    // Only the post from PerformScan to scanStatusPort releases this wait.
                    done.WaitOne();

                    Tracer.Write(TraceCategory.Cpich, TraceEventType.Information,
                        "ScanningHaveStarted");
                }

                if (started)
                {
                    // Scanning goes on from here, driven by the timer on the CCR queue, until the
                    // session's Wait returns.
                    sessionContext.Wait();
                }
                else
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Generic, "OperationFailed"));
                }
            }
            finally
            {
                // Reports a failed MeasurementEnd as an error in both the normal and the failure
                // path.
                if (StopScan(sessionContext) == false)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Generic, "StopingMeasurementsFailed"));
                }
            }

            return new SessionResult();
        }

        /// <summary>
        /// Depends on Start having created timerPort and on the timer not yet being disposed.
        /// Blocks until PerformScan has left its loop and the instrument has answered
        /// MeasurementEnd.
        /// </summary>
        public bool StopScan(SessionContext<CpichScanSettings> sessionContext)
        {
            timer.Stop();
            // Drops true ticks that are still queued, so the false posted below is the next item
            // the loop receives once it is idle.
            timerPort.Clear();

            Tracer.Write(TraceCategory.Cpich, TraceEventType.Information,
                "StoppingScan");

            var done = new ManualResetEvent(false);
            var stopped = false;

            // Set before false is posted, so that HandleStop finds the callback when
            // MeasurementEnd answers.
            OnStop = status => { stopped = status; done.Set(); };

            timerPort.Post(false);

            Tracer.Write(TraceCategory.Cpich, TraceEventType.Information,
                "WaitingForScanningToStop");

            done.WaitOne();

            Tracer.Write(TraceCategory.Cpich, TraceEventType.Information,
                "ScanningHaveStopped");

            // Cleared so that a later HandleStop call does not signal a wait that has already
            // ended.
            OnStop = null;

            return stopped;
        }

        public override PersistentSettingsBase ContextSettings
        {
            // Each read returns a new default instance.
            get { return new CpichScanContextSettingsML8780A(); }
        }

        public CpichScanML8780A(RendalorChannelBase channel, TechnologyCollection technologies)
            : base(channel)
        {
            this.technologies = technologies;
            timer = new System.Timers.Timer();
            // The timer interval is set in ConfigureTopNMeasurements. The timer starts only after
            // MeasurementStart succeeds.
            timer.Elapsed += OnPerformScan;

            MaxNumberOfSelectedChannels = MaxSupportedChannels;
        }

        protected BandChannelCollection Channels { get; private set; }

        protected override void OnDispose(bool disposing)
        {
            // Unhooks and releases the timer once. The null check makes a second dispose a no-op.
            if (disposing && timer != null)
            {
                timer.Stop();

                timer.Elapsed -= OnPerformScan;

                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Each command waits for its response before the next is sent. Order matters: the old
        /// measurement is ended first and the measurement items are set before the channels, and
        /// PerformScan comes last.
        /// </summary>
        protected IEnumerator<ITask> StartScan()
        {
            var status = false;
            var responsePort = new Port<RendalorResponseBase>();

            // First end any measurement that may still be running.
            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, MeasurementEnd);
            // The response to ending a previous measurement is received and then ignored.
            yield return responsePort.Receive();

            var detector = new RendalorAutoDetector(null);
            if (detector.DemodulationFunction)
            {
                // Here the flag passed to StartDemodulation is false; the BCH setup passes true.
                yield return new IterativeTask<bool, Port<RendalorResponseBase>>(false, responsePort, StartDemodulation);
                yield return responsePort.Receive();
            }

            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, ClearBasicMeasurementConditions);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            var contextSettings = ExecutingContextSettings;
            var statusPort = new Port<bool>();

            // statusPort is shared by the Top-N and BCH configuration tasks. Each task posts one
            // bool that is received right after it.
            yield return new IterativeTask<CpichScanContextSettingsML8780A, Port<bool>>(contextSettings, statusPort, ConfigureTopNMeasurements);
            yield return statusPort.Receive(configured => status &= configured);

            yield return new IterativeTask<int, Port<RendalorResponseBase>>(contextSettings.RakeThreshold, responsePort, SetRakeThreshold);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<int, Port<RendalorResponseBase>>(contextSettings.SelectiveLevel, responsePort, SetSelectiveLevel);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            // NumberOfPilots is cast to byte. In the default unchecked context, a value above 255
            // wraps around.
            yield return new IterativeTask<BandChannelCollection, byte, Port<RendalorResponseBase>>(Channels, (byte)contextSettings.NumberOfPilots, responsePort, SetCarrierFrequencyCommandMulti);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            if (contextSettings.BchScan)
            {  // We are scanning the BCH too.
                yield return new IterativeTask<CpichScanContextSettingsML8780A, Port<bool>>(contextSettings, statusPort, ConfigureBchScanMeasurements);
                yield return statusPort.Receive(configured => status &= configured);
            }

            // PerformScan lives for the whole scan, so this iterator finishes only when the scan
            // has stopped.
            yield return new IterativeTask<bool>(contextSettings.BchScan, PerformScan);
        }

        protected virtual IEnumerator<ITask> ConfigurePilotMeasurements(Port<bool> statusPort)
        {
            yield break;
        }

        /// <summary>
        /// Turns demodulation on with the flag true when the detector supports it, then enables
        /// every SIB name in SibNames one command at a time.
        /// </summary>
        protected virtual IEnumerator<ITask> ConfigureBchScanMeasurements(CpichScanContextSettingsML8780A settings, Port<bool> statusPort)
        {
            var status = false;
            var responsePort = new Port<RendalorResponseBase>();

            var detector = new RendalorAutoDetector(null);
            if (detector.DemodulationFunction)
            {
                yield return new IterativeTask<bool, Port<RendalorResponseBase>>(true, responsePort, StartDemodulation);
                yield return responsePort.Receive(response => status &= GetStatus(response));
            }

            foreach (var sibName in SibNames)
            {
                yield return new IterativeTask<string, bool, Port<RendalorResponseBase>>(sibName, true, responsePort, EnableDisableSibs);
                yield return responsePort.Receive(response => status &= GetStatus(response));
            }

            statusPort.Post(true);
        }

        /// <summary>
        /// status starts true, and any response that is not NoError turns it false for good. The
        /// combined result is posted once at the end.
        /// </summary>
        protected virtual IEnumerator<ITask> ConfigureTopNMeasurements(CpichScanContextSettingsML8780A settings, Port<bool> statusPort)
        {
            var status = true;
            var responsePort = new Port<RendalorResponseBase>();

            yield return new IterativeTask<MeasuringItem, Port<RendalorResponseBase>>(MeasuringItem.UnspecifiedBts, responsePort, SetMeasuringItem);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, ClearMeasurementConditions);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            // Both the instrument and the timer use 500 ms, so the log data is polled about twice
            // a second.
            MeasurementPeriod = TimeSpan.FromMilliseconds(500);
            timer.Interval = MeasurementPeriod.TotalMilliseconds;

            yield return new IterativeTask<TimeSpan, Port<RendalorResponseBase>>(MeasurementPeriod, responsePort, SetMeasurementPeriod);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            yield return new IterativeTask<byte, Port<RendalorResponseBase>>(FingerNumberAntenna1, responsePort, SetFingerNumber);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            statusPort.Post(status);
        }

        protected virtual TimeSpan MeasurementPeriod { get; set; }

        protected virtual TimeSpan Step
        {
            get { return TimeSpan.FromMilliseconds(DefaultStep); }
        }

        /// <summary>
        /// Runs on a timer thread. Posting to timerPort hands the work to the CCR queue instead of
        /// touching the instrument here.
        /// </summary>
        private void OnPerformScan(object sender, ElapsedEventArgs e)
        {
            // This is triggered from a timer thread when it is time to perform the scan.
            timerPort.Post(true);
        }

        /// <summary>
        /// Loops on timerPort until a false arrives or the scan type is unknown, then sends
        /// MeasurementEnd and gives its response to HandleStop.
        /// </summary>
        private IEnumerator<ITask> PerformScan(bool withBch)
        {
            var running = true;
            var responsePort = new Port<RendalorResponseBase>();
            var scanResultPort = new Port<bool>();
            var detector = new RendalorAutoDetector(null);

            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, MeasurementStart);
            // The timer starts only after success is posted. On failure no ticks come, and the
            // loop waits until StopScan posts false.
            yield return responsePort.Receive(response =>
                {
                    if (GetStatus(response))
                    {
                        Tracer.Write(TraceCategory.Cpich, TraceEventType.Information, "MeasurementStarted");
                        scanStatusPort.Post(true);
                        timer.Start();
                        return;
                    }

                    Tracer.Write(TraceCategory.Cpich, TraceEventType.Information, "StartingMeasurementFailed");
                    scanStatusPort.Post(false);
                });

            while (running)
            {
                // After a false, running becomes false, and the continue sends control back to the
                // loop condition, which exits.
                yield return timerPort.Receive(performScan => running = performScan);

                if (!running)
                {
                    continue;
                }

                switch (scanType)
                {
                    case CpichScanType.TopN:
                        // The next timerPort item is not taken until this round posts its result.
                        // Ticks that arrive meanwhile stay queued.
                        yield return new IterativeTask<bool, Port<bool>>(withBch, scanResultPort, Perform8780TopNScan);
                        yield return scanResultPort.Receive(success =>
                            {
                                if (!success)
                                {
                                    Tracer.Write(TraceCategory.Cpich, TraceEventType.Information, "ScanFailed");
                                }
                            });
                        break;
                    // Pilot does nothing, and the loop simply waits for the next tick.
                    case CpichScanType.Pilot:
                        break;
                    default:
                        // Any other scan type stops the timer and leaves the loop.
                        timer.Stop();
                        running = false;
                        break;
                }
            }

            // Runs only when BCH was scanned and demodulation is supported. The response is
            // ignored.
            if (withBch && detector.DemodulationFunction)
            {
                yield return new IterativeTask<bool, Port<RendalorResponseBase>>(withBch, responsePort, StartDemodulation);
                yield return responsePort.Receive(response => { });
            }

            yield return new IterativeTask<Port<RendalorResponseBase>>(responsePort, MeasurementEnd);
            yield return responsePort.Receive(HandleStop);
        }

        private IEnumerator<ITask> Perform8780PilotScan(Port<bool> statusPort)
        {
            yield break;
        }

        /// <summary>
        /// Asks the instrument for its latest log data with a count of 1. When BCH is on, it also
        /// asks for new demodulation data. It posts true only if every response was NoError.
        /// </summary>
        private IEnumerator<ITask> Perform8780TopNScan(bool withBch, Port<bool> statusPort)
        {
            var status = true;
            var responsePort = new Port<RendalorResponseBase>();

            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new LogDataQuery(LogDataRequestMode.RequestsTheLatestData, 1), responsePort, Channel.SendQuery);
            yield return responsePort.Receive(response => status &= GetStatus(response));

            if (withBch)
            {
                yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new WcdmaDemodulationQuery(DemodulationRequestMode.RequestsNewData, default(byte?), null, null), responsePort, Channel.SendQuery);
                yield return responsePort.Receive(response => status &= GetStatus(response));
            }

            statusPort.Post(status);
        }

        /// <summary>
        /// A null response is treated as a message that was never sent. Returns true only for
        /// ErrorCode.NoError; any other code is traced with its value.
        /// </summary>
        private static bool GetStatus(RendalorResponseBase response)
        {
            var status = false;

            if (response != null)
            {
                if (response.ErrorCode == ErrorCode.NoError)
                {
                    status = true;
                }
                else
                {
                    Tracer.Write(TraceCategory.Cpich, TraceEventType.Information, 
                        "MessageSentUnsuccessfullyErrorCode:ParamErrorCode", response.ErrorCode);
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Cpich, TraceEventType.Information, 
                    "MessageWasNotSent");
            }

            return status;
        }

        #region Scan wrapup
        /// <summary>
        /// Set by StopScan only while it is waiting; null at all other times.
        /// </summary>
        private Action<bool> OnStop { get; set; }

        /// <summary>
        /// Set by Start from the session settings, then read by StartScan to configure the
        /// instrument.
        /// </summary>
        private CpichScanContextSettingsML8780A ExecutingContextSettings { get; set; }
        #endregion

        /// <summary>
        /// Traces the MeasurementEnd outcome, then hands it to OnStop, which is the value StopScan
        /// returns. If no stop is pending, only the trace happens.
        /// </summary>
        private void HandleStop(RendalorResponseBase response)
        {
            var status = GetStatus(response);

            if (status)
            {
                Tracer.Write(TraceCategory.Cpich, TraceEventType.Information, "StoppedSuccessfully");
            }
            else
            {
                Tracer.Write(TraceCategory.Cpich, TraceEventType.Critical, "StopingFailedUnexpectedError");
            }

            if (OnStop != null)
            {
                OnStop(status);
            }
        }
    }
}
