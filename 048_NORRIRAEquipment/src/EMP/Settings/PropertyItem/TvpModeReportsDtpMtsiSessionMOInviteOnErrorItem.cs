/*
 * Serializable settings item for TvpProbeId.MtsiMOInviteError, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMOInviteOnErrorItem>))]
    public class TvpModeReportsDtpMtsiSessionMOInviteOnErrorItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtsiSessionMOInviteOnErrorItem() : this(false)
        {
        }

        /// <summary>
        /// The parameterless constructor arrives here with false; the id and the false, false, true
        /// flags are fixed for this class.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMOInviteOnErrorItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMOInviteError, false, false, true)
        {
        }
    }
}
