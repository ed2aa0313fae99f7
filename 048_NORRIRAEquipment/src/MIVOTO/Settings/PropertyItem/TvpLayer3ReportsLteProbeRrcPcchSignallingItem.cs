using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Defines properties and behavior for TVP probes in the
    /// <code>DTP.Layer3Messages.LteRrcIncomingMessage</code> class.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeRrcPcchSignallingItem>))]
    public class TvpLayer3ReportsLteProbeRrcPcchSignallingItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer3ReportsLteProbeRrcPcchSignallingItem"/> class.
        /// </summary>
        public TvpLayer3ReportsLteProbeRrcPcchSignallingItem()
            : base(MIVOTO.TVP.Enums.TvpProbeId.LteRrcPcchSignalling)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer3ReportsLteProbeRrcPcchSignallingItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        public TvpLayer3ReportsLteProbeRrcPcchSignallingItem(Boolean enabled)
            : base(enabled, MIVOTO.TVP.Enums.TvpProbeId.LteRrcPcchSignalling)
        {
        }
    }
}
