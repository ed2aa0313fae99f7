/*
 * Declares a serializable, converter-backed probe setting whose only job is to fix the probe id to
 * TvpProbeId.GsmLccSignalingMsg. All stored state lives in TvpProbePropertyItem.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeLccSignalingMsgItem>))]
    public class TvpLayer3ReportsGsmProbeLccSignalingMsgItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsGsmProbeLccSignalingMsgItem()
            : this(false)
        {
        }

        /// <summary>
        /// Forwards the caller's enabled flag unchanged, pairing it with the fixed id in the base
        /// constructor.
        /// </summary>
        public TvpLayer3ReportsGsmProbeLccSignalingMsgItem(bool enabled)
            : base(enabled, TvpProbeId.GsmLccSignalingMsg)
        {
        }
    }
}
