/*
 * Binds a switchable settings item to probe TvpProbeId.WcdmaHsDpcchLog and hands the base
 * constructor the enabled state plus trailing flags false and true.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeHsDpcchLogItem>))]
    public class TvpLayer1ReportsWcdmaProbeHsDpcchLogItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an item made without arguments starts disabled.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeHsDpcchLogItem()
            : this(false)
        {
        }

        public TvpLayer1ReportsWcdmaProbeHsDpcchLogItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaHsDpcchLog, false, true)
        {
        }
    }
}
