/*
 * Wraps probe TvpProbeId.WcdmaHsScchBler as a switchable settings item; the base constructor gets
 * the enabled value and the trailing flags false and true.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeHsScchBlerItem>))]
    public class TvpLayer1ReportsWcdmaProbeHsScchBlerItem : TvpProbePropertyItem
    {
        public TvpLayer1ReportsWcdmaProbeHsScchBlerItem()
            : this(false)
        {
        }

        /// <summary>
        /// Callers choose the starting state; only the probe id and the flags are fixed here.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeHsScchBlerItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaHsScchBler, false, true)
        {
        }
    }
}
