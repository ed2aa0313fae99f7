using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    /// <summary>
    /// The report a CDMA pilot scan writes of its pilot increment settings (written: it stood nowhere; the layout is
    /// the one the internal decoder's pilot increment settings read): the scan list number, then, when pilot
    /// increment is on, the start pilot, the pilot increment and the largest cell radius in metres, little-endian.
    /// </summary>
    [Serializable]
    public class CdmaPilotIncrementReport : InternalReport
    {
        private readonly UShortField listNumber;

        public CdmaPilotIncrementReport(ushort listNumber)
            : base(ReportType.CdmaPilotIncrementSettings, UShortField.SizeOf)
        {
            this.listNumber = new UShortField(this) { Value = listNumber };
        }

        public CdmaPilotIncrementReport(ushort listNumber, ushort startPilot, ushort pilotIncrement, uint maxCellRadiusMeters)
            : base(ReportType.CdmaPilotIncrementSettings, 3 * UShortField.SizeOf + UIntField.SizeOf)
        {
            this.listNumber = new UShortField(this) { Value = listNumber };
            new UShortField(this) { Value = startPilot };
            new UShortField(this) { Value = pilotIncrement };
            new UIntField(this) { Value = maxCellRadiusMeters };
        }

        public ushort ListNumber
        {
            get { return this.listNumber.Value; }
        }
    }

    /// <summary>
    /// The report a CDMA scan writes of the follow-UE analysis parameters it was handed (written: it stood nowhere):
    /// the parameters' bytes as they came, after the report header.
    /// </summary>
    [Serializable]
    public class CdmaFollowUeAnalyzeReport : InternalReport
    {
        public CdmaFollowUeAnalyzeReport(byte[] parameters, int count)
            : base(ReportType.CdmaFollowUeAnalyzeParameters, count)
        {
            if (count > 0)
            {
                new ByteArrayField(count, this) { Value = parameters.Length == count ? parameters : CopyOf(parameters, count) };
            }
        }

        private static byte[] CopyOf(byte[] parameters, int count)
        {
            var copy = new byte[count];
            Buffer.BlockCopy(parameters, 0, copy, 0, count);
            return copy;
        }
    }
}

namespace NORRIRA.Equipment.Framework.InternalReports
{
    using System;
    using NORRIRA.DataModel;

    /// <summary>
    /// The report a channel writes when no data came from its device within a time (written: it stood nowhere; the
    /// PCTEL, Qualcomm and LG drivers write it): the time waited, in milliseconds (guess: the unit).
    /// </summary>
    [Serializable]
    public class NoDataReceivedTimeoutReport : InternalReport
    {
        private readonly UIntField timeout;

        public NoDataReceivedTimeoutReport(TimeSpan timeout)
            : base(ReportType.NoDataReceivedTimeout, UIntField.SizeOf)
        {
            this.timeout = new UIntField(this) { Value = (uint)Math.Max(0, Math.Min(uint.MaxValue, timeout.TotalMilliseconds)) };
        }

        public TimeSpan Timeout
        {
            get { return TimeSpan.FromMilliseconds(this.timeout.Value); }
        }
    }
}
