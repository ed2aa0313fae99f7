/*
 * Declares the serializable setting for TvpProbeId.GsmPacketDataMessage. It is a
 * TvpProbePropertyItem subclass converted via BoolToEnumPropertyItemConverter and keeps no state
 * beyond what its base holds.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePacketDataMessageItem>))]
    public class TvpLayer3ReportsGsmProbePacketDataMessageItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsGsmProbePacketDataMessageItem()
            : this(false)
        {
        }

        /// <summary>
        /// Only the id differs between this constructor and its GSM layer-3 siblings; the flag
        /// passes straight through.
        /// </summary>
        public TvpLayer3ReportsGsmProbePacketDataMessageItem(bool enabled)
            : base(enabled, TvpProbeId.GsmPacketDataMessage)
        {
        }
    }
}
