/*
 * Settings item binding TvpProbeId.MtsiMODisconnectSuccess to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter as its TypeConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMODisconnectOnSuccessItem>))]
    public class TvpModeReportsDtpMtsiSessionMODisconnectOnSuccessItem : TvpProbePropertyItem
    {
        public TvpModeReportsDtpMtsiSessionMODisconnectOnSuccessItem() : this(false)
        {
        }

        /// <summary>
        /// Uses the same trailing flags, false, false, true, as the disconnect error item; only the
        /// probe id differs.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMODisconnectOnSuccessItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMODisconnectSuccess, false, false, true)
        {
        }
    }
}
