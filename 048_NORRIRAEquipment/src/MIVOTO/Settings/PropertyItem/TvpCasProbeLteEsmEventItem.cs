using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe Lte Esm Event Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeLteEsmEventItem>))]
    public class TvpCasProbeLteEsmEventItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpCasProbeLteEsmEventItem()
            : this(false)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpCasProbeLteEsmEventItem(bool enabled)
            : base(enabled, TvpProbeId.LteCasEsmEvent)
        {
        }
    }
}
