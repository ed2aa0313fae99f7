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
        // Written from its caller (the parameterless constructor), as the other CAS probe items are.
        public TvpCasProbeAvailablePlmnListItem(bool enabled)
            : base(enabled, TvpProbeId.CasAvailablePlmnList)
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpCasProbeAvailablePlmnListItem()
            : this(false)
        {
        }
    }
}
