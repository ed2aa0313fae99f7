/*
 * Declares a serializable probe setting tied to TvpProbeId.GsmSndcpBitrateReport.
 * TvpProbePropertyItem holds all state, and BoolToEnumPropertyItemConverter is registered as its
 * type converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeSndcpBitrateItem>))]
    public class TvpModeReportsGsmProbeSndcpBitrateItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsGsmProbeSndcpBitrateItem()
            : this(false)
        {
        }

        /// <summary>
        /// Hands only the flag and id to the base, with no third argument, unlike the SNDCP state
        /// item in the following file.
        /// </summary>
        public TvpModeReportsGsmProbeSndcpBitrateItem(bool enabled)
            : base(enabled, TvpProbeId.GsmSndcpBitrateReport)
        {
        }
    }
}
