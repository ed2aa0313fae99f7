using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Defines properties and behavior for TVP probes in the
    /// <code>DTP.PosGpsProbe</code> class.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpGpsProbeGpsPositionItem>))]
    public class TvpGpsProbeGpsPositionItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpGpsProbeGpsPositionItem"/> class.
        /// </summary>
        public TvpGpsProbeGpsPositionItem()
            : this(false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpGpsProbeGpsPositionItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        public TvpGpsProbeGpsPositionItem(Boolean enabled)
            : base(enabled, MIVOTO.TVP.Enums.TvpProbeId.PosGpsProbeGpsPosition)
        {
        }
    }
}
