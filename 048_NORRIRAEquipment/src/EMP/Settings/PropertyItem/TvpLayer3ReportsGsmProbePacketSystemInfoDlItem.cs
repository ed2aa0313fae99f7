/*
 * Ties TvpProbeId.GsmPacketSystemInfoDl to an on/off settings item; the two-argument base
 * constructor receives the enabled state and the id.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePacketSystemInfoDlItem>))]
    public class TvpLayer3ReportsGsmProbePacketSystemInfoDlItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so a default-built item starts with this probe disabled.
        /// </summary>
        public TvpLayer3ReportsGsmProbePacketSystemInfoDlItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbePacketSystemInfoDlItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPacketSystemInfoDl)
        {
        }
    }
}
