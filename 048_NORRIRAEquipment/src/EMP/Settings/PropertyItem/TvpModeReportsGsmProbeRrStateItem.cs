/*
 * Declares a serializable probe setting for TvpProbeId.GsmRrState on TvpProbePropertyItem,
 * converted through BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeRrStateItem>))]
    public class TvpModeReportsGsmProbeRrStateItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeRrStateItem()
            : this(false)
        {
        }

        /// <summary>
        /// Adds true as the base's third argument beside the flag and id.
        /// </summary>
        public TvpModeReportsGsmProbeRrStateItem(bool enabled)
            : base(enabled, TvpProbeId.GsmRrState, true)
        {
        }
    }
}
