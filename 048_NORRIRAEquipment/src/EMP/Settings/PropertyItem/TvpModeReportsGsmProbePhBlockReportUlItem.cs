/*
 * Declares a serializable probe setting pinned to TvpProbeId.GsmPhBlockReportUl, relying on
 * TvpProbePropertyItem for state and BoolToEnumPropertyItemConverter for conversion.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbePhBlockReportUlItem>))]
    public class TvpModeReportsGsmProbePhBlockReportUlItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an argument-free instance starts with the probe flag off.
        /// </summary>
        public TvpModeReportsGsmProbePhBlockReportUlItem()
            : this(false)
        {
        }

        public TvpModeReportsGsmProbePhBlockReportUlItem(bool enabled)
            : base(enabled, TvpProbeId.GsmPhBlockReportUl)
        {
        }
    }
}
