/*
 * Declares a serializable probe setting bound to TvpProbeId.WcdmaSystemInfoMsg. The state sits in
 * TvpProbePropertyItem, and BoolToEnumPropertyItemConverter handles type conversion.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsWcdmaProbeSystemInfoMsgItem>))]
    public class TvpLayer3ReportsWcdmaProbeSystemInfoMsgItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsWcdmaProbeSystemInfoMsgItem()
            : this(false)
        {
        }

        /// <summary>
        /// Forwards the caller's flag unchanged together with the fixed WCDMA probe id.
        /// </summary>
        public TvpLayer3ReportsWcdmaProbeSystemInfoMsgItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaSystemInfoMsg)
        {
        }
    }
}
