/*
 * Makes probe TvpProbeId.WcdmaPathSearcherNorrira switchable in the settings, using the
 * two-argument base constructor with no trailing flags.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbePathSearcherReportA2Item>))]
    public class TvpLayer1ReportsWcdmaProbePathSearcherReportA2Item : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpLayer1ReportsWcdmaProbePathSearcherReportA2Item()
            : this(false)
        {
        }

        /// <summary>
        /// The id is WcdmaPathSearcherNorrira, though the class name says ReportA2; trace the probe
        /// by that member.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbePathSearcherReportA2Item(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaPathSearcherNorrira)
        {
        }
    }
}
