using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Framework;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbePrachItem>))]
    public class TvpLayer1ReportsWcdmaProbePrachItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Passes the trailing flags false, true like the HS entries, and only a Boolean
        /// constructor is offered here.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbePrachItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaL1PrachNorrira, false, true)
        {
        }
    }
}
