/*
 * Makes TvpProbeId.WcdmaL1PrachRadioNorrira an on/off settings item, built through the
 * two-argument base constructor, which receives no trailing flags unlike the sibling Prach item.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbePrachRadioItem>))]
    public class TvpLayer1ReportsWcdmaProbePrachRadioItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so the default instance is disabled.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbePrachRadioItem()
            : this(false)
        {
        }

        public TvpLayer1ReportsWcdmaProbePrachRadioItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaL1PrachRadioNorrira)
        {
        }
    }
}
