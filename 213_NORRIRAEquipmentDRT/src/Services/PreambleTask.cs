/*
 * Turns preamble scan settings, a band and channels into DRT scan parameters, submits them to a
 * scan task proxy, and sends the start pilot frame when the task starts. The constructor routes
 * all six WiMAX data events of the proxy to the base class's SendDataMessage. RequestSubmit must
 * run before Start, because Start sends whatever parameters RequestSubmit last stored. Stopping is
 * driven by the base class through the pilot-specific stop message override.
 */
using System;

using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.DRT.Enum;
using NORRIRA.Equipment.DRT.API.Adapter;
using NORRIRA.Equipment.DRT.API.WiMAX;
using NORRIRA.Equipment.DRT.API.WiMAX.Adapter;
using NORRIRA.Equipment.DRT.Converter;
using NORRIRA.Equipment.DRT.Message;
using NORRIRA.Equipment.DRT.Properties;
using NORRIRA.Equipment.DRT.Settings;

namespace NORRIRA.Equipment.DRT.Services
{
    using Resources = NORRIRA.Equipment.DRT.Properties.Resources;
    using Band = NORRIRA.Business.Band;

    /// <summary>
    /// Represents a DRT preamble task.
    /// </summary>
    public class PreambleTask : TaskBase
    {
        /// <summary>
        /// Proxy supplied at construction; it raises the WiMAX data events and receives the
        /// submitted parameters.
        /// </summary>
        private IDRTTaskScan task;
        /// <summary>
        /// Replaced with a fresh object on every RequestSubmit call, so no setting carries over
        /// from an earlier submission.
        /// </summary>
        private DRTScanParameters parameters;

        /// <summary>
        /// Initializes a new instance of type <see cref="PreambleTask"/>.  
        /// </summary>
        /// <param name="task">The task.</param>
        public PreambleTask(IDRTTaskScan task)
            : base(task)
        {
            this.Task = task;
            // Each WiMAX data kind goes to the same handler, so the base class forwards
            // measurement, UCD, DL/UL map, frame prefix and DCD data alike.
            this.Task.OnWimaxMeasurementDataHandler += SendDataMessage;
            this.Task.OnWimaxUcdDataHandler += SendDataMessage;
            this.Task.OnWimaxDownlinkMapDataHandler += SendDataMessage;
            this.Task.OnWimaxUplinkMapDataHandler += SendDataMessage;
            this.Task.OnWimaxFramePrefixDataHandler += SendDataMessage;
            this.Task.OnWimaxDcdDataHandler += SendDataMessage;
        }

        /// <summary>
        /// Starts the protocol scanning task.
        /// </summary>
        /// <returns>True if the task is successfully triggered; otherwise - false.</returns>
        public override bool Start()
        {
            bool success = base.Start();
            if (success)
            {
                // Uses the parameters from the last RequestSubmit. The start frame is sent only
                // after base.Start succeeds, so a failed base start sends nothing.
                SendStartPilotScanFrame(ScanParameters);
            }

            return success;
        }

        /// <summary>
        /// Start the task.
        /// </summary>
        /// <param name="contextSettings">Context settings.</param>
        /// <param name="band">Band to use in the scan.</param>
        /// <param name="channels">Channels to use for the scan.</param>
        /// <returns>True if the task is successfully submitted; otherwise - false.</returns>
        public bool RequestSubmit(PreambleScanContextSettings contextSettings, Band band, BandChannelCollection channels)
        {
            ScanParameters = new DRTScanParameters();

            // With an empty channel collection, neither the band nor the channel list is filled
            // here. The check further down then decides on whatever the new parameter object holds
            // by default.
            if (channels.Count > 0)
            {
                ScanParameters.ChannelList = BandChannelCollectionConverter.ToShortArray(channels);
                ScanParameters.Band = BandConverter.ToIdentityString(band);

                // With null context settings, only band and channels are set, and every option
                // keeps its default.
                if (contextSettings != null)
                {
                    ScanParameters.LoggingMode = LoggingModeOptionsConverter.ToDrtString(contextSettings.LoggingMode);
                    // The enum name is sent in upper case; a member named Single would go out as
                    // "SINGLE".
                    ScanParameters.ScanMode = contextSettings.ScanMode.ToString().ToUpperInvariant();
                    // A direct enum cast, so the numeric values of the measurement mode must line
                    // up with DRTModeConfig.
                    ScanParameters.Mode = (DRTModeConfig)contextSettings.MeasurementMode;
                    ScanParameters.EnableUcd = contextSettings.EnableUcd;
                    ScanParameters.EnableAgc = contextSettings.EnableAgc;
                    ScanParameters.EnableDlMapDataPower = contextSettings.EnableDlMapDataPower;
                    ScanParameters.EnableChannelResponseTimeDomain = contextSettings.EnableChannelResponseTimeDomain;
                    ScanParameters.EnableChannelResponseFrequencyDomain = contextSettings.EnableChannelResponseFrequencyDomain;
                    ScanParameters.DetectThreshold = contextSettings.DetectThreshold;
                    ScanParameters.DecodeThreshold = contextSettings.DecodeThreshold;
                    ScanParameters.EnableStatisticalInformation = contextSettings.EnableStatisticalInformation;
                    ScanParameters.NumberOfSamplesForStats = contextSettings.NumberOfSamplesForStats;
                    ScanParameters.EnablePreambleIndexPower = contextSettings.EnablePreambleIndexPower;
                    ScanParameters.EnablePreambleIndexCfo = contextSettings.EnablePreambleIndexCfo;
                    ScanParameters.EnablePreambleIndexCinr = contextSettings.EnablePreambleIndexCinr;
                    ScanParameters.EnableDelaySpread = contextSettings.EnableDelaySpread;
                    ScanParameters.EnableAbsoluteDelay = contextSettings.EnableAbsoluteDelay;
                    ScanParameters.EnableDlMapPilotCinr = contextSettings.EnableDlMapPilotCinr;
                    ScanParameters.EnableDlMapPilotPower = contextSettings.EnableDlMapPilotPower;
                    ScanParameters.EnableUplinkMap = contextSettings.EnableUplinkMap;
                    ScanParameters.EnableDcd = contextSettings.EnableDcd;
                    ScanParameters.EnableDownlinkMap = contextSettings.EnableDownlinkMap;
                    ScanParameters.EnableFramePrefix = contextSettings.EnableFramePrefix;
                    ScanParameters.EnableFrequencyReuseConfig3 = contextSettings.EnableFrequencyReuseConfig3;

                    // In TopN mode only the count is sent. In any other mode TopNValue is zeroed
                    // and the explicit preamble index list is sent instead.
                    if (contextSettings.ScanType == PilotScanType.TopN)
                    {
                        ScanParameters.TopNValue = (ushort)contextSettings.TopNValue;
                    }
                    else
                    {
                        ScanParameters.TopNValue = 0;
                        ScanParameters.PreambleIndexList = PreambleIndexConverter.ToShortArray(contextSettings.PreambleIndexList);
                    }
                }
            }

            // Refuses submission unless a band string and at least one channel were set. In that
            // case nothing reaches the proxy, and the caller gets false.
            if (ScanParameters.Band == null || ScanParameters.ChannelList.Length < 1)
            {
                return false;
            }

            Task.RequestSubmit(ScanParameters);

            return true;
        }

        /// <summary>
        /// Gets the current protocol code.
        /// </summary>
        protected override Protocol CurrentProtocol
        {
            // Fixed to Preamble, unlike the RSSI and spectrum tasks, which derive the protocol
            // from the band's technology.
            get { return Protocol.Preamble; }
        }

        /// <summary>
        /// Sends the specific stop scan message.
        /// </summary>
        protected override void SendStopScanMessage(short taskId)
        {
            // Invoked by the base class with the proxy's task id; the stop is sent as a pilot stop
            // frame.
            var stopPilotMessage = new StopPilotMessage(taskId);
            SendFrame(stopPilotMessage);
        }

        /// <summary>
        /// Sends the start scan message.
        /// </summary>
        private void SendStartPilotScanFrame(DRTScanParameters parameters)
        {
            try
            {
                // Building the message can throw ArgumentException. That failure is only traced at
                // verbose level, and Start still returns true.
                var message = new StartPilotMessage(parameters, this.Task.GetTaskId());
                SendFrame(message);
            }
            catch (ArgumentException)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, Resources.SendStartPreambleScanFrameError);
            }
        }

        private IDRTTaskScan Task
        {
            get { return this.task; }
            set { this.task = value; }
        }

        private DRTScanParameters ScanParameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
    }
}
