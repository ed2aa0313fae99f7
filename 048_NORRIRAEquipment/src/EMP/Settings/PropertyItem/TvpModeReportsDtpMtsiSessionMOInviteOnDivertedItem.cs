/*
 * Settings item tying TvpProbeId.MtsiMOInviteDiverted to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMOInviteOnDivertedItem>))]
    public class TvpModeReportsDtpMtsiSessionMOInviteOnDivertedItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so a default item goes through the same base call as an explicitly
        /// built one.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMOInviteOnDivertedItem() : this(false)
        {
        }

        public TvpModeReportsDtpMtsiSessionMOInviteOnDivertedItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMOInviteDiverted, false, false, true)
        {
        }
    }
}
