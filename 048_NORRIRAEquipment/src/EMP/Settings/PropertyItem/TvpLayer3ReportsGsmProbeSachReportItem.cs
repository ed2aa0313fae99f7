/*
 * Wraps TvpProbeId.GsmSachReport as a switchable settings item; the base constructor gets the
 * enabled state and the id only.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeSachReportItem>))]
    public class TvpLayer3ReportsGsmProbeSachReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates with false, leaving the probe off by default.
        /// </summary>
        public TvpLayer3ReportsGsmProbeSachReportItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeSachReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmSachReport)
        {
        }
    }
}
