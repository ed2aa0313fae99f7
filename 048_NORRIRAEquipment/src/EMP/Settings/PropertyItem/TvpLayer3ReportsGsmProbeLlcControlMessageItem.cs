/*
 * Binds TvpProbeId.GsmLlcControlMessage to a serializable TvpProbePropertyItem subclass whose
 * conversion goes through BoolToEnumPropertyItemConverter. It adds no fields or behaviour of its
 * own.
 */
using System;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeLlcControlMessageItem>))]
    public class TvpLayer3ReportsGsmProbeLlcControlMessageItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Without arguments the item is built through the bool constructor with enabled set to
        /// false.
        /// </summary>
        public TvpLayer3ReportsGsmProbeLlcControlMessageItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeLlcControlMessageItem(bool enabled)
            : base(enabled, TvpProbeId.GsmLlcControlMessage)
        {
        }
    }
}
