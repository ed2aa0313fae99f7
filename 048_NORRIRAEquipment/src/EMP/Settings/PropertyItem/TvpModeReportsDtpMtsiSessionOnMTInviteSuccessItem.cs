/*
 * Settings item binding TvpProbeId.MtsiMTInviteSuccess to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter as its TypeConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionOnMTInviteSuccessItem>))]
    public class TvpModeReportsDtpMtsiSessionOnMTInviteSuccessItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtsiSessionOnMTInviteSuccessItem() : this(false)
        {
        }

        /// <summary>
        /// The single base call for this class: only enabled comes from the caller, and the id and
        /// flags false, false, true are fixed.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionOnMTInviteSuccessItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMTInviteSuccess, false, false, true)
        {
        }
    }
}
