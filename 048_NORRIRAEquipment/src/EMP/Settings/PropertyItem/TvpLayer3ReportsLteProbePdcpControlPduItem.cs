/*
 * Serializable settings item carrying TvpProbeId.LtePdcpControlPdu, converted by
 * BoolToEnumPropertyItemConverter through its TypeConverter attribute.
 */
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsLteProbePdcpControlPduItem>))]
    public class TvpLayer3ReportsLteProbePdcpControlPduItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Without arguments, the enabled state is whatever the base's id-only constructor sets.
        /// </summary>
        public TvpLayer3ReportsLteProbePdcpControlPduItem()
            : base(TvpProbeId.LtePdcpControlPdu)
        {
        }

        public TvpLayer3ReportsLteProbePdcpControlPduItem(bool enabled)
            : base(enabled, TvpProbeId.LtePdcpControlPdu)
        {
        }
    }
}
