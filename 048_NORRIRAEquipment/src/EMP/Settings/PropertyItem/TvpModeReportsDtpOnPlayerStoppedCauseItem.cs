/*
 * Settings item binding TvpProbeId.PlayerStoppedCause to TvpProbePropertyItem, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpOnPlayerStoppedCauseItem>))]
    public class TvpModeReportsDtpOnPlayerStoppedCauseItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpOnPlayerStoppedCauseItem() : this(false)
        {
        }

        /// <summary>
        /// Both construction paths end here; only enabled varies, while the id and the false,
        /// false, true flags stay fixed.
        /// </summary>
        public TvpModeReportsDtpOnPlayerStoppedCauseItem(bool enabled)
            : base(enabled, TvpProbeId.PlayerStoppedCause, false, false, true)
        {
        }
    }
}
