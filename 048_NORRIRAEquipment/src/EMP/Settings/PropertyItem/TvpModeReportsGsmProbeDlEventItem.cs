/*
 * Declares a serializable probe setting tied to TvpProbeId.GsmDlEventMessage, derived from
 * TvpProbePropertyItem and converted via BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeDlEventItem>))]
    public class TvpModeReportsGsmProbeDlEventItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains to the bool constructor with false, so a default instance is not enabled.
        /// </summary>
        public TvpModeReportsGsmProbeDlEventItem()
            : this(false)
        {
        }

        public TvpModeReportsGsmProbeDlEventItem(bool enabled)
            : base(enabled, TvpProbeId.GsmDlEventMessage)
        {
        }
    }
}
