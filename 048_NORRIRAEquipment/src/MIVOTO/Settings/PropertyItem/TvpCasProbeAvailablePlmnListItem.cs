using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe Available Plmn List.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeAvailablePlmnListItem>))]
    public class TvpCasProbeAvailablePlmnListItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpCasProbeAvailablePlmnListItem()
            : this(false)
        {
        }
    }
}
