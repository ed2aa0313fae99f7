using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP HS SCCH Data Probe Item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeHsScchDataItem>))]
    public class TvpLayer1ReportsWcdmaProbeHsScchDataItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeHsScchDataItem()
            : this(false)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpLayer1ReportsWcdmaProbeHsScchDataItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaHsScchData, false, true)
        {
        }
    }
}
