using NORRIRA.Configuration;
using NORRIRA.Business;
using NORRIRA.Equipment.DRT.API;
using NORRIRA.Equipment.DRT.API.Adapter;
using NORRIRA.Equipment.DRT.Converter;
using NORRIRA.Equipment.DRT.Message;
using NORRIRA.Equipment.DRT.Settings;

namespace NORRIRA.Equipment.DRT.Services
{
    /// <summary>
    /// Represents a DRT RSSI task.
    /// </summary>
    public class RssiTask : TaskBase
    {
        private IDRTTaskRssiScan task;
        private DRTRssiScanParameters parameters;

        /// <summary>
        /// Initializes a new instance of type <see cref="RssiTask"/>.
        /// </summary>
        /// <param name="task">The task.</param>
        public RssiTask(IDRTTaskRssiScan task)
            : base(task)
        {
            this.Task = task;
            this.Task.OnRssiDataCallback += SendDataMessage;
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
                SendStartRssiScanFrame(ScanParameters);
            }

            return success;
        }

        /// <summary>
        /// Start the task.
        /// </summary>
        /// <param name="contextSettings">Context settings.</param>
        /// <param name="band">Band to use in the scan.</param>
        /// <param name="channels">Channels to use in the scan.</param>
        public void RequestSubmit(RssiScanContextSettings contextSettings, NORRIRA.Business.Band band, BandChannelCollection channels)
        {
            ScanParameters = new DRTRssiScanParameters();

            if (channels.Count > 0)
            {
                ScanParameters.ChannelList = BandChannelCollectionConverter.ToFrequencyArray(channels);
                ScanParameters.Band = BandConverter.ToIdentityString(band);

                if (contextSettings != null)
                {
                    ScanParameters.LoggingMode = LoggingModeOptionsConverter.ToDrtString(contextSettings.LoggingMode);
                    System.Collections.Generic.ICollection<ISelectable> items = contextSettings.BandwidthList.SelectedItems;
                    if (items.Count == 1)
                    {
                        foreach (ISelectable item in items)
                        {
                            ScanParameters.Bandwidth = (item as SelectableItem<string>).Item;
                        }
                    }
                    ScanParameters.ScanMode = contextSettings.ScanMode.ToString().ToUpperInvariant();
                }
            }

            this.Task.RequestSubmitRssi(ScanParameters);
            this.CurrentProtocol = TechnologyConverter.ToProtocolCode(band.TechnologyDescriptor);
        }

        /// <summary>
        /// Sends the specific stop scan message.
        /// </summary>
        protected override void SendStopScanMessage(short taskId)
        {
            var stopRssiMessage = new StopRssiMessage(taskId);
            SendFrame(stopRssiMessage);
        }

        /// <summary>
        /// Sends the start scan frame.
        /// </summary>
        /// <param name="parameters">Scan parameters.</param>
        private void SendStartRssiScanFrame(DRTRssiScanParameters parameters)
        {
            var message = new StartRssiMessage(parameters, this.Task.GetTaskId());
            SendFrame(message);
        }

        private IDRTTaskRssiScan Task
        {
            get { return this.task; }
            set { this.task = value; }
        }

        private DRTRssiScanParameters ScanParameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
    }
}
