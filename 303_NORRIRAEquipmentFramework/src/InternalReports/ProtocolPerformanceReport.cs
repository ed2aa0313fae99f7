/*
 * Builds a protocol performance internal report from three unsigned counts: milliseconds since the
 * previous report, bytes received and bytes transmitted. Each count is wrapped in a UIntField
 * owned by this report.
 */
using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class ProtocolPerformanceReport : InternalReport
    {
        private readonly UIntField timeSinceLastReportInMs;
        private readonly UIntField numberOfBytesReceived;
        private readonly UIntField numberOfBytesTransmitted;

        public ProtocolPerformanceReport(uint timeSinceLastReportInMs, uint numberOfBytesReceived, uint numberOfBytesTransmitted)
            : base(ReportType.ProtocolPerformance, SizeOf)
        {
            this.timeSinceLastReportInMs = new UIntField(this) { Value = timeSinceLastReportInMs };
            this.numberOfBytesReceived = new UIntField(this) { Value = numberOfBytesReceived };
            this.numberOfBytesTransmitted = new UIntField(this) { Value = numberOfBytesTransmitted };
        }

        /// <summary>
        /// Hides the base SizeOf so the base constructor receives three UIntField sizes, one per
        /// field; a new field needs this multiplier raised.
        /// </summary>
        private new static int SizeOf { get { return 3 * DataModel.UIntField.SizeOf; } }
    }
}
