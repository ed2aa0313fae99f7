/*
 * Settings item tying TvpProbeId.MtsiMOInviteRinging to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMOInviteOnRingingItem>))]
    public class TvpModeReportsDtpMtsiSessionMOInviteOnRingingItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with enabled false, so a default-built item passes the same id and flags as the
        /// bool constructor.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMOInviteOnRingingItem() : this(false)
        {
        }

        public TvpModeReportsDtpMtsiSessionMOInviteOnRingingItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMOInviteRinging, false, false, true)
        {
        }
    }
}
