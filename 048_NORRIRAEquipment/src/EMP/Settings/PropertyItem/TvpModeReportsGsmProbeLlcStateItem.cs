/*
 * Declares a serializable probe setting for TvpProbeId.GsmLlcState on TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter registered as its type converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeLlcStateItem>))]
    public class TvpModeReportsGsmProbeLlcStateItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeLlcStateItem()
            : this(false)
        {

        }

        /// <summary>
        /// Passes true as a third base argument, which event and report items such as
        /// GsmLlcEventReport omit.
        /// </summary>
        public TvpModeReportsGsmProbeLlcStateItem(bool enabled)
            : base(enabled, TvpProbeId.GsmLlcState, true)
        {
        }
    }
}
