/*
 * Makes TvpProbeId.WbnrOutput switchable in the settings, passing trailing flags false and false
 * to the base constructor like the Wbaec items.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeWbnrOutputItem>))]
    public class TvpLayer1ReportsWcdmaProbeWbnrOutputItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so the default item is disabled.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeWbnrOutputItem()
            : this(false)
        {
        }

        public TvpLayer1ReportsWcdmaProbeWbnrOutputItem(Boolean enabled)
            : base(enabled, TvpProbeId.WbnrOutput, false, false)
        {
        }
    }
}
