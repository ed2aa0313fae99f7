/*
 * Binds TvpProbeId.GsmPacketControlMsg to a switchable settings item; the base constructor
 * receives the enabled state and that id only.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePacketControlMsgItem>))]
    public class TvpLayer3ReportsGsmProbePacketControlMsgItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsGsmProbePacketControlMsgItem()
            : this(false)
        {
        }

        /// <summary>
        /// Only the enabled state differs between instances; the id stays GsmPacketControlMsg.
        /// </summary>
        public TvpLayer3ReportsGsmProbePacketControlMsgItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPacketControlMsg)
        {
        }
    }
}
