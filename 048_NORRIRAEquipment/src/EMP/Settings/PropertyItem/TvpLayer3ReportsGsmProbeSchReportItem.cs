/*
 * Turns TvpProbeId.GsmSchReport into an on/off settings item, using the two-argument base
 * constructor with the enabled state and the id.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeSchReportItem>))]
    public class TvpLayer3ReportsGsmProbeSchReportItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpLayer3ReportsGsmProbeSchReportItem()
            : this(false)
        {
        }

        /// <summary>
        /// The parameterless constructor reaches this overload with false, so a default-built item
        /// starts disabled.
        /// </summary>
        public TvpLayer3ReportsGsmProbeSchReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmSchReport)
        {
        }
    }
}
