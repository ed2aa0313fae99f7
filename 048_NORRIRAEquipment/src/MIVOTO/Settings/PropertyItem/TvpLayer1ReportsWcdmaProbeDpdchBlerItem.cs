using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP DPDCH BLER Probe Item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeDpdchBlerItem>))]
    public class TvpLayer1ReportsWcdmaProbeDpdchBlerItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeDpdchBlerItem()
            : this(false)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpLayer1ReportsWcdmaProbeDpdchBlerItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaDpdchBler, false, true)
        {
        }
    }
}
