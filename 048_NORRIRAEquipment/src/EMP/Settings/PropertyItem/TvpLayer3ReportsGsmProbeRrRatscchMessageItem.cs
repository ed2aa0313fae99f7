/*
 * Declares a serializable probe setting that fixes TvpProbeId.GsmRrRatscchMessage on
 * TvpProbePropertyItem, with BoolToEnumPropertyItemConverter as its type converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeRrRatscchMessageItem>))]
    public class TvpLayer3ReportsGsmProbeRrRatscchMessageItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains to the one-line constructor below with false, so a default instance is not
        /// enabled.
        /// </summary>
        public TvpLayer3ReportsGsmProbeRrRatscchMessageItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeRrRatscchMessageItem(bool enabled) : base(enabled, TvpProbeId.GsmRrRatscchMessage) { }
    }
}
