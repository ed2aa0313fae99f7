/*
 * Settings item for TvpProbeId.LteRlcControlPdu, converted through
 * BoolToEnumPropertyItemConverter.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbeRlcControlPduItem>))]
    public class TvpLayer3ReportsLteProbeRlcControlPduItem : TvpProbePropertyItem
    {
        /// <summary>
        /// This is the only constructor: unlike the other Layer3 items, it has no bool overload, so
        /// the enabled state cannot be given at construction.
        /// </summary>
        public TvpLayer3ReportsLteProbeRlcControlPduItem()
            : base(TvpProbeId.LteRlcControlPdu)
        {
        }
    }
}
