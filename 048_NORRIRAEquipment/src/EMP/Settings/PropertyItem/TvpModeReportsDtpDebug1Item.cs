/*
 * Settings item binding TvpProbeId.Debug1 to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpDebug1Item>))]
    public class TvpModeReportsDtpDebug1Item : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with enabled false, so both constructors send the same three trailing flags to
        /// the base.
        /// </summary>
        public TvpModeReportsDtpDebug1Item() : this(false)
        {
        }

        public TvpModeReportsDtpDebug1Item(bool enabled)
            : base(enabled, TvpProbeId.Debug1, false, false, true)
        {
        }
    }
}
