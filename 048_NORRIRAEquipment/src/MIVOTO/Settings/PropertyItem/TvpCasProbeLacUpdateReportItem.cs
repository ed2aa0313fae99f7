using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe Lac Update Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeLacUpdateReportItem>))]
    public class TvpCasProbeLacUpdateReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpCasProbeLacUpdateReportItem()
            : this(false)
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpCasProbeLacUpdateReportItem(bool enabled)
            : base(enabled, TvpProbeId.CasLacUpdateReport)
        {
        }
    }
}
