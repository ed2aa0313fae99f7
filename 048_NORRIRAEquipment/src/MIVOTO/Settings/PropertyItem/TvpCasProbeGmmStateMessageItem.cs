using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// TVP Cas Probe GMM State Message.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpCasProbeGmmStateMessageItem>))]
    public class TvpCasProbeGmmStateMessageItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TvpCasProbeGmmStateMessageItem()
            : this(false)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">The probe enabled flag.</param>
        public TvpCasProbeGmmStateMessageItem(bool enabled)
            : base(enabled, TvpProbeId.CasGmmStateMessage, true)
        {
        }
    }
}
