using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe MM Event Report.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeMmEventReportItem>))]
    public class TvpCasProbeMmEventReportItem : TvpProbePropertyItem
    {
        // Written from its caller (the parameterless constructor), as the other CAS probe items are.
        public TvpCasProbeMmEventReportItem(bool enabled)
            : base(enabled, TvpProbeId.CasMmEventReport)
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpCasProbeMmEventReportItem()
            : this(false)
        {
        }
    }
}
