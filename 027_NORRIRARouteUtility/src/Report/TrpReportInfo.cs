/*
 * Holds one route log's report fields as text, plus its one-based position and the transaction
 * count when a transaction log lists it, and zero otherwise.
 */
namespace NORRIRA.RouteUtility.Report
{
    internal class TrpReportInfo
    {
        internal string CityName { get; set; }

        internal string DtType { get; set; }

        internal string Date { get; set; }

        internal string StartTime { get; set; }

        internal string Duration { get; set; }

        internal string LogName { get; set; }

        internal int LogNumber { get; set; }

        internal int TotalLogNumber { get; set; }
    }
}
