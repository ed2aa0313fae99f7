/*
 * Settings item binding TvpProbeId.Debug2 to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpDebug2Item>))]
    public class TvpModeReportsDtpDebug2Item : TvpProbePropertyItem
    {
        public TvpModeReportsDtpDebug2Item() : this(false)
        {
        }

        /// <summary>
        /// Its trailing base arguments, false, false, true, match the Debug1 item; the
        /// parameterless constructor reaches here with false.
        /// </summary>
        public TvpModeReportsDtpDebug2Item(bool enabled)
            : base(enabled, TvpProbeId.Debug2, false, false, true)
        {
        }
    }
}
