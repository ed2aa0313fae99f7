using NORRIRA.Business;
using NORRIRA.Equipment.DRT.API.Adapter;
using NORRIRA.Equipment.DRT.API.LTE;
using NORRIRA.Equipment.DRT.API.LTE.Adapter;
using NORRIRA.Equipment.DRT.Converter;
using NORRIRA.Equipment.DRT.Enum;
using NORRIRA.Equipment.DRT.Message;
using NORRIRA.Equipment.DRT.Settings;
using Band = NORRIRA.Business.Band;

namespace NORRIRA.Equipment.DRT.Services
{
    /// <summary>
    /// Represents a DRT LTE signal task (it stood nowhere; written from the signal scan's context settings, its start
    /// and stop messages and the cell index converter, as the preamble task is).
    /// </summary>
    public class SignalTask : TaskBase
    {
        private IDRTTaskScan task;
        private DRTScanParameters parameters;

        /// <summary>
        /// Initializes a new instance of type <see cref="SignalTask"/>.
        /// </summary>
        /// <param name="task">The task.</param>
        public SignalTask(IDRTTaskScan task)
            : base(task)
        {
            this.task = task;
            this.task.OnLteMeasurementDataHandler += this.SendDataMessage;
        }

        /// <summary>
        /// Starts the scanning task.
        /// </summary>
        /// <returns>True if the task is successfully triggered; otherwise - false.</returns>
        public override bool Start()
        {
            bool success = base.Start();
            if (success)
            {
                this.SendFrame(new StartSignalMessage(this.parameters, this.task.GetTaskId()));
            }

            return success;
        }

        /// <summary>
        /// Submits the scan to the task.
        /// </summary>
        /// <param name="contextSettings">Context settings.</param>
        /// <param name="band">Band to use in the scan.</param>
        /// <param name="channels">Channels to use for the scan.</param>
        /// <returns>True if the task is successfully submitted; otherwise - false.</returns>
        public bool RequestSubmit(SignalScanContextSettings contextSettings, Band band, BandChannelCollection channels)
        {
            this.parameters = new DRTScanParameters();
            if (channels.Count > 0)
            {
                this.parameters.ChannelList = BandChannelCollectionConverter.ToShortArray(channels);
                this.parameters.Band = BandConverter.ToIdentityString(band);

                if (contextSettings != null)
                {
                    this.parameters.LoggingMode = LoggingModeOptionsConverter.ToDrtString(contextSettings.LoggingMode);
                    this.parameters.Bandwidth = contextSettings.Bandwidth;
                    this.parameters.EnableAgc = contextSettings.EnableAgc;
                    this.parameters.DuplexingDetect = contextSettings.DuplexingDetect;
                    this.parameters.CyclicPrefixDetect = contextSettings.CyclicPrefixDetect;
                    this.parameters.NumAvg = contextSettings.NumberOfAverage;
                    this.parameters.Detection = contextSettings.Detection;
                    this.parameters.NumTxPorts = contextSettings.NumberOfTxPorts;
                    this.parameters.PrimaryDetectThreshold = contextSettings.PrimaryDetectThreshold;
                    this.parameters.SecondaryDetectThreshold = contextSettings.SecondaryDetectThreshold;
                    this.parameters.DecodeThreshold = contextSettings.DecodeThreshold;
                    this.parameters.MeasurementModes = new DRTMeasurementEnable
                    {
                        EnableSch = contextSettings.EnableSch,
                        EnableBchRp = contextSettings.EnableBchRp,
                        EnableCarrierRssi = contextSettings.EnableCarrierRssi,
                        EnableRs = contextSettings.EnableRs,
                        EnableCinr = contextSettings.EnableCinr,
                        EnableDelaySpread = contextSettings.EnableDelaySpread,
                        EnableCfo = contextSettings.EnableCfo,
                        EnableRsMimo = contextSettings.EnableRsMimo,
                        EnableMib = contextSettings.EnableMib,
                        EnableSibType1 = contextSettings.EnableSibType1,
                        EnableSysInfo = contextSettings.EnableSysInfo,
                    };

                    if (contextSettings.ScanType == PilotScanType.TopN)
                    {
                        this.parameters.TopN = contextSettings.TopNValue;
                    }
                    else
                    {
                        this.parameters.TopN = 0;
                        this.parameters.CellIndexList = contextSettings.CellIndexList.ToCellIndexList();
                    }
                }
            }

            if (this.parameters.Band == null || this.parameters.ChannelList.Length < 1)
            {
                return false;
            }

            this.task.RequestSubmit(this.parameters);
            return true;
        }

        /// <summary>
        /// Gets the current protocol code.
        /// </summary>
        protected override Protocol CurrentProtocol
        {
            get { return Protocol.Lte; }
        }

        /// <summary>
        /// Sends the specific stop scan message.
        /// </summary>
        protected override void SendStopScanMessage(short taskId)
        {
            this.SendFrame(new StopSignalMessage(taskId));
        }
    }
}
