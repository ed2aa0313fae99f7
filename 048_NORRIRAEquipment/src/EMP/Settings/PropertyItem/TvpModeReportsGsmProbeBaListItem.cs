/*
 * Declares a serializable probe setting for TvpProbeId.GsmMphBaList on TvpProbePropertyItem,
 * converted through BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeBaListItem>))]
    public class TvpModeReportsGsmProbeBaListItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeBaListItem()
            : this(false)
        {
        }

        /// <summary>
        /// Unlike the layer-3 items, passes true as a third base argument alongside the flag and
        /// id.
        /// </summary>
        public TvpModeReportsGsmProbeBaListItem(bool enabled)
            : base(enabled, TvpProbeId.GsmMphBaList, true)
        {
        }
    }
}
