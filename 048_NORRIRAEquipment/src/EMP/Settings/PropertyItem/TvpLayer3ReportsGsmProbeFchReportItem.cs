/*
 * Wraps TvpProbeId.GsmFchReport as a switchable settings item, handing the enabled state and the
 * id to the base constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeFchReportItem>))]
    public class TvpLayer3ReportsGsmProbeFchReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so the item starts disabled by default.
        /// </summary>
        public TvpLayer3ReportsGsmProbeFchReportItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeFchReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmFchReport)
        {
        }
    }
}
