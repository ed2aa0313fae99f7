/*
 * Declares a serializable WCDMA probe setting tied to TvpProbeId.WcdmaCellSearchReport.
 * TvpProbePropertyItem holds the state, and BoolToEnumPropertyItemConverter is its type converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsWcdmaProbeCellSearchReportItem>))]
    public class TvpLayer3ReportsWcdmaProbeCellSearchReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default construction passes false, leaving the probe flag off until a caller changes it
        /// through the base.
        /// </summary>
        public TvpLayer3ReportsWcdmaProbeCellSearchReportItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsWcdmaProbeCellSearchReportItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaCellSearchReport)
        {
        }
    }
}
