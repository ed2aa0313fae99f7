/*
 * Wraps TvpProbeId.WcdmaRlcAmHeaderReport as an on/off settings item, using the two-argument base
 * constructor with no trailing flags.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer2ReportsWcdmaProbeRlcAmHeaderReportItem>))]
    public class TvpLayer2ReportsWcdmaProbeRlcAmHeaderReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an item created without arguments starts disabled and leaves this
        /// probe off.
        /// </summary>
        public TvpLayer2ReportsWcdmaProbeRlcAmHeaderReportItem()
            : this(false)
        {
        }

        public TvpLayer2ReportsWcdmaProbeRlcAmHeaderReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaRlcAmHeaderReport)
        {
        }
    }
}
