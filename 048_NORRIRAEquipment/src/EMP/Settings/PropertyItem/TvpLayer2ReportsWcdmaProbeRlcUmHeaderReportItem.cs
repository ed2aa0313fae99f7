/*
 * Ties TvpProbeId.WcdmaRlcUmHeaderReport to a settings item that is on or off; the base
 * constructor receives just the enabled state and the id.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer2ReportsWcdmaProbeRlcUmHeaderReportItem>))]
    public class TvpLayer2ReportsWcdmaProbeRlcUmHeaderReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// The default is off, through the chained false.
        /// </summary>
        public TvpLayer2ReportsWcdmaProbeRlcUmHeaderReportItem()
            : this(false)
        {
        }

        public TvpLayer2ReportsWcdmaProbeRlcUmHeaderReportItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaRlcUmHeaderReport)
        {
        }
    }
}
