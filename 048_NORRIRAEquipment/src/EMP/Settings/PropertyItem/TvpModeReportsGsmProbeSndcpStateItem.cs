/*
 * Declares a serializable probe setting bound to TvpProbeId.GsmSndcpState. It derives from
 * TvpProbePropertyItem, adds no fields, and uses BoolToEnumPropertyItemConverter as its type
 * converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeSndcpStateItem>))]
    public class TvpModeReportsGsmProbeSndcpStateItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsGsmProbeSndcpStateItem()
            : this(false)
        {
        }

        /// <summary>
        /// Passes true as a third base argument, as the other state items do; the no-argument
        /// constructor above arrives here with false.
        /// </summary>
        public TvpModeReportsGsmProbeSndcpStateItem(bool enabled)
            : base(enabled, TvpProbeId.GsmSndcpState, true)
        { }
    }
}
