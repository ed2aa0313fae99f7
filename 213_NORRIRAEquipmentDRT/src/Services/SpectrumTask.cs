using NORRIRA.Business;
using NORRIRA.Equipment.DRT.API;
using NORRIRA.Equipment.DRT.API.Adapter;
using NORRIRA.Equipment.DRT.Converter;
using NORRIRA.Equipment.DRT.Message;
using NORRIRA.Equipment.DRT.Settings;

namespace NORRIRA.Equipment.DRT.Services
{
    using Band = NORRIRA.Business.Band;

    /// <summary>
    /// Represents a single DRT spectrum scan task.
    /// </summary>
    public class SpectrumTask : TaskBase
    {
        private IDRTTaskSduScan task;
        private DRTSduScanParameters parameters;

        /// <summary>
        /// Initializes a new instance of <see cref="SpectrumTask"/>.
        /// </summary>
        /// <param name="task">The task proxy.</param>
        public SpectrumTask(IDRTTaskSduScan task)
            : base(task)
        {
            this.Task = task;
            this.Task.OnSduDataCallback += SendDataMessage;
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
                SendStartSduScanFrame(ScanParameters);
            }

            return success;
        }

        /// <summary>
        /// Start the task.
        /// </summary>
        /// <param name="contextSettings">Context settings.</param>
        /// <param name="band">Technology band.</param>
        /// <param name="resolutionBandwidth">Resolution bandwidth.</param>
        /// <param name="centerFrequency">The center frequency in MHz.</param>
        /// <param name="span">The span in MHz.</param>
        public void RequestSubmit(SpectrumScanContextSettings contextSettings, Band band, DRTResolutionBandwidth resolutionBandwidth, float centerFrequency, float span)
        {
            ScanParameters = new DRTSduScanParameters();
            
            if (span > 0)
            {
                ScanParameters.Band = BandConverter.ToIdentityString(band);
                ScanParameters.OffsetTime = (ushort)contextSettings.OffsetTime;
                ScanParameters.LoggingMode = LoggingModeOptionsConverter.ToDrtString(contextSettings.LoggingMode);
                ScanParameters.ScanMode = contextSettings.ScanMode.ToString().ToUpperInvariant();
                ScanParameters.ScanType = "Normal";
                ScanParameters.CenterFrequency = centerFrequency;
                ScanParameters.Span = span;
                ScanParameters.AverageTime = (ushort)contextSettings.AverageTime;
                ScanParameters.BlockTime = (ushort)contextSettings.BlockTime;
                ScanParameters.TriggeredScan = contextSettings.TriggeredScan;
                ScanParameters.ResolutionBandwidth = resolutionBandwidth;
            }

            this.Task.RequestSubmitSdu(ScanParameters);
            this.CurrentProtocol = TechnologyConverter.ToProtocolCode(band.TechnologyDescriptor);
        }

        /// <summary>
        /// Sends the specific stop scan message.
        /// </summary>
        protected override void SendStopScanMessage(short taskId)
        {
            var stopSduMessage = new StopSduMessage(taskId);
            SendFrame(stopSduMessage);
        }

        /// <summary>
        /// Sends the start scan message.
        /// </summary>
        /// <param name="parameters">Scan parameters.</param>
        private void SendStartSduScanFrame(DRTSduScanParameters parameters)
        {
            var message = new StartSduMessage(parameters, this.Task.GetTaskId());
            SendFrame(message);
        }

        private IDRTTaskSduScan Task
        {
            get { return this.task; }
            set { this.task = value; }
        }

        private DRTSduScanParameters ScanParameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
    }
}
