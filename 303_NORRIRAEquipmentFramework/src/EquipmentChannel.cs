using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;


namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// Equipment service provider channel.
    /// </summary>
    public abstract class EquipmentChannel : ServiceProviderChannel
    {
        private IEquipmentMonitor equipmentMonitor;

        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentChannel"/> class.
        /// </summary>
        /// <param name="channelDescriptor">The channel descriptor.</param>
        /// <param name="settings">The equipment's settings.</param>
        protected EquipmentChannel(EquipmentChannelDescriptor channelDescriptor, NORRIRA.Configuration.PersistentSettingsBase settings)
            : base(channelDescriptor, settings)
        {
        }

        /// <summary>
        /// Gets the channel descriptor.
        /// </summary>
        public new EquipmentChannelDescriptor ChannelDescriptor
        {
            get { return base.ChannelDescriptor as EquipmentChannelDescriptor; }
        }

        /// <summary>
        /// Gets the equipment monitor.
        /// </summary>
        public IEquipmentMonitor EquipmentMonitor
        {
            get { return this.equipmentMonitor; }
            internal set { this.equipmentMonitor = value; }
        }

        /// <summary>
        /// Creates the internal report status probe begin.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <returns></returns>
        public NORRIRA.DataModel.Message CreateInternalReportStatusProbeBegin(UtcTime utcTime)
        {
            return this.CreateMessage(
                this.CreateInternalReportWithChannelHeader(new Framework.InternalReports.StatusProbeBegin()),
                utcTime);
        }

        /// <summary>
        /// Creates the internal report status probe end.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <returns></returns>
        public NORRIRA.DataModel.Message CreateInternalReportStatusProbeEnd(UtcTime utcTime)
        {
            return this.CreateMessage(
                this.CreateInternalReportWithChannelHeader(new Framework.InternalReports.StatusProbeEnd()),
                utcTime);
        }

        /// <summary>
        /// Creates the internal report route start.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <returns></returns>
        public NORRIRA.DataModel.Message CreateInternalReportRouteStart(UtcTime utcTime)
        {
            return this.CreateMessage(
                this.CreateInternalReportWithChannelHeader(new Framework.InternalReports.RouteStart()),
                utcTime);
        }

        /// <summary>
        /// Sets the equipment monitor.
        /// </summary>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        protected void SetEquipmentMonitor(IEquipmentMonitor equipmentMonitor)
        {
            this.EquipmentMonitor = equipmentMonitor;
        }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">true if disposing.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.EquipmentMonitor = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Called when [create internal report with channel header].
        /// </summary>
        /// <param name="report">The report.</param>
        /// <returns></returns>
        protected virtual Frame CreateInternalReportWithChannelHeader(Framework.InternalReports.InternalReport report)
        {
            return null;
        }

        private NORRIRA.DataModel.Message CreateMessage(Frame frame, UtcTime utcTime)
        {
            DataModel.Message msg = null;
            
            if (frame != null)
            {
                frame.UtcTime.Time = utcTime.Time;
                this.UpdateFrame(frame);
                msg = this.Identify(frame);
            }

            return msg;
        }
    }
}
