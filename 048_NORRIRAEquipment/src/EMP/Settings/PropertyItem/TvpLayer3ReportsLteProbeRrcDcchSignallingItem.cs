/*
 * Settings item tying TvpProbeId.LteRrcDcchSignalling to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter as its component-model converter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeRrcDcchSignallingItem>))]
    public class TvpLayer3ReportsLteProbeRrcDcchSignallingItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsLteProbeRrcDcchSignallingItem()
            : base(TvpProbeId.LteRrcDcchSignalling)
        {
        }

        /// <summary>
        /// Sets enabled from the caller; the probe id matches the one the parameterless constructor
        /// passes.
        /// </summary>
        public TvpLayer3ReportsLteProbeRrcDcchSignallingItem(bool enabled)
            : base(enabled, TvpProbeId.LteRrcDcchSignalling)
        {
        }
    }
}
