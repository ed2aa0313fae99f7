/*
 * Exposes TvpProbeId.GsmPacketDummyMsg as a settings item that is on or off, via the two-argument
 * base constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePacketDummyMsgItem>))]
    public class TvpLayer3ReportsGsmProbePacketDummyMsgItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so the default instance leaves this probe disabled.
        /// </summary>
        public TvpLayer3ReportsGsmProbePacketDummyMsgItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbePacketDummyMsgItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPacketDummyMsg)
        {
        }
    }
}
