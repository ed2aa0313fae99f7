/*
 * Declares a serializable probe setting pinned to TvpProbeId.WcdmaRrcDlUlDcch, with
 * TvpProbePropertyItem as base and BoolToEnumPropertyItemConverter as type converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsWcdmaProbeRrcDlUlDcchItem>))]
    public class TvpLayer3ReportsWcdmaProbeRrcDlUlDcchItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsWcdmaProbeRrcDlUlDcchItem()
            : this(false)
        {
        }

        /// <summary>
        /// Hands the flag and the fixed id to the base; no third base argument is passed here.
        /// </summary>
        public TvpLayer3ReportsWcdmaProbeRrcDlUlDcchItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaRrcDlUlDcch)
        {
        }
    }
}
