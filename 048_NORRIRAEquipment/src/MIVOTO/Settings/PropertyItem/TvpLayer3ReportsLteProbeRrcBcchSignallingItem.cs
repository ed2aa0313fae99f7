using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Defines properties and behavior for TVP probes in the
    /// <code>DTP.Layer3Messages.LteRrcBcchSignalling</code> class.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeRrcBcchSignallingItem>))]
    public class TvpLayer3ReportsLteProbeRrcBcchSignallingItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer3ReportsLteProbeRrcBcchSignallingItem"/> class.
        /// </summary>
        public TvpLayer3ReportsLteProbeRrcBcchSignallingItem()
            : base(MIVOTO.TVP.Enums.TvpProbeId.LteRrcBcchSignalling)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer3ReportsLteProbeRrcBcchSignallingItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        public TvpLayer3ReportsLteProbeRrcBcchSignallingItem(Boolean enabled)
            : base(enabled, MIVOTO.TVP.Enums.TvpProbeId.LteRrcBcchSignalling)
        {
        }
    }
}
