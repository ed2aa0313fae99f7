/*
 * Makes TvpProbeId.GsmBcchReport a switchable settings item, built by passing the enabled state
 * and the id to the base constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeBcchReportItem>))]
    public class TvpLayer3ReportsGsmProbeBcchReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so the default item is disabled.
        /// </summary>
        public TvpLayer3ReportsGsmProbeBcchReportItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeBcchReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmBcchReport)
        {
        }
    }
}
