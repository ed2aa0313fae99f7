/*
 * Ties TvpProbeId.WbaecLinearOutput to an on/off settings item; both trailing flags given to the
 * base constructor are false, unlike the HS items' false and true.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeWbaecLinearOutputItem>))]
    public class TvpLayer1ReportsWcdmaProbeWbaecLinearOutputItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Without arguments, the item is created disabled.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeWbaecLinearOutputItem()
            : this(false)
        {
        }

        public TvpLayer1ReportsWcdmaProbeWbaecLinearOutputItem(Boolean enabled)
            : base(enabled, TvpProbeId.WbaecLinearOutput, false, false)
        {
        }
    }
}
