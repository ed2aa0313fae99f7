/*
 * Binds TvpProbeId.GsmDlIFrameMessage to an on/off settings item through the two-argument base
 * constructor, so no trailing flags are given here.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer2ReportsGsmProbeDlIFrameMessageItem>))]
    public class TvpLayer2ReportsGsmProbeDlIFrameMessageItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false; a default-built item has the probe off.
        /// </summary>
        public TvpLayer2ReportsGsmProbeDlIFrameMessageItem()
            : this(false)
        {
        }

        public TvpLayer2ReportsGsmProbeDlIFrameMessageItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmDlIFrameMessage)
        {
        }
    }
}
