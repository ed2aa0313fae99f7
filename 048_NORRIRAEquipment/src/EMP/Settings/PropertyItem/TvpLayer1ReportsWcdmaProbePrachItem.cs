using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbePrachItem>))]
    public class TvpLayer1ReportsWcdmaProbePrachItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpLayer1ReportsWcdmaProbePrachItem()
            : this(false)
        {
        }

        /// <summary>
        /// Passes the trailing flags false, true like the HS entries.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbePrachItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaL1PrachNorrira, false, true)
        {
        }
    }
}
