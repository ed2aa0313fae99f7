/*
 * Wraps TvpProbeId.GsmPacketPagingDl as a switchable settings item, built from the enabled state
 * and the id through the base constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePacketPagingDlItem>))]
    public class TvpLayer3ReportsGsmProbePacketPagingDlItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates with false, so an argument-free item starts off.
        /// </summary>
        public TvpLayer3ReportsGsmProbePacketPagingDlItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbePacketPagingDlItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPacketPagingDl)
        {
        }
    }
}
