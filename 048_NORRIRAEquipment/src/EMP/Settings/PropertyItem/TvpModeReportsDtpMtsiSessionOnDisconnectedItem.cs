/*
 * Settings item binding TvpProbeId.MtsiDisconnected to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter as its TypeConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionOnDisconnectedItem>))]
    public class TvpModeReportsDtpMtsiSessionOnDisconnectedItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtsiSessionOnDisconnectedItem() : this(false) 
        {
        }

        /// <summary>
        /// Both constructors end here; only enabled varies, while the id and the false, false, true
        /// flags stay fixed.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionOnDisconnectedItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiDisconnected, false, false, true)
        {
        }
    }
}
