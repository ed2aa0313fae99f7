using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Defines properties and behavior for TVP probes in the
    /// <code>DTP.Layer2Messages.LteL1Dci</code> class.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsLteProbeL1DciItem>))]
    public class TvpLayer1ReportsLteProbeL1DciItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer1ReportsLteProbeL1DciItem"/> class.
        /// </summary>
        public TvpLayer1ReportsLteProbeL1DciItem()
            : base(MIVOTO.TVP.Enums.TvpProbeId.LteL1Dci)
        {
        }
    }
}
