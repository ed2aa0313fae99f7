/*
 * Settings item tying TvpProbeId.LteNasEmmProbe to TvpProbePropertyItem; its TypeConverter
 * attribute has the component model convert it with BoolToEnumPropertyItemConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeNasEmmProbeItem>))]
    public class TvpLayer3ReportsLteProbeNasEmmProbeItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Leaves the enabled state to the base constructor that takes only the probe id.
        /// </summary>
        public TvpLayer3ReportsLteProbeNasEmmProbeItem()
            : base(TvpProbeId.LteNasEmmProbe)
        {
        }

        public TvpLayer3ReportsLteProbeNasEmmProbeItem(bool enabled)
            : base(enabled, TvpProbeId.LteNasEmmProbe)
        {
        }
    }
}
