using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Defines properties and behavior for TVP probes in the
    /// <code>DTP.Layer2Messages.LteL1Uci</code> class.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsLteProbeL1UciItem>))]
    public class TvpLayer1ReportsLteProbeL1UciItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpLayer1ReportsLteProbeL1UciItem()
            : this(false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer1ReportsLteProbeL1UciItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        public TvpLayer1ReportsLteProbeL1UciItem(Boolean enabled)
            : base(enabled, MIVOTO.TVP.Enums.TvpProbeId.LteL1Uci, false, true)
        {
        }
    }
}
