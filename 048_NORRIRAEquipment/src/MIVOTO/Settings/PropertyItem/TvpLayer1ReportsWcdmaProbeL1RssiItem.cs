using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP L1 RSSI Probe Item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeL1RssiItem>))]
    public class TvpLayer1ReportsWcdmaProbeL1RssiItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeL1RssiItem()
            : this(false)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpLayer1ReportsWcdmaProbeL1RssiItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaL1RssiNorrira)
        {
        }
    }
}
