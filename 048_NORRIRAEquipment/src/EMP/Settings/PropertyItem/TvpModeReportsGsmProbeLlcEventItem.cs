/*
 * Declares a serializable probe setting bound to TvpProbeId.GsmLlcEventReport, with
 * TvpProbePropertyItem as base and BoolToEnumPropertyItemConverter as converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeLlcEventItem>))]
    public class TvpModeReportsGsmProbeLlcEventItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Passes false on, so construction without arguments leaves the probe flag off.
        /// </summary>
        public TvpModeReportsGsmProbeLlcEventItem()
            : this(false)
        {
        }

        public TvpModeReportsGsmProbeLlcEventItem(bool enabled)
            : base(enabled, TvpProbeId.GsmLlcEventReport)
        {
        }
    }
}
