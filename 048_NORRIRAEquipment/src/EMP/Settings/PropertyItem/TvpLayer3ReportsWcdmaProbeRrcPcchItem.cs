/*
 * Declares a serializable probe setting for TvpProbeId.WcdmaRrcPcch, a thin TvpProbePropertyItem
 * subclass converted through BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsWcdmaProbeRrcPcchItem>))]
    public class TvpLayer3ReportsWcdmaProbeRrcPcchItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Passes false on, so the default instance has its enabled flag cleared.
        /// </summary>
        public TvpLayer3ReportsWcdmaProbeRrcPcchItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsWcdmaProbeRrcPcchItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaRrcPcch)
        {
        }
    }
}
