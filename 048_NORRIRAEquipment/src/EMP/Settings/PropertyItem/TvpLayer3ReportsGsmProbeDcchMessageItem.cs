/*
 * Exposes TvpProbeId.GsmDcchMessage as a settings item that is on or off, through the two-argument
 * base constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeDcchMessageItem>))]
    public class TvpLayer3ReportsGsmProbeDcchMessageItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsGsmProbeDcchMessageItem()
            : this(false)
        {
        }

        /// <summary>
        /// The caller picks the starting state; the probe id is fixed for this class.
        /// </summary>
        public TvpLayer3ReportsGsmProbeDcchMessageItem(Boolean enabled)
            : base(enabled, TvpProbeId.GsmDcchMessage)
        {
        }
    }
}
