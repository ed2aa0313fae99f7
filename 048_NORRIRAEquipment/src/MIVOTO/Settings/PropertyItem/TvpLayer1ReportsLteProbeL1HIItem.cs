using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Defines properties and behavior for TVP probes in the
    /// <code>DTP.Layer2Messages.LteL1HI</code> class.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsLteProbeL1HIItem>))]
    public class TvpLayer1ReportsLteProbeL1HIItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpLayer1ReportsLteProbeL1HIItem()
            : this(false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer1ReportsLteProbeL1HIItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        public TvpLayer1ReportsLteProbeL1HIItem(Boolean enabled)
            : base(enabled, MIVOTO.TVP.Enums.TvpProbeId.LteL1HI, false, true)
        {
        }
    }
}
