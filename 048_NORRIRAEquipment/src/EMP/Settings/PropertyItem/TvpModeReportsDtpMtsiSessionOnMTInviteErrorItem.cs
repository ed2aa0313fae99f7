/*
 * Settings item binding TvpProbeId.MtsiMTInviteError to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter as its TypeConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionOnMTInviteErrorItem>))]
    public class TvpModeReportsDtpMtsiSessionOnMTInviteErrorItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with enabled false, so a default item passes the same id and flags as the bool
        /// constructor.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionOnMTInviteErrorItem() : this(false) 
        {
        }

        public TvpModeReportsDtpMtsiSessionOnMTInviteErrorItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMTInviteError, false, false, true)
        {
        }
    }
}
