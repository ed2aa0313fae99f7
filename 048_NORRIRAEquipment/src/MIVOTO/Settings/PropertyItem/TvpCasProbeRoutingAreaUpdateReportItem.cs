using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe Routing Area Update Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeRoutingAreaUpdateReportItem>))]
    public class TvpCasProbeRoutingAreaUpdateReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpCasProbeRoutingAreaUpdateReportItem()
            : this(false)
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpCasProbeRoutingAreaUpdateReportItem(bool enabled)
            : base(enabled, TvpProbeId.CasRoutingAreaUpdateReport)
        {
        }
    }
}
