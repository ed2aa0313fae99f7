/*
 * Binds TvpProbeId.WcdmaL1TpcInfoNorrira to a switchable settings item, with the base constructor
 * receiving the trailing flags false and true.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeTpcInfoPerCellItem>))]
    public class TvpLayer1ReportsWcdmaProbeTpcInfoPerCellItem : TvpProbePropertyItem
    {
        public TvpLayer1ReportsWcdmaProbeTpcInfoPerCellItem()
            : this(false)
        {
        }

        /// <summary>
        /// The class name says PerCell, but the id passed is WcdmaL1TpcInfoNorrira.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeTpcInfoPerCellItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaL1TpcInfoNorrira, false, true)
        {
        }
    }
}
