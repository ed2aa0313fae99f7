/*
 * Ties an on/off settings item to TvpProbeId.WcdmaHsDschHarqRetransmissions; each construction
 * path ends in the base constructor with trailing flags false and true.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeHsDschHarqRetransmissionsItem>))]
    public class TvpLayer1ReportsWcdmaProbeHsDschHarqRetransmissionsItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an item created without arguments starts disabled.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeHsDschHarqRetransmissionsItem()
            : this(false)
        {
        }

        /// <summary>
        /// Only the enabled state varies; the id and the false, true flags are fixed by this class.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeHsDschHarqRetransmissionsItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaHsDschHarqRetransmissions, false, true)
        {
        }
    }
}
