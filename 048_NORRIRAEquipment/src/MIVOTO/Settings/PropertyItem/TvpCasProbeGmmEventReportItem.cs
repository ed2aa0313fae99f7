using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe GMM Event Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeGmmEventReportItem>))]
    public class TvpCasProbeGmmEventReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpCasProbeGmmEventReportItem()
            : this(false)
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpCasProbeGmmEventReportItem(bool enabled)
            : base(enabled, TvpProbeId.CasGmmEventReport)
        {
        }
    }
}
