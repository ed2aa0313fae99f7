/*
 * Serializable settings item binding TvpProbeId.MtsiRegisterSuccess to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter as its TypeConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiUserAgentRegisterOnSuccessItem>))]
    public class TvpModeReportsDtpMtsiUserAgentRegisterOnSuccessItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsDtpMtsiUserAgentRegisterOnSuccessItem()
            : this(false)
        {
        }

        /// <summary>
        /// Matches the register error item except for the probe id; items built without arguments
        /// arrive here with enabled false.
        /// </summary>
        public TvpModeReportsDtpMtsiUserAgentRegisterOnSuccessItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiRegisterSuccess, false, false, true)
        {
        }
    }
}
