/*
 * Declares a serializable probe setting for TvpProbeId.GsmHandoverAccessMessage. It keeps no
 * fields of its own, relying on TvpProbePropertyItem and on BoolToEnumPropertyItemConverter for
 * conversion.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeHandoverAccessMessageItem>))]
    public class TvpModeReportsGsmProbeHandoverAccessMessageItem : TvpProbePropertyItem
    {
        /// <summary>
        /// The argument-free path sets enabled to false through the bool constructor below.
        /// </summary>
        public TvpModeReportsGsmProbeHandoverAccessMessageItem()
            : this(false)
        {

        }

        public TvpModeReportsGsmProbeHandoverAccessMessageItem(bool enabled)
            : base(enabled, TvpProbeId.GsmHandoverAccessMessage)
        {
        }
    }
}
