using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    /// <summary>
    /// The report a channel writes when its device is connected: the report header alone.
    /// </summary>
    [Serializable]
    public class DeviceConnectReport : InternalReport
    {
        public DeviceConnectReport()
            : base(ReportType.DeviceConnect, 0)
        {
        }
    }

    /// <summary>
    /// The report a channel writes when its device is disconnected, with the cause in one byte.
    /// </summary>
    [Serializable]
    public class DeviceDisconnectReport : InternalReport
    {
        private readonly ByteField cause;

        public DeviceDisconnectReport(DisconnectCause cause)
            : base(ReportType.DeviceDisconnect, ByteField.SizeOf)
        {
            this.cause = new ByteField(this) { Value = (byte)cause };
        }

        /// <summary>
        /// Gets the cause of the disconnection.
        /// </summary>
        public DisconnectCause Cause
        {
            get { return (DisconnectCause)this.cause.Value; }
        }
    }
}
