/*
 * Groups the route log entries found for one folder and derives city, drive test type and date,
 * which the missing-log sheet uses for sorting. ReportHelper fills the lists and the log number
 * range. Each derived property reads the first present entry, falls back to the first missing
 * entry, and otherwise returns an empty string.
 */
namespace NORRIRA.RouteUtility.Report
{
    using System.Collections.Generic;
    using System.Linq;

    internal class TrlReportInfo
    {
        /// <summary>
        /// InvalidLogfileNameTrpFiles is not initialized here and stays null until ReportHelper
        /// assigns it.
        /// </summary>
        internal TrlReportInfo()
        {
            this.PresentTrpFiles = new List<TrpReportInfo>();
            this.MissingTrpFiles = new List<TrpReportInfo>();
            this.AdditionalTrpFiles = new List<TrpReportInfo>();
        }

        internal IEnumerable<TrpReportInfo> PresentTrpFiles { get; set; }

        internal IEnumerable<TrpReportInfo> MissingTrpFiles { get; set; }

        internal IEnumerable<TrpReportInfo> AdditionalTrpFiles { get; set; }

        internal IEnumerable<TrpReportInfo> InvalidLogfileNameTrpFiles { get; set; }

        /// <summary>
        /// These are set to 1 and the transaction count when a transaction log with transactions
        /// was read; otherwise both stay 0.
        /// </summary>
        internal int LogNumberMin { get; set; }

        internal int LogNumberMax { get; set; }

        /// <summary>
        /// Additional and invalid-name entries are never consulted, so a folder without a
        /// transaction log yields an empty string. A present entry whose name did not parse yields
        /// null.
        /// </summary>
        internal string CityName
        {
            get
            {
                string cityName = string.Empty;

                if (this.PresentTrpFiles.Any())
                {
                    cityName = this.PresentTrpFiles.First().CityName;
                }
                else if (this.MissingTrpFiles.Any())
                {
                    cityName = this.MissingTrpFiles.First().CityName;
                }

                return cityName;
            }
        }

        internal string DtType
        {
            get
            {
                string dtType = string.Empty;

                if (this.PresentTrpFiles.Any())
                {
                    dtType = this.PresentTrpFiles.First().DtType;
                }
                else if (this.MissingTrpFiles.Any())
                {
                    dtType = this.MissingTrpFiles.First().DtType;
                }

                return dtType;
            }
        }

        internal string Date
        {
            get
            {
                string date = string.Empty;

                if (this.PresentTrpFiles.Any())
                {
                    date = this.PresentTrpFiles.First().Date;
                }
                else if (this.MissingTrpFiles.Any())
                {
                    date = this.MissingTrpFiles.First().Date;
                }

                return date;
            }
        }
    }
}
