using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application
{
    // The payload of this report is provided by the device manager,
    // unlike other PCTEL messages this message is not compatible to a specific interface
    // and there is no method to parse this message.
    [Serializable]
    public class PctelInternalReport : MessageBase
    {
        private ByteArrayField m_payload;

        // Written (it stood nowhere; the channels and executers wrap their internal reports with it): the NORRIRA
        // header, marked server to internal, then the report's bytes as the payload.
        public PctelInternalReport(Framework.InternalReports.InternalReport report)
            : base(report.Length, Enums.Direction.ServerToInternal)
        {
            m_payload = new ByteArrayField(report.Length, this);
            if (report.Length > 0)
            {
                m_payload.Value = report.Data.ToArray();
            }

            UtcTime = report.UtcTime;
        }
    }
}
