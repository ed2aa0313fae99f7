/*
 * Settings item that binds TvpProbeId.LteNasProbe to TvpProbePropertyItem and registers
 * BoolToEnumPropertyItemConverter as its component-model converter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeNasProbeItem>))]
    public class TvpLayer3ReportsLteProbeNasProbeItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsLteProbeNasProbeItem()
            : base(TvpProbeId.LteNasProbe)
        {
        }

        /// <summary>
        /// Sets the enabled state from the caller; both constructors pass the same probe id.
        /// </summary>
        public TvpLayer3ReportsLteProbeNasProbeItem(bool enabled)
            : base(enabled, TvpProbeId.LteNasProbe)
        {
        }
    }
}
