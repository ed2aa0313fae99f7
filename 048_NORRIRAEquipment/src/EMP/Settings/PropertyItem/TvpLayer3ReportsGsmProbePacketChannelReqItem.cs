/*
 * Turns TvpProbeId.GsmPacketChannelReq into an on/off settings item, built through the
 * two-argument base constructor with no trailing flags.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePacketChannelReqItem>))]
    public class TvpLayer3ReportsGsmProbePacketChannelReqItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, giving a disabled item when no argument is supplied.
        /// </summary>
        public TvpLayer3ReportsGsmProbePacketChannelReqItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbePacketChannelReqItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPacketChannelReq)
        {
        }
    }
}
