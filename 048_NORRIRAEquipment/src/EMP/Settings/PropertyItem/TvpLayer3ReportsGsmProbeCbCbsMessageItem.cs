/*
 * Declares a serializable probe setting bound to TvpProbeId.GsmCbCbsMessage on top of
 * TvpProbePropertyItem, with BoolToEnumPropertyItemConverter as its type converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeCbCbsMessageItem>))]
    public class TvpLayer3ReportsGsmProbeCbCbsMessageItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates with false, so default construction yields an item whose enabled flag is
        /// false.
        /// </summary>
        public TvpLayer3ReportsGsmProbeCbCbsMessageItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeCbCbsMessageItem(bool enabled)
            : base(enabled, TvpProbeId.GsmCbCbsMessage)
        {

        }
    }
}
