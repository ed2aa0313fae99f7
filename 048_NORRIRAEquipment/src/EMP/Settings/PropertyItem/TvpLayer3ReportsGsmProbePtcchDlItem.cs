/*
 * Makes TvpProbeId.GsmPtcchDl a switchable settings item, constructed through the two-argument
 * base constructor with no trailing flags.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbePtcchDlItem>))]
    public class TvpLayer3ReportsGsmProbePtcchDlItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpLayer3ReportsGsmProbePtcchDlItem()
            : this(false)
        {
        }

        /// <summary>
        /// The enabled value is passed straight to the base; the parameterless constructor reaches
        /// this overload with false.
        /// </summary>
        public TvpLayer3ReportsGsmProbePtcchDlItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmPtcchDl)
        {
        }
    }
}
