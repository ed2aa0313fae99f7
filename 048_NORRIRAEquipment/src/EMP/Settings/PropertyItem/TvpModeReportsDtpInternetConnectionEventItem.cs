/*
 * Serializable settings item for TvpProbeId.InternetConnectionEvent, exposed to the component
 * model through BoolToEnumPropertyItemConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpInternetConnectionEventItem>))]
    public class TvpModeReportsDtpInternetConnectionEventItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates with enabled false rather than calling the base directly, so this class makes
        /// a single base call.
        /// </summary>
        public TvpModeReportsDtpInternetConnectionEventItem() : this(false)
        {
        }

        public TvpModeReportsDtpInternetConnectionEventItem(bool enabled)
            : base(enabled, TvpProbeId.InternetConnectionEvent, false, false, true)
        {
        }
    }
}
