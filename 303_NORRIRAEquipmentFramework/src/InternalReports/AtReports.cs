using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    // Written from their callers, the phone drivers' AT frame loggers (they stood nowhere): an AT command sent to the
    // device, or what it answered, as an internal report: the report type, then the frame's bytes.
    [Serializable]
    public class AtCommandReport : InternalReport
    {
        public AtCommandReport(DataFrame frame)
            : this(ReportType.ATCommand, frame)
        {
        }

        protected AtCommandReport(ReportType reportType, DataFrame frame)
            : base(reportType, frame.Data.Count)
        {
            new ByteArrayField(frame.Data.Count, this).Value = frame.Data.ToArray();
        }
    }

    [Serializable]
    public class AtResponseReport : AtCommandReport
    {
        public AtResponseReport(DataFrame frame)
            : base(ReportType.ATResponse, frame)
        {
        }
    }
}
