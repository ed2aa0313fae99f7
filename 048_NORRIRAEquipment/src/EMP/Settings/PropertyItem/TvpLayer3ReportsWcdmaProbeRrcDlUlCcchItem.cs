/*
 * Declares a serializable probe setting pinned to TvpProbeId.WcdmaRrcDlUlCcch, relying on
 * TvpProbePropertyItem for state and on BoolToEnumPropertyItemConverter for conversion.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsWcdmaProbeRrcDlUlCcchItem>))]
    public class TvpLayer3ReportsWcdmaProbeRrcDlUlCcchItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an argument-free instance starts with the probe flag off.
        /// </summary>
        public TvpLayer3ReportsWcdmaProbeRrcDlUlCcchItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsWcdmaProbeRrcDlUlCcchItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaRrcDlUlCcch)
        {
        }
    }
}
