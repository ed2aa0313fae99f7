/*
 * Serializable settings item for TvpProbeId.MtsiStartResourceReservation, converted through
 * BoolToEnumPropertyItemConverter via its TypeConverter attribute.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionOnStartResourceReservationItem>))]
    public class TvpModeReportsDtpMtsiSessionOnStartResourceReservationItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with enabled false rather than calling the base, so the id and the false, false,
        /// true flags appear only in the bool constructor.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionOnStartResourceReservationItem() : this(false)
        {
        }

        public TvpModeReportsDtpMtsiSessionOnStartResourceReservationItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiStartResourceReservation, false, false, true)
        {
        }
    }
}
