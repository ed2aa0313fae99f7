/*
 * Declares a serializable probe setting that binds TvpProbeId.WcdmaWasNasSystemInformation to
 * TvpProbePropertyItem. BoolToEnumPropertyItemConverter is registered as its type converter, and
 * the class adds no state.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsWcdmaProbeWasNasSystemInformationItem>))]
    public class TvpLayer3ReportsWcdmaProbeWasNasSystemInformationItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsWcdmaProbeWasNasSystemInformationItem()
            : this(false)
        {
        }

        /// <summary>
        /// Only the probe id distinguishes this constructor from the other WCDMA layer-3 items; the
        /// flag passes through unchanged.
        /// </summary>
        public TvpLayer3ReportsWcdmaProbeWasNasSystemInformationItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaWasNasSystemInformation)
        {
        }
    }
}
