/*
 * Serializable settings item for TvpProbeId.MtsiMOUpdateSuccess, exposed to the component model
 * through BoolToEnumPropertyItemConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMOUpdateOnSuccessItem>))]
    public class TvpModeReportsDtpMtsiSessionMOUpdateOnSuccessItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with enabled false, so a default item reaches the base with the same id and flags
        /// as an explicit one.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMOUpdateOnSuccessItem() : this(false)
        {
        }

        public TvpModeReportsDtpMtsiSessionMOUpdateOnSuccessItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMOUpdateSuccess, false, false, true)
        {
        }
    }
}
