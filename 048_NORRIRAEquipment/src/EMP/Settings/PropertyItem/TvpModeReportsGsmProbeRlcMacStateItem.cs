/*
 * Declares a serializable probe setting whose id is TvpProbeId.GsmRlcState, built on
 * TvpProbePropertyItem with BoolToEnumPropertyItemConverter as its converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeRlcMacStateItem>))]
    public class TvpModeReportsGsmProbeRlcMacStateItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeRlcMacStateItem()
            : this(false)
        {
        }

        /// <summary>
        /// Passes true as a third base argument, matching the other state-style mode items here.
        /// </summary>
        public TvpModeReportsGsmProbeRlcMacStateItem(bool enabled)
            : base(enabled, TvpProbeId.GsmRlcState, true)
        {
        }
    }
}
