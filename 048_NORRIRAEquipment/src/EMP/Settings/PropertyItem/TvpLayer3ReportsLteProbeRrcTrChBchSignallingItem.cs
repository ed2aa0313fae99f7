/*
 * Serializable settings item binding TvpProbeId.LteRrcTrChBchSignalling to TvpProbePropertyItem,
 * converted through BoolToEnumPropertyItemConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeRrcTrChBchSignallingItem>))]
    public class TvpLayer3ReportsLteProbeRrcTrChBchSignallingItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsLteProbeRrcTrChBchSignallingItem()
            : base(TvpProbeId.LteRrcTrChBchSignalling)
        {
        }

        /// <summary>
        /// Takes the enabled state from the caller, whereas the parameterless constructor leaves it
        /// to the base's id-only overload.
        /// </summary>
        public TvpLayer3ReportsLteProbeRrcTrChBchSignallingItem(bool enabled)
            : base(enabled, TvpProbeId.LteRrcTrChBchSignalling)
        {
        }
    }
}
