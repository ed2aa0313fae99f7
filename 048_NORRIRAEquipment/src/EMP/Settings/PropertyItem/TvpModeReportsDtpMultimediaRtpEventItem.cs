/*
 * Settings item binding TvpProbeId.RtpEvent to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMultimediaRtpEventItem>))]
    public class TvpModeReportsDtpMultimediaRtpEventItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with enabled false, so the id and flags are set only by the bool constructor
        /// below.
        /// </summary>
        public TvpModeReportsDtpMultimediaRtpEventItem() : this(false)
        {
        }

        public TvpModeReportsDtpMultimediaRtpEventItem(bool enabled)
            : base(enabled, TvpProbeId.RtpEvent, false, false, true)
        {
        }
    }
}
