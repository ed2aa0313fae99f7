/*
 * Exposes TvpProbeId.GsmRachReport as a settings item that is on or off, through the two-argument
 * base constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeRachReportItem>))]
    public class TvpLayer3ReportsGsmProbeRachReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an item built without arguments starts disabled.
        /// </summary>
        public TvpLayer3ReportsGsmProbeRachReportItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeRachReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmRachReport)
        {
        }
    }
}
