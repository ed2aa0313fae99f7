/*
 * Declares a serializable probe setting pinned to TvpProbeId.GsmPhBlockReportDl. It derives from
 * TvpProbePropertyItem, declares no fields, and registers BoolToEnumPropertyItemConverter as its
 * type converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbePhBlockReportDlItem>))]
    public class TvpModeReportsGsmProbePhBlockReportDlItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsGsmProbePhBlockReportDlItem()
            : this(false)
        {
        }

        /// <summary>
        /// Forwards the caller's flag and the fixed downlink block report id; unlike the state
        /// items, no third base argument is given.
        /// </summary>
        public TvpModeReportsGsmProbePhBlockReportDlItem(bool enabled)
            : base(enabled, TvpProbeId.GsmPhBlockReportDl)
        {

        }
    }
}
