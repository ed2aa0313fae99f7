/*
 * Exposes TvpProbeId.WbaecNonlinearOutput as a switchable settings item, with the base constructor
 * getting the enabled state and trailing flags false, false.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeWbaecNonlinearOutputItem>))]
    public class TvpLayer1ReportsWcdmaProbeWbaecNonlinearOutputItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so a default-built item starts with the probe off.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeWbaecNonlinearOutputItem()
            : this(false)
        {
        }

        public TvpLayer1ReportsWcdmaProbeWbaecNonlinearOutputItem(Boolean enabled)
            : base(enabled, TvpProbeId.WbaecNonlinearOutput, false, false)
        {
        }
    }
}
