namespace NORRIRA.Equipment.DRT
{
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.DRT.Message;
    using NORRIRA.Equipment.DRT.Properties;
    using NORRIRA.Equipment.DRT.Services;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using System.Timers;

    /// <summary>
    /// Represents a channel that allow position tasks to be conducted by poller.
    /// </summary>
    public class DRTPositionChannel : DRTChannel
    {
        #region Fields

        /// <summary>
        /// Represents a value indicating the GPS polling interval.
        /// </summary>
        private const int GpsPollInterval = 1000;

        /// <summary>
        /// Represents a value indicating the GPS timeout.
        /// </summary>
        private const int GpsTimeout = 20000;

        /// <summary>
        /// Holds the internal reference for poll timer.
        /// </summary>
        private Timer poll;

        /// <summary>
        /// Holds the internal reference for an acknowledge timer.
        /// </summary>
        private Timer timeout;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DRTPositionChannel"/> class.
        /// </summary>
        /// <param name="information">The channel descriptor.</param>
        /// <param name="taskManager">The task manager available to the parent to be used to 
        /// run poll tasks.</param>
        /// <param name="settings">The settings for the equipment.</param>
        /// <param name="errorHandler">The error event handler.</param>
        public DRTPositionChannel(
            EquipmentChannelDescriptor information,
            IDRTTaskManager taskManager,
            PersistentSettingsBase settings,
            UnrecoverableErrorEventHandler errorHandler)
            : base(information, taskManager, settings, errorHandler)
        {
            DRTPositionChannelDescriptor positionInformation = information as DRTPositionChannelDescriptor;

            if (positionInformation != null)
            {
                this.CurrentProtocol = positionInformation.ScannerCapabilities.CurrentProtocolType;
            }
        }
        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Implementation for channel dispose.
        /// </summary>
        /// <param name="disposing">A boolean flag indicting whether to dispose managed objects.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.StopTimers();
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Activate the current object.
        /// </summary>
        /// <param name="context">The argument to activate this object.</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            #region log
            Tracer.Write(TraceCategory.DRT, TraceEventType.Verbose, Resources.BEGIN_STRING);
            #endregion log

            System.Threading.Thread.Sleep(500);
            this.ChannelState = ChannelState.Started;

            Timer timer = null;
            Timer timeOut = null;
            try
            {
                // Instantiate poller.
                timer = new Timer(DRTPositionChannel.GpsPollInterval);
                timer.AutoReset = true;
                timer.Elapsed += (sender, arg) =>
                {
                    this.PollGps();
                };
                timer.Start();
                this.poll = timer;
                timer = null;

                timeOut = new Timer(DRTPositionChannel.GpsTimeout);
                timeOut.AutoReset = false;
                timeOut.Elapsed += (sender, arg) =>
                {
                    this.StopTimers();
                };
                timeOut.Start();
                this.timeout = timeOut;
                timeOut = null;
            }
            finally
            {
                // Make sure resources are released.
                if (timer != null)
                {
                    timer.Dispose();
                }

                if (timeOut != null)
                {
                    timeOut.Dispose();
                }
            }
            System.Threading.Thread.Sleep(DRTPositionChannel.GpsPollInterval);
        }

        /// <summary>
        /// Deactivate the current object.
        /// </summary>
        /// <param name="context">The argument to deactivate this object.</param>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            #region log
            Tracer.Write(TraceCategory.DRT, TraceEventType.Verbose, Resources.BEGIN_STRING);
            #endregion log

            this.StopTimers();
            this.ChannelState = ChannelState.Stopped;
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Stops the timers.
        /// </summary>
        private void StopTimers()
        {
            if (this.poll != null)
            {
                this.poll.Stop();
                this.poll.Dispose();
                this.poll = null;
            }

            if (this.timeout != null)
            {
                this.timeout.Stop();
                this.timeout.Dispose();
                this.timeout = null;
            }
        }

        /// <summary>
        /// Poll for the GPS messages.
        /// </summary>
        private void PollGps()
        {
            byte[] data = this.TaskManager.GetGpsInformation();
            this.SendMessage(new DataMessage(data, data.Length));
            this.timeout.Stop();
            this.timeout.Start();
        }
        #endregion Private Methods
    }
}
