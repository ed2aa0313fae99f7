/*
 * Exposes TvpProbeId.WcdmaHsDschThroughput as a settings item that is on or off, passing the
 * trailing flags false and true to the base class.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeHsDschThroughputItem>))]
    public class TvpLayer1ReportsWcdmaProbeHsDschThroughputItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates with false, giving a disabled item by default.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeHsDschThroughputItem()
            : this(false)
        {
        }

        public TvpLayer1ReportsWcdmaProbeHsDschThroughputItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaHsDschThroughput, false, true)
        {
        }
    }
}
