/*
 * Declares a serializable probe setting tied to TvpProbeId.GsmMphChannelReport.
 * TvpProbePropertyItem carries all state, and BoolToEnumPropertyItemConverter converts it.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeMphChannelReportItem>))]
    public class TvpModeReportsGsmProbeMphChannelReportItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsGsmProbeMphChannelReportItem()
            : this(false)
        {
        }

        /// <summary>
        /// Passes true as a third base argument in addition to the flag and id; the no-argument
        /// constructor above reaches here with false.
        /// </summary>
        public TvpModeReportsGsmProbeMphChannelReportItem(bool enabled)
            : base(enabled, TvpProbeId.GsmMphChannelReport, true)
        {
        }
    }
}
