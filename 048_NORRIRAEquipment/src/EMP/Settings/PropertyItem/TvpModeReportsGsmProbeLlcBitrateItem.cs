/*
 * Holds the parameterless constructor of a partial, serializable TvpProbePropertyItem subclass
 * converted through BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeLlcBitrateItem>))]
    public partial class TvpModeReportsGsmProbeLlcBitrateItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Delegates to the bool constructor with false, so a default item starts with its flag
        /// off.
        /// </summary>
        public TvpModeReportsGsmProbeLlcBitrateItem()
            : this(false)
        {
        }
    }
}
