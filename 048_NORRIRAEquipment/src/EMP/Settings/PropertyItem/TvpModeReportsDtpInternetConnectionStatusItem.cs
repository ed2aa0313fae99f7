/*
 * Serializable settings item for TvpProbeId.InternetConnectionStatus, converted through
 * BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpInternetConnectionStatusItem>))]
    public class TvpModeReportsDtpInternetConnectionStatusItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpInternetConnectionStatusItem() : this(false)
        {
        }

        /// <summary>
        /// Both constructors end here, so the id and the false, false, true flags are set in one
        /// place.
        /// </summary>
        public TvpModeReportsDtpInternetConnectionStatusItem(bool enabled)
            : base(enabled, TvpProbeId.InternetConnectionStatus, false, false, true)
        {
        }
    }
}
