/*
 * Exposes TvpProbeId.WcdmaRlcAmControlPduMessage as a switchable settings item, constructed
 * through the two-argument base constructor without trailing flags.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer2ReportsWcdmaProbeRlcAmControlPduMessageItem>))]
    public class TvpLayer2ReportsWcdmaProbeRlcAmControlPduMessageItem : TvpProbePropertyItem
    {
        public TvpLayer2ReportsWcdmaProbeRlcAmControlPduMessageItem()
            : this(false)
        {
        }

        /// <summary>
        /// Only the enabled state varies between instances; the probe id is fixed by the class.
        /// </summary>
        public TvpLayer2ReportsWcdmaProbeRlcAmControlPduMessageItem(Boolean enabled)
            : base(enabled, TvpProbeId.WcdmaRlcAmControlPduMessage)
        {
        }
    }
}
