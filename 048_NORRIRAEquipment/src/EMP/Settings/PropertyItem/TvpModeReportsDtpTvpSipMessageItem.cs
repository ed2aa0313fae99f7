/*
 * Settings item tying TvpProbeId.SipMessage to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpTvpSipMessageItem>))]
    public class TvpModeReportsDtpTvpSipMessageItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with enabled false, so a default item reaches the base with the same id and flags
        /// as an explicit one.
        /// </summary>
        public TvpModeReportsDtpTvpSipMessageItem() : this(false)
        {
        }

        public TvpModeReportsDtpTvpSipMessageItem(bool enabled)
            : base(enabled, TvpProbeId.SipMessage, false, false, true)
        {
        }
    }
}
