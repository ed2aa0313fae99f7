/*
 * Makes TvpProbeId.GsmPacketCtrlAck an on/off settings item, passing the enabled state and the id
 * to the base constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePacketCtrlAckItem>))]
    public class TvpLayer3ReportsGsmProbePacketCtrlAckItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an item made without arguments has the probe switched off.
        /// </summary>
        public TvpLayer3ReportsGsmProbePacketCtrlAckItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbePacketCtrlAckItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPacketCtrlAck)
        {
        }
    }
}
