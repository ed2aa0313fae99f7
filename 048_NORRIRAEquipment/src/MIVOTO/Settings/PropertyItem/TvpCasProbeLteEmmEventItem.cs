using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe Lte Emm Event Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeLteEmmEventItem>))]
    public class TvpCasProbeLteEmmEventItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TvpCasProbeLteEmmEventItem()
            : base(TvpProbeId.LteCasEmmEvent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpCasProbeLteEmmEventItem(bool enabled)
            : base(enabled, TvpProbeId.LteCasEmmEvent)
        {
        }
    }
}
