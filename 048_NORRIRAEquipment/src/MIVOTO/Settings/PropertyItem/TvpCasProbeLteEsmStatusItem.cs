using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe Lte Esm Status Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeLteEsmStatusItem>))]
    public class TvpCasProbeLteEsmStatusItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TvpCasProbeLteEsmStatusItem()
            : base(TvpProbeId.LteCasEsmStatus)
        {
        }
    }
}
