using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Defines properties and behavior for TVP probes in the
    /// <code>DTP.Layer2Messages.LteL1TxPower</code> class.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsLteProbeL1TxPowerItem>))]
    public class TvpLayer1ReportsLteProbeL1TxPowerItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer1ReportsLteProbeL1TxPowerItem"/> class.
        /// </summary>
        public TvpLayer1ReportsLteProbeL1TxPowerItem()
            : base(MIVOTO.TVP.Enums.TvpProbeId.LteL1TxPower)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer1ReportsLteProbeL1TxPowerItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        public TvpLayer1ReportsLteProbeL1TxPowerItem(Boolean enabled)
            : base(enabled, MIVOTO.TVP.Enums.TvpProbeId.LteL1TxPower)
        {
        }
    }
}
