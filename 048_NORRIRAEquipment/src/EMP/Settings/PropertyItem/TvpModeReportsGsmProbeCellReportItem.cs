/*
 * Declares a serializable probe setting bound to TvpProbeId.GsmMphCell, with TvpProbePropertyItem
 * holding state and BoolToEnumPropertyItemConverter as its converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeCellReportItem>))]
    public class TvpModeReportsGsmProbeCellReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeCellReportItem()
            : this(false)
        { }

        /// <summary>
        /// Adds true as the base's third argument, as the state-style mode items here also do.
        /// </summary>
        public TvpModeReportsGsmProbeCellReportItem(bool enabled)
            : base(enabled, TvpProbeId.GsmMphCell, true)
        {

        }
    }
}
