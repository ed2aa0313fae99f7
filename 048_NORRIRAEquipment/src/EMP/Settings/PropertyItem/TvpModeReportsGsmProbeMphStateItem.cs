/*
 * Declares a serializable probe setting for TvpProbeId.GsmMphState, built on TvpProbePropertyItem
 * and converted through BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeMphStateItem>))]
    public class TvpModeReportsGsmProbeMphStateItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeMphStateItem()
            : this(false)
        {
        }

        /// <summary>
        /// Adds true as the base's third argument, like the other state items in this group.
        /// </summary>
        public TvpModeReportsGsmProbeMphStateItem(bool enabled)
            : base(enabled, TvpProbeId.GsmMphState, true)
        {
        }
    }
}
