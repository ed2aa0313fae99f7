/*
 * Declares a serializable probe setting named for throughput whose id is
 * TvpProbeId.GsmRlcMacBitrate. It is a TvpProbePropertyItem subclass converted via
 * BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeRlcMacThroughputItem>))]
    public class TvpModeReportsGsmProbeRlcMacThroughputItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates with false, so default construction yields a probe setting with its flag off.
        /// </summary>
        public TvpModeReportsGsmProbeRlcMacThroughputItem()
            : this(false)
        {
        }

        public TvpModeReportsGsmProbeRlcMacThroughputItem(bool enabled)
            : base(enabled, TvpProbeId.GsmRlcMacBitrate)
        {
        }
    }
}
