/*
 * Settings item tying TvpProbeId.MtsiMOInviteProgress to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMOInviteOnProgressItem>))]
    public class TvpModeReportsDtpMtsiSessionMOInviteOnProgressItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtsiSessionMOInviteOnProgressItem() : this(false)
        {
        }

        /// <summary>
        /// Only the enabled flag varies between the two constructors; the id and the trailing
        /// false, false, true stay fixed.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMOInviteOnProgressItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMOInviteProgress, false, false, true)
        {
        }
    }
}
