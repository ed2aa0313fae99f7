/*
 * Declares a serializable probe setting for TvpProbeId.WcdmaNasMessage, built on
 * TvpProbePropertyItem and converted through BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsWcdmaProbeNasMessageItem>))]
    public class TvpLayer3ReportsWcdmaProbeNasMessageItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsWcdmaProbeNasMessageItem()
            : this(false)
        {
        }

        /// <summary>
        /// The caller's flag and the fixed id go straight to the base constructor; nothing is
        /// stored in this class.
        /// </summary>
        public TvpLayer3ReportsWcdmaProbeNasMessageItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaNasMessage)
        {
        }
    }
}
