/*
 * Binds TvpProbeId.GsmPtcchUl to an on/off settings item, handing the enabled state and the id to
 * the base constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePtcchUlItem>))]
    public class TvpLayer3ReportsGsmProbePtcchUlItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so the default item is disabled.
        /// </summary>
        public TvpLayer3ReportsGsmProbePtcchUlItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbePtcchUlItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPtcchUl)
        {
        }
    }
}
