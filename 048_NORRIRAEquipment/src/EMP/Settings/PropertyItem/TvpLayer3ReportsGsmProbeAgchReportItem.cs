/*
 * Declares a serializable probe setting tied to TvpProbeId.GsmAgchReport. The state lives in
 * TvpProbePropertyItem, and BoolToEnumPropertyItemConverter is registered as its type converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeAgchReportItem>))]
    public class TvpLayer3ReportsGsmProbeAgchReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Passes false on, so an instance made without arguments starts with enabled false.
        /// </summary>
        public TvpLayer3ReportsGsmProbeAgchReportItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeAgchReportItem(bool enabled)
            : base(enabled, TvpProbeId.GsmAgchReport)
        {
        }
    }
}
