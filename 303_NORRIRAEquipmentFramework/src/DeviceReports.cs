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

namespace NORRIRA.Equipment.Framework.InternalReports
{
    using System.Text;

    /// <summary>
    /// The report a channel writes when it dials: the number of digits in one byte, then the dialled number in ASCII
    /// (the layout the internal decoder's dial attempt report reads).
    /// </summary>
    [Serializable]
    public class DialAttemptReport : InternalReport
    {
        private readonly ByteField length;
        private readonly ByteArrayField phoneNumber;

        public DialAttemptReport(string phoneNumber)
            : base(ReportType.DialAttempt, ByteField.SizeOf + (phoneNumber ?? string.Empty).Length)
        {
            byte[] digits = Encoding.ASCII.GetBytes(phoneNumber ?? string.Empty);
            this.length = new ByteField(this) { Value = (byte)digits.Length };
            this.phoneNumber = new ByteArrayField(digits.Length, this);
            if (digits.Length > 0)
            {
                this.phoneNumber.Value = digits;
            }
        }

        /// <summary>
        /// Gets the dialled number.
        /// </summary>
        public string PhoneNumber
        {
            get { return this.length.Value == 0 ? string.Empty : Encoding.ASCII.GetString(this.phoneNumber.Value); }
        }
    }
}

namespace NORRIRA.Equipment.Framework.InternalReports
{
    /// <summary>
    /// The report a channel writes when it hangs up: the report header alone (written from its callers, the phone drivers'
    /// hang-up sessions; it stood nowhere).
    /// </summary>
    [Serializable]
    public class HangUpReport : InternalReport
    {
        public HangUpReport()
            : base(ReportType.HangUp, 0)
        {
        }
    }
}
