using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    /// <summary>
    /// A report that the framework itself makes about an equipment (connect, probe, route start ...):
    /// a data frame whose first byte tells its <see cref="ReportType"/>, the report's own fields following.
    /// </summary>
    [Serializable]
    public abstract class InternalReport : DataFrame
    {
        private readonly ByteField reportType;

        /// <summary>
        /// Makes a report of <paramref name="reportType"/> with room for <paramref name="size"/> bytes of its own fields.
        /// </summary>
        protected InternalReport(ReportType reportType, int size)
            : base(InternalReport.SizeOf + size)
        {
            this.reportType = new ByteField(this);
            this.reportType.Value = (byte)reportType;
        }

        /// <summary>
        /// Gets the kind of report.
        /// </summary>
        public ReportType ReportType
        {
            get { return (ReportType)this.reportType.Value; }
        }

        /// <summary>
        /// The size of the report header.
        /// </summary>
        protected static int SizeOf
        {
            get { return ByteField.SizeOf; }
        }
    }
}
