/*
 * Settings item tying TvpProbeId.MtsiMOInviteSuccess to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMOInviteOnSuccessItem>))]
    public class TvpModeReportsDtpMtsiSessionMOInviteOnSuccessItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Routes through the bool constructor with false, keeping the single base call below as
        /// the place where the id is set.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMOInviteOnSuccessItem() : this(false) 
        {
        }

        public TvpModeReportsDtpMtsiSessionMOInviteOnSuccessItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMOInviteSuccess, false, false, true)
        {
        }
    }
}
