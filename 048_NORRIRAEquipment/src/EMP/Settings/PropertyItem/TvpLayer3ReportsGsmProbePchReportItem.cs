using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePchReportItem>))]
    public class TvpLayer3ReportsGsmProbePchReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// A default-built PCH entry starts disabled, since this constructor chains to the Boolean
        /// one with false.
        /// </summary>
        public TvpLayer3ReportsGsmProbePchReportItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbePchReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPchReport)
        {
        }
    }
}
