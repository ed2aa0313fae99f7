/*
 * Settings item binding TvpProbeId.LteRrcCcchSignalling to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter attached as its TypeConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeRrcCcchSignallingItem>))]
    public class TvpLayer3ReportsLteProbeRrcCcchSignallingItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsLteProbeRrcCcchSignallingItem()
            : base(TvpProbeId.LteRrcCcchSignalling)
        {
        }

        /// <summary>
        /// Passes enabled through unchanged; the parameterless form leaves that state to the base.
        /// </summary>
        public TvpLayer3ReportsLteProbeRrcCcchSignallingItem(bool enabled)
            : base(enabled, TvpProbeId.LteRrcCcchSignalling)
        {
        }
    }
}
