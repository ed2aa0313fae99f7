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

        private new static int SizeOf { get { return 3 * DataModel.UIntField.SizeOf; } }
    }
}
