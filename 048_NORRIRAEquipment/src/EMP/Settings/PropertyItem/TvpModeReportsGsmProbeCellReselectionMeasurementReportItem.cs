/*
 * Declares a serializable probe setting whose class name speaks of cell reselection but whose id
 * is TvpProbeId.GsmMphC1C2Report. It is built on TvpProbePropertyItem with
 * BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeCellReselectionMeasurementReportItem>))]
    public class TvpModeReportsGsmProbeCellReselectionMeasurementReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeCellReselectionMeasurementReportItem()
            : this(false)
        {
        }

        /// <summary>
        /// Passes only the flag and id, with no third argument, in contrast to items such as the
        /// GsmMphState one.
        /// </summary>
        public TvpModeReportsGsmProbeCellReselectionMeasurementReportItem(bool enabled)
            : base(enabled, TvpProbeId.GsmMphC1C2Report)
        {
        }
    }
}
