/*
 * Declares a serializable probe setting bound to TvpProbeId.GsmMphMeasurementReport, a
 * TvpProbePropertyItem subclass converted via BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeMphMeasurementReportItem>))]
    public class TvpModeReportsGsmProbeMphMeasurementReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates with false, so the default instance has enabled false and no third base
        /// argument is involved.
        /// </summary>
        public TvpModeReportsGsmProbeMphMeasurementReportItem()
            : this(false)
        {
        }

        public TvpModeReportsGsmProbeMphMeasurementReportItem(bool enabled)
            : base(enabled, TvpProbeId.GsmMphMeasurementReport)
        {
        }
    }
}
