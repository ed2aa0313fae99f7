/*
 * Serializable settings item binding TvpProbeId.MtsiRegisterError to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter as its TypeConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiUserAgentRegisterOnErrorItem>))]
    public class TvpModeReportsDtpMtsiUserAgentRegisterOnErrorItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsDtpMtsiUserAgentRegisterOnErrorItem()
            : this(false)
        {
        }

        /// <summary>
        /// The parameterless constructor reaches here with false, so converter-built items send the
        /// same id and false, false, true flags to the base as explicitly built ones.
        /// </summary>
        public TvpModeReportsDtpMtsiUserAgentRegisterOnErrorItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiRegisterError, false, false, true)
        {
        }
    }
}
