using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Combined DPCH Sir For Synch Probe Item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeCombinedDpchSirForSynchItem>))]
    public class TvpLayer1ReportsWcdmaProbeCombinedDpchSirForSynchItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeCombinedDpchSirForSynchItem()
            : this(false)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpLayer1ReportsWcdmaProbeCombinedDpchSirForSynchItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaCombinedDpchSirForSynch, false, true)
        {
        }
    }
}
