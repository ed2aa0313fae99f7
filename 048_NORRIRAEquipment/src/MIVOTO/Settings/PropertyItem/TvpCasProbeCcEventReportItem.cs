using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe CC Event Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeCcEventReportItem>))]
    public class TvpCasProbeCcEventReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpCasProbeCcEventReportItem()
            : this(false)
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpCasProbeCcEventReportItem(bool enabled)
            : base(enabled, TvpProbeId.CasCcEventReport)
        {
        }
    }
}
