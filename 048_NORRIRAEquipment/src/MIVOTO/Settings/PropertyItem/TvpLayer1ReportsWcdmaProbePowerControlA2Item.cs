using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Power Control A2 Probe Item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbePowerControlA2Item>))]
    public class TvpLayer1ReportsWcdmaProbePowerControlA2Item : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbePowerControlA2Item()
            : this(false)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpLayer1ReportsWcdmaProbePowerControlA2Item(bool enabled)
            : base(enabled, TvpProbeId.WcdmaPowerControlA2, false, true)
        {
        }
    }
}
