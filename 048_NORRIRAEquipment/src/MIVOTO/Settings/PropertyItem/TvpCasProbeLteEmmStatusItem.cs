using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe Lte Emm Status Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeLteEmmStatusItem>))]
    public class TvpCasProbeLteEmmStatusItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TvpCasProbeLteEmmStatusItem()
            : base(TvpProbeId.LteCasEmmStatus)
        {
        }
    }
}
