/*
 * Settings item tying TvpProbeId.MtsiMTInviteReceived to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiUserAgentOnMTInviteReceivedItem>))]
    public class TvpModeReportsDtpMtsiUserAgentOnMTInviteReceivedItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtsiUserAgentOnMTInviteReceivedItem() : this(false) 
        {
        }

        /// <summary>
        /// The parameterless constructor arrives here with false; the id and trailing flags match
        /// for both construction paths.
        /// </summary>
        public TvpModeReportsDtpMtsiUserAgentOnMTInviteReceivedItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMTInviteReceived, false, false, true)
        {
        }
    }
}
