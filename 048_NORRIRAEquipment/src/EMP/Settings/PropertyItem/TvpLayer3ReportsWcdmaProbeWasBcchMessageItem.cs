/*
 * Declares a serializable probe setting tied to TvpProbeId.WcdmaWasBcchMessage. It derives from
 * TvpProbePropertyItem, declares no fields, and uses BoolToEnumPropertyItemConverter as its type
 * converter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsWcdmaProbeWasBcchMessageItem>))]
    public class TvpLayer3ReportsWcdmaProbeWasBcchMessageItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates to the bool constructor with false, so default construction yields a disabled
        /// probe setting.
        /// </summary>
        public TvpLayer3ReportsWcdmaProbeWasBcchMessageItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsWcdmaProbeWasBcchMessageItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaWasBcchMessage)
        {
        }
    }
}
