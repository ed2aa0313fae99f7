/*
 * Binds TvpProbeId.GsmCbchReport to an on/off settings item; the base constructor gets only the
 * enabled state and this id.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeCbchReportItem>))]
    public class TvpLayer3ReportsGsmProbeCbchReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates with false, so a default instance leaves the probe off.
        /// </summary>
        public TvpLayer3ReportsGsmProbeCbchReportItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeCbchReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmCbchReport)
        {
        }
    }
}
