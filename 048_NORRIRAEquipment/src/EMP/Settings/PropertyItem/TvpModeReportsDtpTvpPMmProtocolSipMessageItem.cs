/*
 * Settings item tying TvpProbeId.MmProtSipMessage to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpTvpPMmProtocolSipMessageItem>))]
    public class TvpModeReportsDtpTvpPMmProtocolSipMessageItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpTvpPMmProtocolSipMessageItem() : this(false) 
        {
        }

        /// <summary>
        /// Passes the MmProtSipMessage id, not SipMessage, with the same false, false, true flags
        /// as the other DTP items.
        /// </summary>
        public TvpModeReportsDtpTvpPMmProtocolSipMessageItem(bool enabled)
            : base(enabled, TvpProbeId.MmProtSipMessage, false, false, true)
        {
        }
    }
}
