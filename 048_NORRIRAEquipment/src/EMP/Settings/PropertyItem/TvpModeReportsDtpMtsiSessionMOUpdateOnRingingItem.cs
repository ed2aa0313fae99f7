/*
 * Serializable settings item for TvpProbeId.MtsiMOUpdateRinging, exposed to the component model
 * through BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMOUpdateOnRingingItem>))]
    public class TvpModeReportsDtpMtsiSessionMOUpdateOnRingingItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtsiSessionMOUpdateOnRingingItem() : this(false)
        {
        }

        /// <summary>
        /// Passes the caller's enabled value with the id and the false, false, true flags used by
        /// the other MTSI items.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMOUpdateOnRingingItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMOUpdateRinging, false, false, true)
        {
        }
    }
}
