/*
 * Settings item for TvpProbeId.LteRrcChannelDescription, converted through
 * BoolToEnumPropertyItemConverter by its TypeConverter attribute.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeRrcChannelDescriptionItem>))]
    public class TvpLayer3ReportsLteProbeRrcChannelDescriptionItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsLteProbeRrcChannelDescriptionItem()
            : base(TvpProbeId.LteRrcChannelDescription)
        {
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one passes a third argument, true, so the two
        /// constructors reach different base overloads.
        /// </summary>
        public TvpLayer3ReportsLteProbeRrcChannelDescriptionItem(bool enabled)
            : base(enabled, TvpProbeId.LteRrcChannelDescription, true)
        {
        }
    }
}
